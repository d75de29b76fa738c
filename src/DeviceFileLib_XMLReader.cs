/*
 * Reads device-description settings out of a DataTableCollection whose tables are named after XML
 * tags. It copies column values into ref strings, a list of file filters and an update-options
 * object. Each loader looks up one table by name, walks every row and every column, and copies a
 * value only when the column name matches one of the constants and the cell is not DBNull. Absent
 * cells therefore keep whatever value the caller passed in. LoadXMLOptions also calls LoadXMLID,
 * which reads Min and Max from the ID table, but only for rows whose ancestor chain, found through
 * the parent relations by RecursLookForGreatParentType, reaches the Options table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ScriptManager2
{
    /// <summary>
    /// Holds no state, and every method works only on its arguments, so one instance can be reused
    /// for any number of collections.
    /// </summary>
    public class DeviceFileLib_XMLReader
    {
        //root level tag
        public const string XMLDictionary_FileHeader = "FileHeader";
        //child level tag
        public const string XMLDictionary_ID = "ID";
        /// <summary>
        /// Version is read from three tables: FileHeader and DeviceHeader store it as text, and
        /// Options parses it as a UInt16 into VersionLenght.
        /// </summary>
        public const string XMLDictionary_Version = "Version";

        //root level tag
        public const string XMLDictionary_DeviceHeader = "DeviceHeader";
        //child level
        public const string XMLDictionary_Name = "Name";
        /// <summary>
        /// Name is a text value under DeviceHeader but is parsed as a UInt16 into NameLenght under
        /// Options.
        /// </summary>
        public const string XMLDictionary_Product = "Product";


        //root level tag
        public const string XMLDictionary_MediaFile = "MediaFile";
        //child level
        public const string XMLDictionary_FullName = "FullName";
        public const string XMLDictionary_Extension = "Extension";
        /// <summary>
        /// The values of this column are matched, ignoring case, against Audio, Playlist, Picture
        /// and Other in LoadXMLMediaFileData.
        /// </summary>
        public const string XMLDictionary_ImageType = "ImageType";


        //root level tag
        public const string XMLDictionary_Options = "Options";
        //child level tag
        public const string XMLDictionary_Date = "Date";

         //child level tag
        public const string XMLDictionary_Min = "Min";

        //child level tag
        public const string XMLDictionary_Max = "Max";



        /// <summary>
        /// Flag columns of the Options table: each cell must hold integer text, where 0 gives false
        /// and any other integer gives true.
        /// </summary>
        public const string XMLDictionary_CP = "CopyProtect";
        public const string XMLDictionary_SN = "SerialNumber";
        public const string XMLDictionary_PN = "ProtectNumber";
        public const string XMLDictionary_EndDate = "EndDate";
        public const string XMLDictionary_Reset = "Reset";


        /// <summary>
        /// Copies ID and Version from the FileHeader table into the ref arguments. With several
        /// rows, each later non-null cell overwrites the earlier one, so the last row wins. A null
        /// collection, a missing table or DBNull cells leave the arguments as the caller passed
        /// them.
        /// </summary>
        public void LoadXMLFileHeaderData(DataTableCollection aDataTable, ref string aID, ref string aVersion)
        {
            if (aDataTable != null)
            {
                // The string indexer returns null when no table has that name, and the next check
                // catches that case.
                DataTable lDataTable = aDataTable[DeviceFileLib_XMLReader.XMLDictionary_FileHeader];
                if (lDataTable != null)
                {
                    foreach (DataRow lDataRow in lDataTable.Rows)
                    {
                        foreach (DataColumn lDataColumn in lDataTable.Columns)
                        {
                            //Column "ID"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_ID)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aID = Convert.ToString(lDataRow[lDataColumn]);
                            }
                            //Column "version"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Version)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aVersion = Convert.ToString(lDataRow[lDataColumn]);
                            }
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Follows the same pattern as LoadXMLFileHeaderData for Product, Version and Name from the
        /// DeviceHeader table, and for each field the last row holding a non-null cell wins.
        /// </summary>
        public void LoadXMLDeviceHeaderData(DataTableCollection aDataTable, ref string aProduct, ref string aVersion, ref string aName)
        {
            if (aDataTable != null)
            {
                DataTable lDataTable = aDataTable[DeviceFileLib_XMLReader.XMLDictionary_DeviceHeader];
                if (lDataTable != null)
                {
                    foreach (DataRow lDataRow in lDataTable.Rows)
                    {
                        foreach (DataColumn lDataColumn in lDataTable.Columns)
                        {
                            //Column "product"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Product)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aProduct = Convert.ToString(lDataRow[lDataColumn]);
                            }
                            //Column "version"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Version)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aVersion = Convert.ToString(lDataRow[lDataColumn]);
                            }
                            //Column "name"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Name)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aName = Convert.ToString(lDataRow[lDataColumn]);
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Appends one ClassFileFilter per MediaFile row to the caller's list without clearing it,
        /// so calling the method twice on the same list adds the entries twice. Nothing is added
        /// when the collection, the table or the list is null.
        /// </summary>
        public void LoadXMLMediaFileData(DataTableCollection aDataTable, List<ClassFileFilter> aListOfMediaFile)
        {
            if (aDataTable != null)
            {
                DataTable lDataTable = aDataTable[DeviceFileLib_XMLReader.XMLDictionary_MediaFile];

                if (lDataTable != null && aListOfMediaFile != null)
                {

                    foreach (DataRow lDataRow in lDataTable.Rows)
                    {

                        aListOfMediaFile.Add(new ClassFileFilter());
                        // The new filter is taken back from the last index, and its fields are
                        // then set column by column.
                        ClassFileFilter lClassFileFilter = aListOfMediaFile[aListOfMediaFile.Count - 1];
                        // OTHER is set before the columns are read, so a row with no ImageType
                        // cell, a DBNull cell or an unrecognized value still gets an image index.
                        lClassFileFilter.ImageIndexRef = TypeImageIndexRef_Files.OTHER;
                        foreach (DataColumn lDataColumn in lDataTable.Columns)
                        {
                            //Column "FullName"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_FullName)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    lClassFileFilter.FullName = Convert.ToString(lDataRow[lDataColumn]);
                            }
                            //Column "Extension"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Extension)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    lClassFileFilter.Extension = Convert.ToString(lDataRow[lDataColumn]);
                            }
                            //Column "ImageType"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_ImageType)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                {

                                    // Matching ignores case, so "AUDIO" and "audio" both give
                                    // AUDIO. Any text matching none of the four names keeps the
                                    // OTHER set earlier.
                                    if (String.Compare(Convert.ToString(lDataRow[lDataColumn]), "Audio", true) == 0)
                                        lClassFileFilter.ImageIndexRef = TypeImageIndexRef_Files.AUDIO;
                                    if (String.Compare(Convert.ToString(lDataRow[lDataColumn]), "Playlist", true) == 0)
                                        lClassFileFilter.ImageIndexRef = TypeImageIndexRef_Files.PLAYLIST;
                                    if (String.Compare(Convert.ToString(lDataRow[lDataColumn]), "Picture", true) == 0)
                                        lClassFileFilter.ImageIndexRef = TypeImageIndexRef_Files.PICTURE;
                                    if (String.Compare(Convert.ToString(lDataRow[lDataColumn]), "Other", true) == 0)
                                        lClassFileFilter.ImageIndexRef = TypeImageIndexRef_Files.OTHER;

                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Fills the length fields and flags of aUpDateOptions from the Options table, and fills
        /// IDMin and IDMax through LoadXMLID. Length columns go through Convert.ToUInt16, so "12"
        /// gives 12, while non-numeric text throws FormatException and values outside 0 to 65535
        /// throw OverflowException.
        /// </summary>
        public void LoadXMLOptions(DataTableCollection aDataTable, ref ClassUpdateOptions aUpDateOptions)
        {
            if (aDataTable != null)
            {
                DataTable lDataTable = aDataTable[DeviceFileLib_XMLReader.XMLDictionary_Options];
                if (lDataTable != null)
                {
                    foreach (DataRow lDataRow in lDataTable.Rows)
                    {
                        foreach (DataColumn lDataColumn in lDataTable.Columns)
                        {
                            //Column "name"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Name)
                            {
                                // In this table the Name column holds a number, unlike the text
                                // Name read from DeviceHeader.
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.NameLenght = Convert.ToUInt16(lDataRow[lDataColumn]);
                            }
                            //Column "Date"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Date)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.DateLenght = Convert.ToUInt16(lDataRow[lDataColumn]);
                            }
                            //Column "Version"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Version)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.VersionLenght = Convert.ToUInt16(lDataRow[lDataColumn]);
                            }
                            //Column "CopyProtect"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_CP)
                            {
                                // The conversion takes two steps: "1" becomes 1 and then true, and
                                // "0" becomes false. Text such as "true" fails in ToInt16 with a
                                // FormatException before ToBoolean is reached.
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.CP = Convert.ToBoolean(Convert.ToInt16(lDataRow[lDataColumn]));
                            }
                            //Column "SerialNumber"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_SN)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.SN = Convert.ToBoolean(Convert.ToInt16(lDataRow[lDataColumn]));
                            }
                            //Column "ProtectNumber"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_PN)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.PN = Convert.ToBoolean(Convert.ToInt16(lDataRow[lDataColumn]));
                            }
                            //Column "EndDate"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_EndDate)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.EndDate = Convert.ToBoolean(Convert.ToInt16(lDataRow[lDataColumn]));
                            }

                            //Column "Reset"
                            if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Reset)
                            {
                                if (lDataRow[lDataColumn] != System.DBNull.Value)
                                    aUpDateOptions.Reset = Convert.ToBoolean(Convert.ToInt16(lDataRow[lDataColumn]));
                            }
                            // Receives the whole collection rather than the current row, because
                            // Min and Max live in the separate ID table and not in the Options row
                            // itself.
                            LoadXMLID(aDataTable, ref aUpDateOptions);
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Sets IDMin and IDMax from the Min and Max columns of the ID table, taking only rows
        /// whose parent chain leads to the Options table; ID rows nested under other tags are
        /// skipped. The last qualifying row with non-null cells wins, and values are converted to
        /// UInt16 just as the lengths are in LoadXMLOptions.
        /// </summary>
        public void LoadXMLID(DataTableCollection aDataTable, ref ClassUpdateOptions aUpDateOptions)
        {
            if (aDataTable != null)
            {
                DataTable lDataTable = aDataTable[DeviceFileLib_XMLReader.XMLDictionary_ID];
                if (lDataTable != null)
                {
                    foreach (DataRow lDataRow in lDataTable.Rows)
                    {
                        // The ancestry check runs once per row, before any of its columns is read.
                        bool IsValidParent = RecursLookForGreatParentType(lDataRow, XMLDictionary_Options);
                        if(IsValidParent)
                        {
                            foreach (DataColumn lDataColumn in lDataTable.Columns)
                            {
                                if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Min)
                                {
                                    if (lDataRow[lDataColumn] != System.DBNull.Value)
                                        aUpDateOptions.IDMin = Convert.ToUInt16(lDataRow[lDataColumn]);
                                }
                                if (lDataColumn.ColumnName == DeviceFileLib_XMLReader.XMLDictionary_Max)
                                {
                                    if (lDataRow[lDataColumn] != System.DBNull.Value)
                                        aUpDateOptions.IDMax = Convert.ToUInt16(lDataRow[lDataColumn]);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Walks upward through each parent relation of the row's table. It sets true when a parent
        /// row belongs to a table named aGreatParentName, and otherwise recurses from that parent.
        /// The variable is reassigned for every relation that yields a parent row, so the returned
        /// value comes from the last such relation. A row with no parent relations, or only null
        /// parents, returns false. Example: an ID row directly under Options gives true at the
        /// first step, and an ID row under X under Options gives true one level up.
        /// </summary>
        private bool RecursLookForGreatParentType(DataRow aDataRow, string aGreatParentName)
        {
            bool lGreatParentIsFind = false;
            foreach (DataRelation lChildDataRelation in aDataRow.Table.ParentRelations)
            {

                // GetParentRow returns null when the row has no parent through this relation, as
                // for a row at root level.
                DataRow lParentDataRow = aDataRow.GetParentRow(lChildDataRelation);
                if (lParentDataRow != null)
                {
                    if (lParentDataRow.Table.TableName == aGreatParentName)
                        lGreatParentIsFind = true;
                    else
                        lGreatParentIsFind = RecursLookForGreatParentType(lParentDataRow, aGreatParentName);
                }
            }
            return lGreatParentIsFind;
        }

    }
}
