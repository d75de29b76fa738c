namespace ScriptManager2
{
	#region ENUMS

	public enum ActionType
	{
		NONE,
		COPY,
		DELETE,
		RENAME,
		START,
		DELALL,
		CREATEDIR
	}

	public enum CultureInfoRef
	{
		ENGLISH = 9,
		FRENCH = 12,
		DEUTCH = 7,
		ITALIAN = 16,
		SPANISH = 10
	}

	public enum OpenFileError
	{
		NO_ERROR,
		ERROR_NO_EXIST,
		ERROR_NO_COMPATIBLE_FILE,
		ERROR_VERSION
	}

	public enum TargetType
	{
		LOCAL = 1,
		FTP,
		ISO
	}
	#endregion ENUMS
}
