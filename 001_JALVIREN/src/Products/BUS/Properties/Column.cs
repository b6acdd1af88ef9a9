/*
 * Business-layer access to property columns and their per-language descriptions. Each method
 * except the constructor calls CommonMethods.InitMethod and then reads through the static
 * bdb_PropColumns and bdb_ColumnDesc data classes or through a Columns instance.
 * ListFullColumnByColID checks that the column exists and then combines two of these reads into
 * one list. CheckDuplicatedLanguages only inspects a description dataset already in memory and
 * does not touch the database.
 */
using System;
using System.Collections;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DAL.Properties;

namespace JALVIREN.Products.BUS.Properties
{
    public class Column
    {
        public Column()
        {
        }

        public tdsbdb_ColumnDesc GetColumnDescByColumnID(int colID)
        {
            CommonMethods.InitMethod();
            return bdb_ColumnDesc.ListColumnDescByCol_id(colID);
        }

        public tdsbdb_ColumnDesc GetColumnDescByColumnIDAndLanguageID(int colID, int langID)
        {
            CommonMethods.InitMethod();
            return bdb_ColumnDesc.ListColumnDescByCol_idLang_id(colID, langID);
        }

        public tdsbdb_PropColumns GetColumnByColID(int colID)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.ListPropColumnsByCol_id(colID);
        }

        public tdsbdb_PropColumns ListPropColumnsByFKeyProp_id(int propID)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.ListPropColumnsByFKeyProp_id(propID);
        }

        /// <summary>
        /// Returns an ArrayList whose index 0 holds the column dataset and index 1 its description
        /// dataset. Callers read the list by position, so the order of the two Add calls must stay
        /// as it is. An unknown colID raises BusinessException 2109 instead of returning an empty
        /// list.
        /// </summary>
        public ArrayList ListFullColumnByColID(int colID)
        {
            CommonMethods.InitMethod();
            tdsbdb_PropColumns tdsPropColumn;
            tdsbdb_ColumnDesc tdsColumnDesc;

            ArrayList columnList = new ArrayList();

            bdb_PropColumns dbColumn = new bdb_PropColumns();

            if (bdb_PropColumns.CheckPropColumnsExists(colID))
            {
                tdsPropColumn = GetColumnByColID(colID);
                tdsColumnDesc = GetColumnDescByColumnID(colID);

                columnList.Add(tdsPropColumn); //0
                columnList.Add(tdsColumnDesc); //1

                return columnList;
            }

            throw new BusinessException(2109, "Column not exists", ExceptionSeverity.WarningUser, "");
        }

        /// <summary>
        /// Walks the description rows and returns true as soon as a lang_id value is seen a second
        /// time; for example, rows with lang_id 1, 2, 1 stop at the third row. Rows marked Deleted
        /// are skipped, because reading a field of a deleted row throws, and so that a language
        /// removed and re-added in the same edit is not counted twice. Two rows whose lang_id is
        /// DBNull count as a duplicate.
        /// </summary>
        public bool CheckDuplicatedLanguages(tdsbdb_ColumnDesc columnDescData)
        {
            bool duplicatesFound = false;

            Hashtable languageHashtable = new Hashtable();

            CommonMethods.InitMethod();

            foreach (System.Data.DataRow row in columnDescData.bdb_ColumnDesc.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (languageHashtable.Contains(row["lang_id"]))
                    {
                        duplicatesFound = true;
                        break;
                    }
                    else
                    {
                        languageHashtable.Add(row["lang_id"], string.Empty);
                    }
                }
            }

            return duplicatesFound;
        }


        /// <summary>
        /// Properties, having only one Column, the service has to insert 
        /// a first column with the colnr 1 
        /// Properties, having already one or more Columns, the service has to insert a new column
        /// with a unique colnr 
        /// </summary>
        /// <param name="prop_id"></param>
        public int GetNextColumnNumber(int prop_id)
        {
            CommonMethods.InitMethod();
            JALVIREN.Products.DAL.Properties.Columns columns = new JALVIREN.Products.DAL.Properties.Columns();
            // The numbering comes from a Columns instance of the data layer, created anew on each
            // call.
            return columns.GetNextColumnNumber(prop_id);
        }
    }
}
