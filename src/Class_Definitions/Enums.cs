/*
 * Declares the named value sets the program uses for file actions, cultures, file-open results,
 * targets, progress updates, path errors and licence errors.
 */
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
		/// <summary>
		/// Starting at 1 makes FTP 2 and ISO 3, and leaves the default value 0 matching no named
		/// target.
		/// </summary>
		LOCAL = 1,
		FTP,
		ISO
	}

	public enum TypeTreeViewProgressStatus
	{
		START,
		PROGRESS_BAR,
		PROGRESS_INFO,
		UPDATE_MAXVALUE,
		STOP
	}

	public enum TypeOfPathValidityError
	{
		NO_ERROR,
		ERROR_INVALID_CHAR,
		ERROR_PATH_EMPTY,
		ERROR_PATH_TO_LONG,
		ERROR_INVALID_STRING
	}

	public enum ErrorCode
	{
		No_Error,
		No_Licence_File
	}
	#endregion ENUMS
}
