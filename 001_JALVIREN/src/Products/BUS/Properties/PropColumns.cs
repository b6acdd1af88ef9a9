/*
 * Implements IPropColumn by forwarding reads of property columns to the static bdb_PropColumns
 * class. The exception is ListFullPropertyColumn, which goes through the Column instance created
 * in the constructor. Several members reach the same data call under different names:
 * ListPropColumns(int) and GetPropColumnByPropertyId both list by property id, and the obsolete
 * two-argument GetPropColumnByPropertyIdAndColumnNumber forwards to ListPropColumn.
 */
using System;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Products.DAL.Properties;
using System.Collections;
using JALVIREN.BUS.Interfaces.Products.Properties;

namespace JALVIREN.Products.BUS.Properties
{
    public class PropColumns : IPropColumn
    {
        /// <summary>
        /// Created once per instance in the constructor and used only by ListFullPropertyColumn.
        /// </summary>
        private Column ColumnModel { get; set; }

        public PropColumns()
        {
            ColumnModel = new Column();
        }

        #region Columns

        public tdsbdb_PropColumns ListPropColumns(int propID)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.ListPropColumnsByFKeyProp_id(propID);
        }

        /// <summary>
        /// Returns the two-element list built by Column.ListFullColumnByColID, with the column at
        /// index 0 and its descriptions at index 1. For an unknown column it lets BusinessException
        /// 2109 propagate.
        /// </summary>
        public ArrayList ListFullPropertyColumn(int colId)
        {
            CommonMethods.InitMethod();
            return ColumnModel.ListFullColumnByColID(colId);
        }

        #endregion

        #region PropertyColumns

        public tdsbdb_PropColumns ListPropColumn(int propid, int colnr)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.GetPropColumnByPropertyIdAndColumnNumber(propid, colnr);
        }

        [Obsolete("Use tdsbdb_PropColumns ListPropColumn(int propid, int colnr)")]
        public tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int propertyId, int columnNumber)
        {
            CommonMethods.InitMethod();
            return ListPropColumn(propertyId, columnNumber);
        }

        /// <summary>
        /// Overload that also passes the logicalDB name, unchanged, to the data layer along with
        /// the ids.
        /// </summary>
        public tdsbdb_PropColumns GetPropColumnByPropertyIdAndColumnNumber(int propertyId, int columnNumber, string logicalDB)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.GetPropColumnByPropertyIdAndColumnNumber(propertyId, columnNumber, logicalDB);
        }

        public tdsbdb_PropColumns GetPropColumnByPropertyId(int propertyId)
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.ListPropColumnsByFKeyProp_id(propertyId);
        }

        public tdsbdb_PropColumns ListPropColumns()
        {
            CommonMethods.InitMethod();
            return bdb_PropColumns.ListPropColumns();
        }

        #endregion
    }
}
