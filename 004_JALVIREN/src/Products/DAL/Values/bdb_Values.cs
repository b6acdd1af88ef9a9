/*
 * Reads product property values from bdb_Values and the menu, property, column, unit, sentence and
 * picture tables around it, and returns them as typed DataSets (tdsbdb_Values, tdsPropertyValues,
 * tdsFormSectionValues). Most public methods follow one pattern: build SQL text with @name@
 * placeholders, fill a SqlParameterCollection, get a DBAccess from DBAccessFactory, call Connect
 * inside a using block, and fill or return a dataset. The menu-item and property readers run three
 * private queries on the one connection they opened: plain properties, header rows for
 * column-based properties, and the individual cells of those properties. Each result is merged or
 * imported into the target table whose name it carries. Many queries widen a product to itself
 * plus the virtual products linked to it in BDB_VirtProducts, and most skip rows whose
 * val_IsDeleted is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Products.DAL.Values
{
    /// <summary>
    /// Has no fields, so nothing is shared between calls. Each public method creates and disposes
    /// its own DBAccess, and the private helpers work on the connection their caller already
    /// opened. Every method is static except ListValuesByPropertyID and ListTransposeTable, which
    /// need an instance to call.
    /// </summary>
    public class bdb_Values
    {

        #region Business Methods

        /// <summary>
        /// List all property values(bdb_Values) by productnumber and propertyid 
        /// </summary>
        /// <param name="productNumber">the number of the product</param>
        /// <param name="propertyID">the number of the property</param>
        /// <returns></returns>
        public static tdsbdb_Values ListValuesByPropertyIdProductNumber(int propertyID
                                                               , int productNumber)
        {
            // InitMethod is called first in almost every method here. Its MethodInfo result is
            // kept only where the method also writes Tracing lines.
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            tdsbdb_Values ds = new tdsbdb_Values();

            // The names added here must match the @prod_bignr@ and @prop_id@ placeholders in the
            // SQL text below. DbType.Int32 fixes how both numbers are bound.
            SqlParameterCollection sqlpc = new SqlParameterCollection();
            sqlpc.Add("prod_bignr", productNumber, DbType.Int32);
            sqlpc.Add("prop_id", propertyID, DbType.Int32);

            // The using block disposes the DBAccess once the fill completes, and also when Connect
            // or FillDataTable throws. ds is declared outside the block, so it is still available
            // to return afterwards.
            using (dac)
            {
                dac.Connect();
                // Only active values are read (val_IsDeleted IS NULL), sorted by val_DisplayOrder.
                // COALESCE makes val_IsUpdated fall back to val_IsCreated, so a value that was
                // never updated reports its creation value in both columns. For example,
                // val_IsCreated = X with val_IsUpdated NULL comes back with val_IsUpdated = X.
                dac.FillDataTable(ds.bdb_Values, @"SELECT [val_id]
	    ,[prod_bignr]   
	,[prop_id]   
	,[col_id]
	    ,[unit_id]   
	,[val_DisplayOrder]   
	,[val_IsCreated]   
	,COALESCE([val_IsUpdated],[val_IsCreated]) AS val_IsUpdated   
	,[val_IsDeleted]   
	,[dtyp_id]   
	,[val_int]   
	,[val_float]   
	,[val_text]   
	,[val_RangeLower]   
	,[val_RangeLowerOp]
	    ,[val_RangeUpper]   
	,[val_RangeUpperOp]   
	,[sent_id]   
	,[csent_id]   
	,[last_sequence]
	    ,[val_nodata]   
	,[val_remark]
      ,[val_date]
      ,[val_decimal]
      ,[pict_id]
      ,[last_user]
FROM    [bdb_Values]
WHERE  [prod_bignr] = @prod_bignr@
        AND [prop_id] = @prop_id@
        AND [val_IsDeleted] IS NULL
ORDER BY [val_DisplayOrder]", sqlpc);
            }
            // If nothing matches, the dataset comes back with an empty bdb_Values table rather
            // than null.
            return ds;
        }

        /// <summary>
        /// List all property values(bdb_Values) by propertyid, datatype and value
        /// </summary>
        /// <param name="propertyID">the number of the property</param>
        /// <param name="dtyp_id">the datatype of the value</param>
        /// <param name="value">the value to search for</param>
        /// <returns></returns>
        public static tdsbdb_Values ListValuesByPropertyIdByDtyp_IdByValue(int propertyID, int dtyp_id, string value)
        {
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            tdsbdb_Values ds = new tdsbdb_Values();

            // Which parameter is added first depends on the data type handled in the switch below.
            // propertyID is added after the switch.
            SqlParameterCollection sqlpc = new SqlParameterCollection();
            

            // wherecolumn is only ever set to one of the fixed literals in the switch. The column
            // name that string.Format splices into the SQL is therefore either val_text or
            // sent_id, and the search value itself stays a bound parameter.
            string wherecolumn;
            int valueInt;
            // The data type chooses both the column to search and how the string value is typed.
            // STRING compares text, and the two sentence types compare sent_id as an integer. For
            // example, SENTENCE with value "17" searches sent_id = 17. SENTENCE with value "abc"
            // throws TechnicalException before any connection is opened.
            switch (dtyp_id)
            {
                // For STRING the value is bound unchanged as DbType.String and compared with
                // val_text for equality, so the match is exact rather than a LIKE search.
                case (int)EnumDataTypes.STRING:
                    wherecolumn = "val_text";
                    sqlpc.Add("value", value, DbType.String);
                    break;
                // SENTENCE and MULTIVALUED_SENTENCE are handled identically: both keep their
                // sentence reference in sent_id.
                case (int)EnumDataTypes.SENTENCE:
                    wherecolumn = "sent_id";

                    // TryParse rejects empty, non-numeric and out-of-range strings such as "",
                    // "12a" or "3000000000". These cases reach the TechnicalException branch
                    // instead of being sent to the database.
                    if (Int32.TryParse(value, out valueInt))
                    {
                        sqlpc.Add("value", valueInt, DbType.Int32);
                    }
                    else
                    {
                        throw new TechnicalException("Value could not be parsed to an integer");
                    }
                    break;
                // Like SENTENCE, a multivalued sentence is matched on a single sent_id. Each
                // stored value row holds one reference, so the search returns every row that
                // carries that sentence.
                case (int)EnumDataTypes.MULTIVALUED_SENTENCE:
                    wherecolumn = "sent_id";

                    if (Int32.TryParse(value, out valueInt))
                    {
                        sqlpc.Add("value", valueInt, DbType.Int32);
                    }
                    else
                    {
                        throw new TechnicalException("Value could not be parsed to an integer");
                    }
                    break;
                // Any data type other than the three above is refused with a TechnicalException,
                // so no query is built for it.
                default:
                    throw new TechnicalException("Datatype not supported");
            }

            // {0} is the only format slot, and it becomes the column chosen above. For example,
            // the WHERE clause becomes WHERE [prop_id] = @propertyID@ AND [sent_id] = @value@.
            // This select list reads val_IsUpdated as stored, without the COALESCE used in
            // ListValuesByPropertyIdProductNumber.
            string selectPart = string.Format(@"SELECT [val_id]
	    ,[prod_bignr]   
	,[prop_id]   
	,[col_id]
	    ,[unit_id]   
	,[val_DisplayOrder]   
	,[val_IsCreated]   
	,[val_IsUpdated]   
	,[val_IsDeleted]   
	,[dtyp_id]   
	,[val_int]   
	,[val_float]   
	,[val_text]   
	,[val_RangeLower]   
	,[val_RangeLowerOp]
	    ,[val_RangeUpper]   
	,[val_RangeUpperOp]   
	,[sent_id]   
	,[csent_id]   
	,[last_sequence]
	    ,[val_nodata]   
	,[val_remark]
      ,[val_date]
      ,[val_decimal]
FROM    [bdb_Values]
WHERE  [prop_id] = @propertyID@ AND [{0}] = @value@
        AND [val_IsDeleted] IS NULL
ORDER BY [val_DisplayOrder]",
                wherecolumn);

            
            // propertyID binds the @propertyID@ placeholder that restricts the search to one
            // property.
            sqlpc.Add("propertyID", propertyID, DbType.Int32);
            sqlpc.Add("dtyp_id", dtyp_id, DbType.Int32);
            

            // The connection is opened only after the SQL text and parameters are complete. A
            // rejected value or data type therefore never reaches the database.
            using (dac)
            {
                dac.Connect();
                // The rows fill the typed bdb_Values table directly, ordered by val_DisplayOrder.
                // Rows with val_IsDeleted set are excluded.
                dac.FillDataTable(ds.bdb_Values, selectPart, sqlpc);
            }
            return ds;
        }
        
        /// <summary>
        /// List all values used for display of a property catalogue in a menu item
        /// </summary>
        /// <param name="menuItemID"></param>
        /// <returns></returns>
        public static tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, int jalvirenNr)
        {
            // methodInfo is kept so that the Tracing calls below can label their BEGIN and END
            // lines with this method.
            MethodInfo methodInfo = CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            DataSet tmpSet;
            // returnSet supplies both the target tables and their names. Each helper names its
            // result table after tblProperties or tblPropertyParts, and Merge matches tables by
            // name.
            tdsPropertyValues returnSet = new tdsPropertyValues();

            // All three queries run on this one connection. The helpers use it but do not open or
            // dispose it. Leaving the using block disposes it after the third merge, or at the
            // first exception.
            using (dac)
            {
                dac.Connect();

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Values for Properties without Columns", TraceLevel.Verbose);
                // First pass: properties of the menu item and its descendant items that have no
                // rows in BDB_PropColumns. Each stored value becomes one row, and the rows go into
                // tblProperties.
                tmpSet = ListValuesForPropertiesWithoutColumns(menuItemID, jalvirenNr, dac, returnSet.tblProperties.TableName);
                // Merge with preserveChanges false and MissingSchemaAction.Ignore adds the query
                // rows into the same-named table of returnSet. Any column the typed table does not
                // define is dropped instead of being added to the schema.
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for Properties without Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Values for Properties with Columns", TraceLevel.Verbose);
                // Second pass: each column-based property contributes a header row with val_id -1
                // - prop_id, merged into the same tblProperties table. For prop_id 42 the header's
                // val_id is -43.
                tmpSet = ListValuesForPropertiesWithColumns(menuItemID, jalvirenNr, dac, returnSet.tblProperties.TableName);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for Properties with Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Values for PropertyParts", TraceLevel.Verbose);
                // Third pass: the individual cells of column-based properties go to
                // tblPropertyParts. Such a property therefore appears as a header in tblProperties
                // plus its cells in tblPropertyParts.
                tmpSet = ListValuesForPropertyParts(menuItemID, jalvirenNr, dac, returnSet.tblPropertyParts.TableName);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for PropertyParts", TraceLevel.Verbose);
            }

            return returnSet;
        }

        /// <summary>
        /// List all values (-1) used for display of a property catalogue in a menu item
        /// for example used in product property values snapshot
        /// </summary>
        /// <param name="menuItemID"></param>
        /// <param name="jalvirenNr"></param>
        /// <param name="showAll"></param>
        /// <returns></returns>
        public static tdsPropertyValues ListPropertyDescWithValuesByMenuItemID(Guid menuItemID, int jalvirenNr, bool showAll)
        {
            // This is the single-product overload. It wraps jalvirenNr in a one-element list and runs
            // the same three list-based queries as the List<int> overload.
            MethodInfo methodInfo = CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            DataSet tmpSet;
            // returnSet is created before the connection, so its table names can be passed to the
            // helpers as result table names.
            tdsPropertyValues returnSet = new tdsPropertyValues();

            List<int> jalvirenNrList = new List<int>();
            jalvirenNrList.Add(jalvirenNr);
            using (dac)
            {
                dac.Connect();

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Propertydescriptions with values if available without Columns", TraceLevel.Verbose);
                // showAll is passed to each helper. In the first and third helpers it turns the
                // value join into a LEFT OUTER JOIN, so properties without values still appear. In
                // the second helper it removes the value join altogether.
                tmpSet = ListPropertyDescWithValuesWithoutColumns(menuItemID, jalvirenNrList, dac, returnSet.tblProperties.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all PropertyDescriptions with values if available without Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Propertydescriptions with values if available for Properties with Columns", TraceLevel.Verbose);
                // Header rows for column-based properties of the menu item land in tblProperties
                // beside the plain property rows. They are told apart by their negative val_id.
                tmpSet = ListPropertyDescWithValuesWithColumns(menuItemID, jalvirenNrList, dac, returnSet.tblProperties.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for Properties with Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Values for PropertyParts", TraceLevel.Verbose);
                // Cells of column-based properties go to tblPropertyParts, each carrying
                // col_Number and the same negative val_id as its header row.
                tmpSet = ListPropertyDescWithValuesForPropertyParts(menuItemID, jalvirenNrList, dac, returnSet.tblPropertyParts.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for PropertyParts", TraceLevel.Verbose);
            }
            // The returned dataset holds only merged query rows. If a query throws, the exception
            // propagates and nothing is returned.
            return returnSet;
        }

        /// <summary>
        /// List all values (-1) used for display of a property catalogue in a menu item
        /// for example used in product property values snapshot
        /// </summary>
        /// <param name="menuItemID"></param>
        /// <param name="jalvirenNrList"></param>
        /// <param name="showAll"></param>
        /// <returns></returns>
        public static tdsPropertyValues ListPropertyDescWithValuesByMenuItemID(Guid menuItemID, List<int> jalvirenNrList, bool showAll)
        {
            // The product list must be non-empty: jalvirenNrList[0] throws ArgumentOutOfRangeException
            // on an empty list, before any connection is opened.
            MethodInfo methodInfo = CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            DataSet tmpSet;
            tdsPropertyValues returnSet = new tdsPropertyValues();

            // jalvirenNr is read here but not used again below. The queries take the whole list.
            int jalvirenNr = jalvirenNrList[0];
            // The three passes run in the same order as in the single-product overload, on one
            // connection disposed when the block ends.
            using (dac)
            {
                dac.Connect();

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Propertydescriptions with values if available without Columns", TraceLevel.Verbose);
                // With several products, each helper's VIRT subquery expands every listed number
                // plus its virtual products. Rows from different products land in one table and
                // are told apart by prod_bignr and virt_prod_bignr.
                tmpSet = ListPropertyDescWithValuesWithoutColumns(menuItemID, jalvirenNrList, dac, returnSet.tblProperties.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all PropertyDescriptions with values if available without Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Propertydescriptions with values if available for Properties with Columns", TraceLevel.Verbose);
                // For column-based properties only one header per property is produced here,
                // however many products are in the list. DISTINCT in the helper collapses the
                // per-product matches.
                tmpSet = ListPropertyDescWithValuesWithColumns(menuItemID, jalvirenNrList, dac, returnSet.tblProperties.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for Properties with Columns", TraceLevel.Verbose);

                Tracing.WriteLine(methodInfo, "BEGIN : Get all Values for PropertyParts", TraceLevel.Verbose);
                // Cells from all listed products share tblPropertyParts. Within a menu display
                // order they are sorted by value display order and column number, not by product.
                tmpSet = ListPropertyDescWithValuesForPropertyParts(menuItemID, jalvirenNrList, dac, returnSet.tblPropertyParts.TableName, showAll);
                returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                Tracing.WriteLine(methodInfo, "END : Get all Values for PropertyParts", TraceLevel.Verbose);
            }
            return returnSet;
        }

        /// <summary>
        /// Methode to list a property and its values for a product
        /// </summary>
        /// <param name="propertyId">Property Number</param>
        /// <param name="jalvirenNr">Product Number</param>
        /// <returns></returns>
        public static tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(int propertyId
                                                                                    , int jalvirenNr)
        {
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            DataSet tmpSet;
            tdsPropertyValues returnSet = new tdsPropertyValues();

            // The catch rethrows with a bare throw, so the original exception and stack trace
            // reach the caller. The inner using block has already disposed the connection by then.
            try
            {
                using (dac)
                {
                    dac.Connect();

                    // Same three-pass layout as ListValuesByMenuItemID, but for one property id
                    // instead of a menu item. The passes return plain values, then column header
                    // rows, then column cells. No link or menu display order is selected.
                    tmpSet = ListValuesForPropertiesWithoutColumnsByPropertyId(propertyId, jalvirenNr, dac, returnSet.tblProperties.TableName);
                    returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                    // For a property without columns this pass returns nothing, because its inner
                    // join requires BDB_PropColumns rows. The reverse holds for the first pass.
                    tmpSet = ListValuesForPropertiesWithColumnsByPropertyId(propertyId, jalvirenNr, dac, returnSet.tblProperties.TableName);
                    returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                    // Cells are matched to their columns through col_number = col_id, and the rows
                    // are merged into tblPropertyParts.
                    tmpSet = ListValuesForPropertyPartsByPropertyId(propertyId, jalvirenNr, dac, returnSet.tblPropertyParts.TableName);
                    returnSet.Merge(tmpSet, false, MissingSchemaAction.Ignore);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return returnSet;
        }

        /// <summary>
        /// Returns the highest val_DisplayOrder among active values of one property of one product,
        /// or 0 when there are none. For example, display orders 1, 2 and 5 give 5.
        /// </summary>
        public static int GetMaxDisplayOrder(int productNumber, int propertyId)
        {
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();

            SqlParameterCollection sqlpc = new SqlParameterCollection();
            // The parameter names prod_bignr and prop_id match the placeholders in the scalar
            // query below.
            sqlpc.Add("prod_bignr", productNumber, DbType.Int32);
            sqlpc.Add("prop_id", propertyId, DbType.Int32);
            int maxDO = 0;
            using (dac)
            {
                dac.Connect();
                // MAX over zero rows is NULL, and COALESCE turns it into 0, so GetScalarInteger
                // always receives a number. Soft-deleted rows are ignored, so a deleted row with a
                // higher display order does not count.
                maxDO = dac.GetScalarInteger(@"SELECT COALESCE(MAX([val_DisplayOrder]), 0)
FROM    [bdb_Values]
WHERE  [prod_bignr] = @prod_bignr@
        AND [prop_id] = @prop_id@
        AND [val_IsDeleted] IS NULL
", sqlpc);
            }
            return maxDO;
        }

        /// <summary>
        /// True when the product has at least one active value. Soft-deleted rows are not counted,
        /// so a product whose values are all deleted returns false. Virtual products linked to the
        /// product are not checked.
        /// </summary>
        public static bool CheckValuesExistForProduct(int productId)
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlpc = new SqlParameterCollection();
            sqlpc.Add("prod_bignr", productId, DbType.Int32);
            int valueCount;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // COUNT(*) always returns one row, and that row is 0 when nothing matches. The
                // comparison below then gives false.
                valueCount = dac.GetScalarInteger(@"SELECT COUNT(*)
FROM   [bdb_Values]
WHERE  [prod_bignr] = @prod_bignr@
        AND [val_IsDeleted] IS NULL
", sqlpc);
            }

            if (valueCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Looks in bdb_ProductActionLog for entries of one product whose pal_ActionParameters text
        /// starts with a display-order marker.
        /// </summary>
        public static bool CheckProductActionLogEntryExistsForProductAndDisplayOrder(int productId, int displayOrder)
        {
            CommonMethods.InitMethod();

            // The parameters are added inside the using block, after the SQL text is set. Both are
            // bound by name to @prod_bignr@ and @displayOrder@.
            SqlParameterCollection sqlParameters = new SqlParameterCollection();
            int nrOfLogEntries = 0;

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                string concatenate = dac.GetConcatString();

                // The product number is compared for equality, while the display order is matched
                // with LIKE against the start of the stored parameter text.
                string sql = @" SELECT COUNT(*) 
 FROM  bdb_ProductActionLog
 WHERE prod_bignr = @prod_bignr@ 
 AND  pal_ActionParameters LIKE @displayOrder@";
                sqlParameters.Add("prod_bignr", productId, DbType.Int32);
                // The LIKE pattern is built from the display order. displayOrder 3 gives "DO:
                // 3;%", which matches text beginning with "DO: 3;". It does not match "DO: 30;",
                // because the semicolon must directly follow the number.
                sqlParameters.Add("displayOrder", String.Format("DO: {0};%",displayOrder), DbType.String);

                // COUNT(*) returns exactly one row, so the loop runs once and nrOfLogEntries ends
                // as 0 or 1. The column is unboxed as Int32 before the comparison.
                using (IDataReader dr = dac.GetReader(sql.ToString(), sqlParameters))
                {
                    while (dr.Read())
                    {
                        // dr[0] is checked against null before unboxing. A COUNT result is a
                        // number, so the inner test decides the outcome.
                        if (dr[0] != null)
                        {
                            if ((Int32)dr[0] > 0)
                            {
                                nrOfLogEntries++;
                            }
                        }
                    }
                }
            }
            // Any matching log entry yields true. The number of matches is not returned.
            if (nrOfLogEntries > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
 /// <summary>
 /// Copies out the active values of one product, leaving out a set of properties, and optionally
 /// the values marked as customer-specific. Virtual products are not expanded: only rows stored
 /// under productId are read.
 /// </summary>
 public static tdsbdb_Values ListValuesByFKeyProd_bignr(int productId, List<int> excludedProperties, bool copyCustomerSpecificData)
        {
            CommonMethods.InitMethod();
            // A null or empty exclusion list falls back to the single-argument overload, which
            // returns every active value of the product. That path does not use
            // copyCustomerSpecificData, so values with customer state 0 are included too.
            if (excludedProperties == null || excludedProperties.Count == 0)
            {
                //default to no exclusions
                return ListValuesByFKeyProd_bignr(productId);
            }
            else
            {
                // StringWriter.WriteLine ends every fragment with a newline, so SQL pieces never
                // run together. The format overload used for prop_id inserts the generated clause
                // through {0}.
                StringWriter sb = new StringWriter();
                // This select list omits the range and csent_id columns read by the Fill methods.
                // Only the listed columns reach the typed table.
                sb.WriteLine(" SELECT  V.val_id ");
                sb.WriteLine("        ,V.prod_bignr ");
                sb.WriteLine("        ,V.prop_id ");
                sb.WriteLine("        ,V.col_id ");
                sb.WriteLine("        ,V.unit_id ");
                sb.WriteLine("        ,V.val_DisplayOrder ");
                sb.WriteLine("        ,V.val_IsCreated ");
                sb.WriteLine("        ,V.val_IsUpdated ");
                sb.WriteLine("        ,V.val_IsDeleted ");
                sb.WriteLine("        ,V.dtyp_id ");
                sb.WriteLine("        ,V.val_int ");
                sb.WriteLine("        ,V.val_float ");
                sb.WriteLine("        ,V.val_text ");
                sb.WriteLine("        ,V.sent_id ");
                sb.WriteLine("        ,V.last_sequence ");
                sb.WriteLine("        ,V.val_nodata ");
                sb.WriteLine("        ,V.val_remark ");
                sb.WriteLine("        ,V.val_date ");
                sb.WriteLine("        ,V.val_decimal ");
                sb.WriteLine("        ,V.last_user ");
                sb.WriteLine("        ,V.pict_id ");
                sb.WriteLine(" FROM bdb_Values V ");
                // The product id is a bound parameter. The property list, by contrast, is spliced
                // into the SQL text by the next line.
                sb.WriteLine(" WHERE prod_bignr = @ProductId@ ");
                // GlobalFunctions.BuildSqlInClause renders the property list as the clause text
                // after prop_id. true is passed here. ListValuesByProductnumberPropList passes
                // false for its list of properties to include.
                sb.WriteLine("   AND prop_id {0} ",GlobalFunctions.BuildSqlInClause(excludedProperties, true));
                // When customer-specific data is not copied, values with a bdb_ValueCustomersState
                // row whose vcs_state is 0 are left out. Values with any other state, or with no
                // state row, stay.
                if (!copyCustomerSpecificData)
                {
                    sb.WriteLine(" AND val_id NOT IN ( ");
                    sb.WriteLine("                    SELECT val_id ");
                    sb.WriteLine("                    FROM bdb_ValueCustomersState ");
                    sb.WriteLine("                    WHERE vcs_state = 0 ");
                    sb.WriteLine("                   ) ");
                }
                // The soft-delete filter is always appended last, whatever the optional conditions
                // above.
                sb.WriteLine(" AND val_IsDeleted IS NULL ");
                tdsbdb_Values returnSet = new tdsbdb_Values();
                SqlParameterCollection sqlpc = new SqlParameterCollection();
                sqlpc.Add("ProductId", productId, DbType.Int32);
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    // returnSet is replaced by the dataset GetDataSet returns. The instance
                    // created above only supplies the bdb_Values table name for the result table.
                    returnSet = dac.GetDataSet<tdsbdb_Values>(sb.ToString(), sqlpc
                                                              , returnSet.bdb_Values.TableName);

                }
                return returnSet;
            }
        }

        /// <summary>
        /// Method to List values for a product and set of properties
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="includedProperties"></param>
        /// <param name="copyCustomerSpecificData"></param>
        /// <returns></returns>
        public static tdsbdb_Values ListValuesByProductnumberPropList(int productId, List<int> includedProperties, bool copyCustomerSpecificData)
        {
            // Same query shape as the exclusion variant of ListValuesByFKeyProd_bignr, but the
            // list names the properties to keep.
            CommonMethods.InitMethod();

            StringWriter sb = new StringWriter();
            sb.WriteLine(" SELECT  V.val_id ");
            sb.WriteLine("        ,V.prod_bignr ");
            sb.WriteLine("        ,V.prop_id ");
            sb.WriteLine("        ,V.col_id ");
            sb.WriteLine("        ,V.unit_id ");
            sb.WriteLine("        ,V.val_DisplayOrder ");
            sb.WriteLine("        ,V.val_IsCreated ");
            sb.WriteLine("        ,V.val_IsUpdated ");
            sb.WriteLine("        ,V.val_IsDeleted ");
            sb.WriteLine("        ,V.dtyp_id ");
            sb.WriteLine("        ,V.val_int ");
            sb.WriteLine("        ,V.val_float ");
            sb.WriteLine("        ,V.val_text ");
            sb.WriteLine("        ,V.sent_id ");
            sb.WriteLine("        ,V.last_sequence ");
            sb.WriteLine("        ,V.val_nodata ");
            sb.WriteLine("        ,V.val_remark ");
            sb.WriteLine("        ,V.val_date ");
            sb.WriteLine("        ,V.val_decimal ");
            sb.WriteLine("        ,V.last_user ");
            sb.WriteLine("        ,V.pict_id ");
            sb.WriteLine(" FROM bdb_Values V ");
            sb.WriteLine(" WHERE prod_bignr = @ProductId@ ");
            // A null or empty list adds no property filter, so every active value of the product
            // is returned, subject to the customer-state filter below. For example, list {5, 9}
            // restricts the rows to prop_id 5 and 9 through the generated clause.
            if (includedProperties != null && includedProperties.Count > 0)
            {
                sb.WriteLine("   AND prop_id {0} ",GlobalFunctions.BuildSqlInClause(includedProperties, false));
            }
            // Passing false for copyCustomerSpecificData removes values whose customer state is 0.
            // Passing true keeps them.
            if (!copyCustomerSpecificData)
            {
                sb.WriteLine(" AND val_id NOT IN ( ");
                sb.WriteLine("                    SELECT val_id ");
                sb.WriteLine("                    FROM bdb_ValueCustomersState ");
                sb.WriteLine("                    WHERE vcs_state = 0 ");
                sb.WriteLine("                   ) ");
            }
            // The soft-delete filter is always present, regardless of the two optional conditions
            // above.
            sb.WriteLine(" AND val_IsDeleted IS NULL ");
            tdsbdb_Values returnSet = new tdsbdb_Values();
            SqlParameterCollection sqlpc = new SqlParameterCollection();
            sqlpc.Add("ProductId", productId, DbType.Int32);
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The result table takes its name from the typed bdb_Values table, so GetDataSet
                // can return a tdsbdb_Values with the rows in place.
                returnSet = dac.GetDataSet<tdsbdb_Values>(sb.ToString(), sqlpc
                                                          , returnSet.bdb_Values.TableName);

            }
            return returnSet;
        }

        /// <summary>
        /// Returns a single column text value from bdb_values where another column in the same row 
        /// has some specific text value
        /// </summary>
        /// <param name="productNumber">productnumber</param>
        /// <param name="propertyID">property id</param>
        /// <param name="searchColumnValue">value to search for in the search column</param>
        /// <param name="searchColumnNumber">number of the search column</param>
        /// <param name="resultColumnNumber">number of result column</param>
        /// <returns></returns>
        public static string GetColumnTextValueByOtherColumnTextValue(int productNumber
                ,int propertyID
                ,string searchColumnValue
                ,int searchColumnNumber
                ,int resultColumnNumber)
        {
            // Works on column-based properties, where the cells of one logical row share a
            // val_DisplayOrder. Example: property 7 has column 1 holding a name and column 2
            // holding a code. Searching column 1 for "Steel" finds display order 4, and the query
            // returns the column 2 text of display order 4.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine(" SELECT val_text ");
            sql.AppendLine("   FROM bdb_Values ");
            sql.AppendLine("  WHERE prod_bignr = @bignr@ ");
            sql.AppendLine("    AND prop_id = @propid@ AND col_id = @resultcolnumber@ ");
            // The inner query collects every display order whose search column holds the searched
            // text. IN then picks the result-column cells of those same display orders.
            sql.AppendLine("    AND val_Displayorder IN ");
            sql.AppendLine(" ( ");
            sql.AppendLine(" SELECT val_DisplayOrder  ");
            sql.AppendLine("   FROM bdb_Values  ");
            sql.AppendLine("  WHERE prod_bignr = @bignr@ ");
            // Only val_text is compared, so this works for text columns. Numeric or sentence cells
            // have their value in other columns and never match here.
            sql.AppendLine("   AND prop_id=@propid@ AND col_id = @searchcolnr@ AND val_text=@searchcolval@ ");
            sql.AppendLine(" ) ");
            // When several rows match, the lowest display order comes first, and only that first
            // row is read below.
            sql.AppendLine(" ORDER BY val_DisplayOrder ");

            SqlParameterCollection sqlpc = new SqlParameterCollection();

            sqlpc.Add("bignr", productNumber, DbType.Int32);
            sqlpc.Add("propid", propertyID, DbType.Int32);
            sqlpc.Add("resultcolnumber", resultColumnNumber, DbType.Int32);
            sqlpc.Add("searchcolnr", searchColumnNumber, DbType.Int32);
            // All five inputs are bound parameters. The searched text is compared for exact
            // equality.
            sqlpc.Add("searchcolval", searchColumnValue, DbType.String);

            DataSet ds = new DataSet();
            // This method does not call InitMethod. The return statements inside the using block
            // still dispose dba before control leaves.
            using (DBAccess dba = DBAccessFactory.CreateDac())
            {
                dba.Connect();
                ds = dba.GetDataSet<DataSet>(sql.ToString(), sqlpc, "ColValue");
                // No matching row returns null. A matching row whose val_text is NULL returns an
                // empty string instead, because DBNull.ToString() yields "".
                if (ds.Tables[0].Rows.Count < 1)
                {
                    return null;
                }
                else
                {
                    return ds.Tables[0].Rows[0][0].ToString();
                }
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Subroutine to list the product details for all properties without columns used in ListValuesByMenuItemID(...)
        /// </summary>
        private static DataSet ListValuesForPropertiesWithoutColumns(Guid menuItemID, int jalvirenNr, DBAccess dac, string tableName)
        {
            // Called only with an already connected dac. The caller owns and disposes it.
            CommonMethods.InitMethod();
            string selectPart;
            SqlParameterCollection sqlParameters;

            // GetConcatString supplies the database's string concatenation operator. It is spliced
            // wherever the SQL joins text, such as the '#PROPNAME' fallbacks.
            string concatenate = dac.GetConcatString();

            // MI is the requested menu item. MI2 is every item in the same view whose Link starts
            // with MI.Link, so link "/a/b" also pulls in "/a/b/c" and "/a/bc". The LEFT JOIN to
            // BDB_PropColumns with PC.prop_id IS NULL keeps only properties without column
            // definitions. A missing name becomes '#PROPNAME' + prop_id + '#', for example
            // #PROPNAME42# for property 42.
            selectPart = @" SELECT VAL.val_id                                                                                                                  AS val_id,
                    VAL.prod_bignr                                                                                                              AS prod_bignr,
                    P.prop_id                                                                                                                   AS prop_id,
                    VAL.col_id                                                                                                                  AS col_id,
                    VAL.unit_id                                                                                                                 AS unit_id
                    ,VAL.val_DisplayOrder                                                                                                        AS val_DisplayOrder
                    ,VAL.val_IsCreated                                                                                                           AS val_IsCreated
                    ,VAL.val_IsUpdated                                                                                                           AS val_IsUpdated
                    ,VAL.val_IsDeleted                                                                                                           AS val_IsDeleted
                    ,VAL.dtyp_id                                                                                                                 AS dtyp_id
                    ,VAL.val_int                                                                                                                 AS val_int
                    ,VAL.val_float                                                                                                               AS val_float
                    ,VAL.val_text                                                                                                                AS val_text
                   ,VAL.val_RangeLower                                                                                                          AS val_RangeLower
                    ,VAL.val_RangeLowerOp                                                                                                        AS val_RangeLowerOp
                    ,VAL.val_RangeUpper                                                                                                          AS val_RangeUpper
                    ,VAL.val_RangeUpperOp                                                                                                        AS val_RangeUpperOp
                    ,VAL.sent_id                                                                                                                 AS sent_id
                    ,VAL.csent_id                                                                                                                AS csent_id 

                    ,COALESCE(PD.pdes_name, '#PROPNAME' " + concatenate + @" CAST(P.prop_id AS varchar(50)) " + concatenate + @" '#')            AS pdes_name
                    ,COALESCE(PD.pdes_display, '#PROPDISP' " + concatenate + @" CAST(P.prop_id AS varchar(50)) " + concatenate + @" '#')         AS pdes_display
                    ,S.sent_desc                                                                                                                 AS sent_desc
                    ,S.sent_offcode                                                                                                              AS sent_offcode
                    ,COALESCE(VAL.unit_id, P.unit_DefaultId)                                                                                     AS unit_DefaultId
                    ,COALESCE(VUD.udes_desc, PUD.udes_desc)                                                                                      AS udes_desc
                    ,PIC.pict_id                                                                                                                 AS pict_id
                    ,PIC.pict_thumb                                                                                                              AS pict_data
                    ,PIC.pict_name                                                                                                               AS pict_name
                    ,MI2.link                                                                                                                    AS link
                    ,MP.display_order                                                                                                            AS display_order
                    ,VCS.vcs_state ValueCustomerState,
                    VAL.HasSources,
                    P.prop_char                                                                                                                 AS rangeoperand
            FROM app_MenuItems MI
                INNER JOIN app_MenuItems MI2
                        ON MI.ViewID = MI2.ViewID
                       AND MI2.Link LIKE (MI.Link + '%')
                INNER JOIN app_MenuProperties MP
                        ON MI2.MenuItemID = MP.MenuItemID
                LEFT OUTER JOIN BDB_PropDesc PD
                             ON MP.prop_id = PD.prop_id
                            AND PD.lang_id = @langID@
                INNER JOIN BDB_Properties P
                        ON MP.prop_id = P.prop_id
                LEFT OUTER JOIN BDB_UnitDesc PUD
                             ON P.unit_DefaultId = PUD.unit_id
                            AND PUD.lang_id = @langID@
                LEFT OUTER JOIN BDB_PropColumns PC
                             ON MP.prop_id = PC.prop_id
                INNER JOIN (SELECT V.*,
                                   CASE WHEN VS.val_id IS NULL THEN 0 ELSE 1 END AS HasSources
                              FROM (SELECT @jalvirenNr@ AS jalvirenNr
                                     UNION
                                    SELECT virt_prod_jalvirenNr AS jalvirenNr
                                      FROM BDB_VirtProducts VP
                                     WHERE VP.prod_jalvirenNr = @jalvirenNr@) VIRT
                                   INNER JOIN BDB_Values V
                                           ON VIRT.jalvirenNr = V.prod_jalvirenNr
                                          AND V.val_IsDeleted IS NULL
                                LEFT OUTER JOIN
                                                (
                                                    SELECT DISTINCT val_id
                                                      FROM bdb_ValueSources
                                                ) VS
                                            ON VS.val_id = V.val_id
                             ) VAL
                           ON MP.prop_id = VAL.prop_id
                LEFT OUTER JOIN BDB_UnitDesc VUD
                             ON VAL.unit_id = VUD.unit_id
                            AND VUD.lang_id = @langID@
                LEFT OUTER JOIN BDB_Sentences S
                             ON VAL.sent_id = S.sent_id
                            AND S.lang_id = @langID@
                LEFT OUTER JOIN BDB_Pictures PIC
                             ON PIC.pict_id = S.pict_id
		LEFT OUTER JOIN bdb_ValueCustomersState VCS
                             ON VCS.val_id = VAL.val_id
          WHERE MI.MenuItemID = @menuItemID@
            AND PC.prop_id IS NULL
          ORDER BY VAL.PROP_ID, VAL.VAL_DISPLAYORDER, PC.COL_NUMBER ";

            sqlParameters = new SqlParameterCollection();
            // Descriptions, units and sentences are joined on the current interface language, so
            // the same call returns different text for a different LanguageID. A missing
            // translation gives the '#...#' fallback or a NULL, and the value row is kept.
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // jalvirenNr feeds both branches of VIRT: the product itself, and the virtual products
            // whose BDB_VirtProducts row names it. Values of those virtual products are therefore
            // returned alongside the product's own. UNION removes a duplicate number.
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            // menuItemID filters MI only. The self-join through MI2 then widens the result to the
            // item's descendants by link prefix.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            // The result table is named tableName, the caller's tblProperties name. HasSources is
            // 1 when bdb_ValueSources holds any row for the value. The DISTINCT subquery keeps
            // several sources from multiplying the value rows.
            return dac.GetDataSet<DataSet>(selectPart, sqlParameters
                                                              , tableName);

        }

        /// <summary>
        /// Subroutine to list the product details for all properties without columns used in ListValuesByMenuItemID(...)
        /// </summary>
        private static DataSet ListValuesForPropertiesWithoutColumnsByPropertyId(int propertyId, int jalvirenNr, DBAccess dac, string tableName)
        {
            // Connection and language handling are the same as in the menu-item variant. The rows
            // are chosen by one property id instead of by menu item.
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters;

            string concatenate = dac.GetConcatString();

            // Output columns match ListValuesForPropertiesWithoutColumns, except link,
            // display_order, customer state and HasSources, which are not selected.
            StringBuilder selectPart = new StringBuilder();

            selectPart.AppendLine("   SELECT  VAL.val_id                                  AS val_id, ");
            selectPart.AppendLine("           VAL.prod_bignr                              AS prod_bignr, ");
            selectPart.AppendLine("           P.prop_id                                   AS prop_id, ");
            selectPart.AppendLine("           val.col_id                                  AS col_id, ");
            selectPart.AppendLine("           VAL.unit_id                                 AS unit_id, ");
            selectPart.AppendLine("           VAL.val_displayorder                        AS val_displayorder, ");
            selectPart.AppendLine("           VAL.val_iscreated                           AS val_iscreated, ");
            selectPart.AppendLine("           VAL.val_isupdated                           AS val_isupdated, ");
            selectPart.AppendLine("           VAL.val_isdeleted                           AS val_isdeleted, ");
            selectPart.AppendLine("           VAL.dtyp_id                                 AS dtyp_id, ");
            selectPart.AppendLine("           VAL.val_int                                 AS val_int, ");
            selectPart.AppendLine("           VAL.val_float                               AS val_float, ");
            selectPart.AppendLine("           VAL.val_text                                AS val_text, ");
            selectPart.AppendLine("           VAL.val_rangelower                          AS val_rangelower, ");
            selectPart.AppendLine("           VAL.val_rangelowerop                        AS val_rangelowerop, ");
            selectPart.AppendLine("           VAL.val_rangeupper                          AS val_rangeupper, ");
            selectPart.AppendLine("           VAL.val_rangeupperop                        AS val_rangeupperop, ");
            selectPart.AppendLine("           VAL.sent_id                                 AS sent_id, ");
            selectPart.AppendLine("           VAL.csent_id                                AS csent_id, ");
            selectPart.AppendLine("           COALESCE(PD.pdes_name, '#PROPNAME' " + concatenate + " CAST(P.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_name, ");
            selectPart.AppendLine("           COALESCE(PD.pdes_display, '#PROPDISP' " + concatenate + " CAST(P.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_display, ");
            // Sentence text and official code fall back from the translated BDB_Sentences row to
            // bdb_SentenceDefinition, which is joined without a language. The fallback is used
            // when the current language has no translation.
            selectPart.AppendLine("           COALESCE(S.sent_desc, SD.sent_desc)  AS sent_desc, ");
            selectPart.AppendLine("           COALESCE(S.sent_offCode, SD.sent_offCode)   AS sent_offcode, ");
            selectPart.AppendLine("           COALESCE(VAL.unit_id, P.unit_defaultid)     AS unit_defaultid, ");
            selectPart.AppendLine("           COALESCE(VUD.udes_desc, PUD.udes_desc)      AS udes_desc, ");
            selectPart.AppendLine("           PIC.pict_id                                 AS pict_id, ");
            selectPart.AppendLine("           PIC.pict_thumb                              AS pict_data, ");
            selectPart.AppendLine("           PIC.pict_name                               AS pict_name ");
            selectPart.AppendLine("   FROM    bdb_properties                  P ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_propdesc            PD ");
            // The ON clauses test P.prop_id against @propId@ rather than linking P directly to
            // VAL. The WHERE clause and the V.prop_id filter inside VAL restrict everything to the
            // same single property.
            selectPart.AppendLine("     ON      P.prop_id = @propId@ ");
            selectPart.AppendLine("         AND P.prop_id = PD.prop_id ");
            selectPart.AppendLine("         AND PD.lang_id = @langID@ ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_unitdesc            PUD ");
            selectPart.AppendLine("     ON      P.unit_defaultid = PUD.unit_id ");
            selectPart.AppendLine("         AND PUD.lang_id = @langID@ ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_propcolumns         PC ");
            selectPart.AppendLine("     ON      P.prop_id = PC.prop_id ");
            selectPart.AppendLine("   INNER JOIN    (   SELECT V.* ");
            // VIRT holds the requested product and its virtual products under the name bignr. The
            // values of all of them are joined into VAL.
            selectPart.AppendLine("                     FROM    (   SELECT @jalvirenNr@ AS bignr ");
            selectPart.AppendLine("                                 UNION  ");
            selectPart.AppendLine("                                 SELECT virt_prod_bignr AS bignr ");
            selectPart.AppendLine("                                 FROM   bdb_virtproducts vp ");
            selectPart.AppendLine("                                 WHERE  vp.prod_bignr = @jalvirenNr@ ");
            selectPart.AppendLine("                             ) VIRT ");
            selectPart.AppendLine("                      INNER JOIN bdb_values V ");
            selectPart.AppendLine("                        ON       VIRT.bignr = V.prod_bignr ");
            selectPart.AppendLine("                             AND V.prop_id = @propId@ ");
            selectPart.AppendLine("                 )                         VAL ");
            selectPart.AppendLine("     ON      P.prop_id = @propId@ ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_unitdesc            VUD ");
            selectPart.AppendLine("     ON      VAL.unit_id = VUD.unit_id ");
            selectPart.AppendLine("         AND VUD.lang_id = @langID@ ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_SentenceDefinition  SD ");
            selectPart.AppendLine("     ON      VAL.sent_id = SD.sent_id ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_sentences           S ");
            selectPart.AppendLine("     ON      SD.sent_id = S.sent_id ");
            selectPart.AppendLine("         AND S.lang_id = @langID@ ");
            selectPart.AppendLine("   LEFT OUTER JOIN bdb_pictures            PIC ");
            selectPart.AppendLine("     ON      PIC.pict_id = S.pict_id ");
            // Rows are sorted by property, then display order, then column number, matching the
            // order of the menu-item variant.
            selectPart.AppendLine("   WHERE   P.prop_id = @propId@ ");
            selectPart.AppendLine("   ORDER BY    VAL.prop_id, ");
            selectPart.AppendLine("               VAL.val_displayorder, ");
            selectPart.AppendLine("               PC.col_number ");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            // propId is bound once and reused in several ON clauses, inside VAL and in the WHERE
            // clause.
            sqlParameters.Add("propId", propertyId, DbType.Int32, System.Data.ParameterDirection.Input);

            // The result is returned to ListPropertyValuesByPropertyIdProductNumber, which merges
            // it into tblProperties by table name.
            return dac.GetDataSet<DataSet>(selectPart.ToString(), sqlParameters
                                                              , tableName);
        }

        /// <summary>
        /// Subroutine to list the product details for all properties with columns used in ListValuesByMenuItemID()
        /// </summary>
        private static DataSet ListValuesForPropertiesWithColumns(Guid menuItemID, int jalvirenNr, DBAccess dac, string tableName)
        {
            CommonMethods.InitMethod();
            string selectPart;
            SqlParameterCollection sqlParameters;

            // concatenate builds the '#PROPNAME' and '#PROPDISP' fallbacks in the select list.
            string concatenate = dac.GetConcatString();

            // DISTINCT with constant display order 0 and col_id 0 collapses the values of one
            // property into a header row whose val_id is -1 - prop_id. For example, prop_id 42
            // gives -43. Distinct product numbers, links or col_char values still yield separate
            // rows. The INNER JOINs require at least one active value stored in a defined column
            // of the property.
            selectPart = @" SELECT DISTINCT -1 - VAL.prop_id                                                                                                       AS val_id, 
                 VAL.prod_jalvirenNr                                                                                                         AS prod_jalvirenNr, 
                 VAL.prop_id                                                                                                            AS prop_id, 
                 0                                                                                                                      AS val_DisplayOrder, 
                 0                                                                                                                      AS col_id, 
                 COALESCE(PD.pdes_name, '#PROPNAME' " + concatenate + @" CAST(VAL.prop_id AS varchar(50)) " + concatenate + @" '#')     AS pdes_name, 
                 COALESCE(PD.pdes_display, '#PROPDISP' " + concatenate + @" CAST(VAL.prop_id AS varchar(50)) " + concatenate + @" '#')  AS pdes_display, 
                 MI2.link                                                                                                               AS link, 
                 MP.display_order                                                                                                       AS display_order ,
                 PC.col_char                                                                                                            AS rangeoperand
      FROM app_MenuItems MI
        INNER JOIN app_MenuItems MI2
                ON MI.ViewID = MI2.ViewID
               AND MI2.link LIKE (MI.link + '%')
        INNER JOIN app_MenuProperties MP
                ON MI2.MenuItemID = MP.MenuItemID
        LEFT OUTER JOIN BDB_PropDesc PD
                     ON MP.prop_id = PD.prop_id
                    AND PD.lang_id = @langID@
        INNER JOIN BDB_PropColumns PC
                ON MP.prop_id = PC.prop_id
        INNER JOIN (SELECT V.*
                      FROM (SELECT @jalvirenNr@ AS jalvirenNr
                            UNION
                            SELECT virt_prod_jalvirenNr AS jalvirenNr
                              FROM BDB_VirtProducts VP
                             WHERE VP.prod_jalvirenNr = @jalvirenNr@) VIRT
                           INNER JOIN BDB_Values V
                                   ON VIRT.jalvirenNr = V.prod_jalvirenNr
                                  AND V.val_IsDeleted IS NULL) VAL
                ON MP.prop_id = VAL.prop_id
               AND PC.col_number = VAL.col_id
  WHERE MI.MenuItemID = @menuItemID@ ";

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // A column-based property produces no header here unless the product, or one of its
            // virtual products, has a value in one of its columns.
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            // Descendant menu items are included through the same ViewID and Link-prefix self-join
            // as the other menu-item queries.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            // These header rows carry names, link and menu display order only. The cell data
            // arrives separately in tblPropertyParts.
            return dac.GetDataSet<DataSet>(selectPart, sqlParameters
                                                              , tableName);

        }


        /// <summary>
        /// Subroutine to list the product details for all properties with columns used in ListValuesByMenuItemID()
        /// </summary>
        private static DataSet ListValuesForPropertiesWithColumnsByPropertyId(int propertyId, int jalvirenNr, DBAccess dac, string tableName)
        {
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters;

            string concatenate = dac.GetConcatString();

            StringBuilder selectPart = new StringBuilder();

            // Returns header rows for one property: val_id -1 - prop_id, display order 0 and
            // col_id 0. DISTINCT leaves one row per product number found among the product and its
            // virtual products.
            selectPart.Append("SELECT DISTINCT -1 - val.prop_id                AS val_id, ");
            selectPart.Append("                val.prod_bignr                  AS prod_bignr, ");
            selectPart.Append("                val.prop_id                     AS prop_id, ");
            selectPart.Append("                0                               AS val_displayorder, ");
            selectPart.Append("                0                               AS col_id, ");
            selectPart.Append("                Coalesce(pd.pdes_name,'#PROPNAME' " + concatenate + " Cast(val.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_name, ");
            selectPart.Append("                Coalesce(pd.pdes_display,'#PROPDISP' " + concatenate + " Cast(val.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_display ");
            selectPart.Append("FROM   bdb_propcolumns pc ");
            selectPart.Append("       INNER JOIN (SELECT v.* ");
            selectPart.Append("                   FROM   (SELECT @jalvirenNr@ AS bignr ");
            selectPart.Append("                           UNION  ");
            selectPart.Append("                           SELECT virt_prod_bignr AS bignr ");
            selectPart.Append("                           FROM   bdb_virtproducts vp ");
            selectPart.Append("                           WHERE  vp.prod_bignr = @jalvirenNr@ ");
            selectPart.Append("                          ) virt ");
            selectPart.Append("                          INNER JOIN bdb_values v ");
            selectPart.Append("                            ON virt.bignr = v.prod_bignr ");
            selectPart.Append("                               AND v.prop_id = @propId@ ");
            selectPart.Append("                   ) val ");
            // pc.prop_id = @propId@ in the ON clause restricts the column definitions, and
            // v.prop_id = @propId@ inside val restricts the values. That is why no WHERE clause is
            // needed.
            selectPart.Append("             ON pc.prop_id = @propId@ ");
            selectPart.Append("            AND val.prop_id = pc.prop_id ");
            // A value only counts when its col_id equals a defined col_number, so values stored in
            // undefined columns produce no header.
            selectPart.Append("            AND pc.col_number = val.col_id ");
            selectPart.Append("       LEFT OUTER JOIN bdb_propdesc pd ");
            selectPart.Append("         ON pc.prop_id = pd.prop_id ");
            selectPart.Append("        AND pd.lang_id = @langID@");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            sqlParameters.Add("propId", propertyId, DbType.Int32, System.Data.ParameterDirection.Input);

            return dac.GetDataSet<DataSet>(selectPart.ToString(), sqlParameters
                                                              , tableName);

        }

        /// <summary>
        /// Subroutine to list the product details for propertyparts used in ListValuesByMenuItemID()
        /// </summary>
        private static DataSet ListValuesForPropertyParts(Guid menuItemID, int jalvirenNr, DBAccess dac, string tableName)
        {
            // Uses the caller's open connection and returns one table named after
            // tblPropertyParts.
            CommonMethods.InitMethod();
            string selectPart;
            SqlParameterCollection sqlParameters;

            string concatenate = dac.GetConcatString();

            // Returns one row per stored cell, each matched to its column definition through
            // PC.col_number = VAL.col_id. val_id is replaced by -1 - prop_id so the cells line up
            // with the header rows from ListValuesForPropertiesWithColumns, and the true id is
            // kept as real_val_id. Column names fall back to '#COLNAME' + col_id + '#'. The unit
            // falls back from the value's unit to the column's default unit.
            selectPart = @" SELECT -1 - VAL.prop_id                                                                                                        AS val_id,
        VAL.prod_jalvirenNr                                                                                                          AS prod_jalvirenNr,
        VAL.prop_id                                                                                                             AS prop_id,
        VAL.val_DisplayOrder                                                                                                    AS val_DisplayOrder,
        VAL.dtyp_id                                                                                                             AS dtyp_id,
        VAL.val_int                                                                                                             AS val_int,
        VAL.val_float                                                                                                           AS val_float,
        VAL.val_text                                                                                                            AS val_text,
        VAL.val_RangeLower                                                                                                      AS val_RangeLower,
        VAL.val_RangeLowerOp                                                                                                    AS val_RangeLowerOp,
        VAL.val_RangeUpper                                                                                                      AS val_RangeUpper,
        VAL.val_RangeUpperOp                                                                                                    AS val_RangeUpperOp,
        PC.col_id                                                                                                               AS col_id,
        COALESCE(PD.pdes_name, '#PROPNAME' " + concatenate + @" CAST(P.prop_id AS varchar(50)) " + concatenate + @" '#')        AS pdes_name,
        COALESCE(PD.pdes_display, '#PROPDISP' " + concatenate + @" CAST(P.prop_id AS varchar(50)) " + concatenate + @" '#')     AS pdes_display,
        COALESCE(CD.col_name, '#COLNAME' " + concatenate + @" CAST(PC.col_id AS varchar(50)) " + concatenate + @" '#')          AS col_name,
        S.sent_desc                                                                                                             AS sent_desc,
        S.sent_offcode                                                                                                          AS sent_offcode,
        COALESCE(VAL.unit_id, PC.unit_DefaultId)                                                                                AS unit_DefaultId,
        COALESCE(VUD.udes_desc, PCUD.udes_desc)                                                                                 AS udes_desc,
        PIC.pict_id                                                                                                             AS pict_id,
        PIC.pict_thumb                                                                                                          AS pict_data,
        PIC.pict_name                                                                                                           AS pict_name,
        PC.COL_NUMBER                                                                                                           AS col_Number,
        VCS.vcs_state ValueCustomerState,
        VAL.HasSources,
        VAL.val_id                                                                                                              AS real_val_id,
        PC.col_char                                                                                                            AS rangeoperand
FROM    app_MenuItems MI
        INNER JOIN app_MenuItems MI2
                ON MI.ViewID = MI2.ViewID
                AND MI2.Link LIKE (MI.Link " + concatenate + @" '%')
        INNER JOIN app_MenuProperties MP
                ON MI2.MenuItemID = MP.MenuItemID
        LEFT OUTER JOIN BDB_PropDesc PD
                ON MP.prop_id = PD.prop_id
                AND PD.lang_id = @langID@
        INNER JOIN BDB_Properties P
                ON MP.prop_id = P.prop_id
        LEFT OUTER JOIN BDB_UnitDesc PUD
                ON P.unit_DefaultId = PUD.unit_id
                AND PUD.lang_id = @langID@
        INNER JOIN BDB_PropColumns PC
                ON MP.prop_id = PC.prop_id
        LEFT OUTER JOIN BDB_ColumnDesc CD
                ON PC.col_id = CD.col_id
                AND CD.lang_id = @langID@
        LEFT OUTER JOIN BDB_UnitDesc PCUD
                ON PC.unit_DefaultId = PCUD.unit_id
                AND PCUD.lang_id = @langID@
        INNER JOIN (
                    SELECT  V.*,
                            CASE WHEN VS.val_id IS NULL THEN 0 ELSE 1 END AS HasSources
                    FROM (
                            SELECT @jalvirenNr@ AS jalvirenNr
                            UNION
                            SELECT virt_prod_jalvirenNr AS jalvirenNr
                              FROM BDB_VirtProducts VP
                             WHERE VP.prod_jalvirenNr = @jalvirenNr@
                          ) VIRT
                          INNER JOIN BDB_Values V
                                  ON VIRT.jalvirenNr = V.prod_jalvirenNr
                                  AND V.val_IsDeleted IS NULL
                          LEFT OUTER JOIN (
                                            SELECT DISTINCT val_id
                                              FROM bdb_ValueSources
                                          ) VS
                                 ON VS.val_id = V.val_id
                   ) VAL
                ON MP.prop_id = VAL.prop_id
                AND PC.col_number = VAL.col_id
        LEFT OUTER JOIN BDB_UnitDesc VUD
                ON VAL.unit_id = VUD.unit_id
                AND VUD.lang_id = @langID@
        LEFT OUTER JOIN BDB_Sentences S
                ON VAL.sent_id = S.sent_id
                AND S.lang_id = @langID@
        LEFT OUTER JOIN BDB_Pictures PIC
                ON PIC.pict_id = S.pict_id
        LEFT OUTER JOIN bdb_ValueCustomersState VCS
                ON VCS.val_id = VAL.val_id
  WHERE MI.MenuItemID = @menuItemID@
  ORDER BY VAL.PROP_ID, VAL.VAL_DISPLAYORDER, PC.COL_NUMBER ";

            sqlParameters = new SqlParameterCollection();
            // The current interface language selects property, column, unit and sentence text. A
            // missing translation gives the '#...#' fallback or a NULL, and the cell is kept.
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // jalvirenNr is used twice inside VIRT, for the product itself and for its entries in
            // BDB_VirtProducts.
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            // menuItemID filters MI. The ViewID and Link-prefix self-join adds the item's
            // descendant menu items, as in the plain-property query.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            // ORDER BY property, display order and column number lists cells row by row. For two
            // rows of three columns the order is (1,1), (1,2), (1,3), (2,1), (2,2), (2,3), read as
            // (display order, column).
            return dac.GetDataSet<DataSet>(selectPart, sqlParameters
                                                              , tableName);

        }

        /// <summary>
        /// Subroutine to list the product details for propertyparts used in ListValuesByMenuItemID()
        /// </summary>
        private static DataSet ListValuesForPropertyPartsByPropertyId(int propertyId, int jalvirenNr, DBAccess dac, string tableName)
        {
            // Counterpart of ListValuesForPropertyParts for a single property id, used by
            // ListPropertyValuesByPropertyIdProductNumber.
            CommonMethods.InitMethod();
            SqlParameterCollection sqlParameters;

            string concatenate = dac.GetConcatString();

            StringBuilder selectPart = new StringBuilder();

            // Cell rows for a single property, in the same layout as ListValuesForPropertyParts
            // without the menu link, customer state, source and real_val_id columns. val_id is
            // again -1 - prop_id, and col_number orders the cells within each display order.
            selectPart.Append("SELECT   -1 - val.prop_id                        AS val_id, ");
            selectPart.Append("         val.prod_bignr                          AS prod_bignr, ");
            selectPart.Append("         val.prop_id                             AS prop_id, ");
            selectPart.Append("         val.val_displayorder                    AS val_displayorder, ");
            selectPart.Append("         val.dtyp_id                             AS dtyp_id, ");
            selectPart.Append("         val.val_int                             AS val_int, ");
            selectPart.Append("         val.val_float                           AS val_float, ");
            selectPart.Append("         val.val_text                            AS val_text, ");
            selectPart.Append("         val.val_rangelower                      AS val_rangelower, ");
            selectPart.Append("         val.val_rangelowerop                    AS val_rangelowerop, ");
            selectPart.Append("         val.val_rangeupper                      AS val_rangeupper, ");
            selectPart.Append("         val.val_rangeupperop                    AS val_rangeupperop, ");
            selectPart.Append("         pc.col_id                               AS col_id, ");
            selectPart.Append("         Coalesce(pd.pdes_name,'#PROPNAME' " + concatenate + " Cast(p.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_name, ");
            selectPart.Append("         Coalesce(pd.pdes_display,'#PROPDISP' " + concatenate + " Cast(p.prop_id AS VARCHAR(50)) " + concatenate + " '#') AS pdes_display, ");
            selectPart.Append("         Coalesce(cd.col_name,'#COLNAME' " + concatenate + " Cast(pc.col_id AS VARCHAR(50)) " + concatenate + " '#') AS col_name, ");
            selectPart.Append("         s.sent_desc                             AS sent_desc, ");
            selectPart.Append("         s.sent_offcode                          AS sent_offcode, ");
            selectPart.Append("         Coalesce(val.unit_id,pc.unit_defaultid) AS unit_defaultid, ");
            selectPart.Append("         Coalesce(vud.udes_desc,pcud.udes_desc)  AS udes_desc, ");
            selectPart.Append("         pic.pict_id                             AS pict_id, ");
            selectPart.Append("         pic.pict_thumb                          AS pict_data, ");
            selectPart.Append("         pic.pict_name                           AS pict_name, ");
            selectPart.Append("         pc.col_number                           AS col_number ");
            selectPart.Append("FROM     bdb_properties p ");
            selectPart.Append("         INNER JOIN bdb_propcolumns pc ");
            // The property restriction sits in this ON clause. Property rows for other ids find no
            // partner here and drop out of the inner join.
            selectPart.Append("           ON p.prop_id = @propId@ ");
            selectPart.Append("              AND pc.prop_id = p.prop_id ");
            selectPart.Append("         LEFT OUTER JOIN bdb_propdesc pd ");
            selectPart.Append("           ON p.prop_id = pd.prop_id ");
            selectPart.Append("              AND pd.lang_id = @langID@ ");
            selectPart.Append("         LEFT OUTER JOIN bdb_unitdesc pud ");
            selectPart.Append("           ON p.unit_defaultid = pud.unit_id ");
            selectPart.Append("              AND pud.lang_id = @langID@ ");
            selectPart.Append("         LEFT OUTER JOIN bdb_columndesc cd ");
            selectPart.Append("           ON pc.col_id = cd.col_id ");
            selectPart.Append("              AND cd.lang_id = @langID@ ");
            selectPart.Append("         LEFT OUTER JOIN bdb_unitdesc pcud ");
            selectPart.Append("           ON pc.unit_defaultid = pcud.unit_id ");
            selectPart.Append("              AND pcud.lang_id = @langID@ ");
            selectPart.Append("         INNER JOIN (SELECT v.* ");
            selectPart.Append("                     FROM   (SELECT @jalvirenNr@ AS bignr ");
            selectPart.Append("                             UNION  ");
            selectPart.Append("                             SELECT virt_prod_bignr AS bignr ");
            selectPart.Append("                             FROM   bdb_virtproducts vp ");
            selectPart.Append("                             WHERE  vp.prod_bignr = @jalvirenNr@) virt ");
            selectPart.Append("                            INNER JOIN bdb_values v ");
            // This VAL subquery has no prop_id filter of its own. It is narrowed to the property
            // by the join p.prop_id = val.prop_id and to defined columns by col_number = col_id.
            selectPart.Append("                              ON virt.bignr = v.prod_bignr) val ");
            selectPart.Append("           ON p.prop_id = val.prop_id ");
            selectPart.Append("              AND pc.col_number = val.col_id ");
            selectPart.Append("         LEFT OUTER JOIN bdb_unitdesc vud ");
            selectPart.Append("           ON val.unit_id = vud.unit_id ");
            selectPart.Append("              AND vud.lang_id = @langID@ ");
            selectPart.Append("         LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            selectPart.Append("           ON SD.sent_id = val.sent_id ");
            selectPart.Append("         LEFT OUTER JOIN bdb_sentences s ");
            selectPart.Append("           ON val.sent_id = s.sent_id ");
            selectPart.Append("              AND s.lang_id = @langID@ ");
            selectPart.Append("         LEFT OUTER JOIN bdb_pictures pic ");
            selectPart.Append("           ON pic.pict_id = s.pict_id ");
            selectPart.Append("         LEFT OUTER JOIN bdb_pictures picdef ");
            selectPart.Append("           ON picdef.pict_id = SD.pict_id ");
            selectPart.Append("ORDER BY val.prop_id, ");
            selectPart.Append("         val.val_displayorder, ");
            // Rows come back in the same property, display order and column order as the menu-item
            // variant.
            selectPart.Append("         pc.col_number");


            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            sqlParameters.Add("jalvirenNr", jalvirenNr, DbType.Int32);
            sqlParameters.Add("propId", propertyId, DbType.Int32, System.Data.ParameterDirection.Input);

            return dac.GetDataSet<DataSet>(selectPart.ToString(), sqlParameters
                                                              , tableName);
        }

        /// <summary>
        /// Subroutine to list the property descriptions with values for all properties without columns used in ListPropertyDescWithValuesByMenuItemID(...)
        /// </summary>
        private static DataSet ListPropertyDescWithValuesWithoutColumns(Guid menuItemID, List<int> jalvirenNr, DBAccess dac, string tableName, bool showAll)
        {
            // Receives the caller's open connection and a list of product numbers. The list is
            // expanded into SQL text instead of being bound as parameters.
            CommonMethods.InitMethod();

            string concatenate = dac.GetConcatString();

            SqlParameterCollection sqlParameters;
            StringWriter sb = new StringWriter();

            // Returns property descriptions with their values for the menu item itself only. MI
            // joins MP directly, without the Link-prefix widening used by
            // ListValuesForPropertiesWithoutColumns. Names fall back to P.prop_DefaultDescription
            // rather than '#PROPNAME#' markers. Pictures fall back from the translated sentence's
            // picture to the picture of the sentence definition.
            sb.WriteLine("	SELECT	VAL.val_id AS val_id, ");
            sb.WriteLine("			VAL.prod_bignr AS prod_bignr, ");
            sb.WriteLine("			P.prop_id AS prop_id, ");
            sb.WriteLine("			VAL.col_id AS col_id, ");
            sb.WriteLine("			VAL.unit_id AS unit_id, ");
            sb.WriteLine("			VAL.val_DisplayOrder AS val_DisplayOrder, ");
            sb.WriteLine("			VAL.val_IsCreated AS val_IsCreated, ");
            sb.WriteLine("			VAL.val_IsUpdated AS val_IsUpdated, ");
            sb.WriteLine("			VAL.val_IsDeleted AS val_IsDeleted, ");
            sb.WriteLine("			VAL.dtyp_id AS dtyp_id, ");
            sb.WriteLine("			VAL.val_int AS val_int, ");
            sb.WriteLine("			VAL.val_float AS val_float, ");
            sb.WriteLine("			VAL.val_text AS val_text, ");
            sb.WriteLine("			VAL.val_RangeLower AS val_RangeLower, ");
            sb.WriteLine("			VAL.val_RangeLowerOp AS val_RangeLowerOp, ");
            sb.WriteLine("			VAL.val_RangeUpper AS val_RangeUpper, ");
            sb.WriteLine("			VAL.val_RangeUpperOp AS val_RangeUpperOp, ");
            sb.WriteLine("			VAL.sent_id AS sent_id, ");
            sb.WriteLine("			VAL.csent_id AS csent_id,  ");
            sb.WriteLine("			COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS pdes_name, ");
            sb.WriteLine("			COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS pdes_display, ");
            sb.WriteLine("			COALESCE(S.sent_desc, SD.sent_desc) AS sent_desc, ");
            sb.WriteLine("			COALESCE(S.sent_offcode, SD.sent_offCode) AS sent_offcode, ");
            sb.WriteLine("			VAL.unit_id AS unit_DefaultId, ");
            sb.WriteLine("			VUD.udes_desc AS udes_desc, ");
            sb.WriteLine("			COALESCE(PIC.pict_id, PICDEF.pict_id) AS pict_id, ");
            sb.WriteLine("			COALESCE(PIC.pict_dataLR, PICDEF.pict_dataLR) AS pict_data, ");
            sb.WriteLine("			COALESCE(PIC.pict_name, PICDEF.pict_name) AS pict_name, ");
            sb.WriteLine("			MI.link AS link, ");
            sb.WriteLine("			MP.display_order AS display_order, ");
            sb.WriteLine("			VAL.vcs_state, ");
            sb.WriteLine("			VAL.virt_prod_bignr, ");
            sb.WriteLine("			VAL.virt_order, ");
            sb.WriteLine("			VAL.val_date, ");
            sb.WriteLine("			VAL.val_decimal, ");
            sb.WriteLine("			P.prop_Char AS RangeOperand ");
            sb.WriteLine("   FROM app_MenuItems MI ");
            sb.WriteLine("	INNER JOIN app_MenuProperties MP ");
            sb.WriteLine("		ON	MI.MenuItemID = MP.MenuItemID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_PropDesc PD ");
            sb.WriteLine("		ON	MP.prop_id = PD.prop_id AND ");
            sb.WriteLine("			PD.lang_id = @langID@ ");
            sb.WriteLine("	INNER JOIN BDB_Properties P ");
            sb.WriteLine("		ON	MP.prop_id = P.prop_id ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_UnitDesc PUD ");
            sb.WriteLine("		ON P.unit_DefaultId = PUD.unit_id AND ");
            sb.WriteLine("			PUD.lang_id = @langID@ ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_PropColumns PC ");
            sb.WriteLine("		ON MP.prop_id = PC.prop_id ");
            // showAll decides whether properties with no value still appear. LEFT OUTER JOIN keeps
            // them with NULL value columns, and INNER JOIN drops them. Example: a menu item with
            // properties 10 and 11, where only 10 has a value, gives two rows with showAll and one
            // row without.
            if (showAll) sb.WriteLine("	LEFT OUTER JOIN	");
            else sb.WriteLine("	INNER JOIN	");
            sb.WriteLine("		(	SELECT	V.val_id,  ");
            sb.WriteLine("		        	VIRT.jalvirenNr AS prod_bignr,  ");
            sb.WriteLine("		        	V.prop_id,  ");
            sb.WriteLine("		        	V.col_id,  ");
            sb.WriteLine("		        	V.unit_id,  ");
            sb.WriteLine("		        	V.val_DisplayOrder,  ");
            sb.WriteLine("		        	V.val_IsCreated,  ");
            sb.WriteLine("		        	V.val_IsUpdated,  ");
            sb.WriteLine("		        	V.val_IsDeleted,  ");
            sb.WriteLine("		        	V.dtyp_id,  ");
            sb.WriteLine("		        	V.val_int,  ");
            sb.WriteLine("		        	V.val_float,  ");
            sb.WriteLine("		        	V.val_text,  ");
            sb.WriteLine("		        	V.val_RangeLower,  ");
            sb.WriteLine("		        	V.val_RangeLowerOp,  ");
            sb.WriteLine("		        	V.val_RangeUpper,  ");
            sb.WriteLine("		        	V.val_RangeUpperOp,  ");
            sb.WriteLine("		        	V.sent_id,  ");
            sb.WriteLine("		        	V.csent_id,  ");
            sb.WriteLine("		        	V.last_sequence,  ");
            sb.WriteLine("		        	V.val_nodata,  ");
            sb.WriteLine("		        	V.val_remark,  ");
            sb.WriteLine("		        	V.val_date,  ");
            sb.WriteLine("		        	V.val_decimal,  ");
            sb.WriteLine("		        	V.last_user,  ");
            sb.WriteLine("		        	V.pict_id,  ");
            sb.WriteLine("			        VIRT.virt_prod_bignr, ");
            sb.WriteLine("			        VIRT.virt_order, ");
            sb.WriteLine("			        VCS.vcs_state ");
            // VIRT lists each requested product as its own virtual product with a NULL virt_order,
            // plus each BDB_VirtProducts entry of the requested products with its virt_order.
            // Values are read through virt_prod_bignr, while prod_bignr reports which requested
            // product the row belongs to.
            sb.WriteLine("   		FROM	(	SELECT	prod_bignr AS jalvirenNr, ");
            sb.WriteLine("		        			prod_bignr AS [virt_prod_bignr], ");
            sb.WriteLine("		        			NULL AS [virt_order] ");
            sb.WriteLine("						FROM bdb_Products ");
            // BuildSqlInClause is called once for bdb_Products and once for BDB_VirtProducts with
            // the same list. The first branch only yields numbers that exist in bdb_Products.
            sb.WriteLine("  						WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNr, false));
            sb.WriteLine(" 						UNION ");
            sb.WriteLine(" 						SELECT	prod_jalvirenNr AS jalvirenNr, ");
            sb.WriteLine("		        				virt_prod_bignr AS [virt_prod_bignr], ");
            sb.WriteLine("		        				virt_order AS [virt_order] ");
            sb.WriteLine(" 						FROM BDB_VirtProducts VP ");
            sb.WriteLine("  						WHERE VP.prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNr, false));
            sb.WriteLine(" 					) VIRT ");
            sb.WriteLine(" 			INNER JOIN BDB_Values V ");
            sb.WriteLine("				ON	VIRT.virt_prod_bignr = V.prod_jalvirenNr AND ");
            sb.WriteLine("		        	V.val_isDeleted IS NULL ");
            sb.WriteLine(" 			LEFT OUTER JOIN bdb_ValueCustomersState VCS ");
            sb.WriteLine("				ON VCS.val_id = V.val_id ");
            // Values with customer state 0 are excluded. Values with no bdb_ValueCustomersState
            // row (NULL) or with any other state pass.
            sb.WriteLine(" 			WHERE	VCS.vcs_state IS NULL OR ");
            sb.WriteLine(" 					VCS.vcs_state <> 0 ");
            sb.WriteLine(" 		) VAL ");
            sb.WriteLine("		ON	MP.prop_id = VAL.prop_id ");
            sb.WriteLine("   LEFT OUTER JOIN BDB_UnitDesc VUD ");
            sb.WriteLine("		ON	VAL.unit_id = VUD.unit_id AND ");
            sb.WriteLine("	        VUD.lang_id = @langID@ ");
            sb.WriteLine("   LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            sb.WriteLine("		ON	VAL.sent_id = SD.sent_id ");
            sb.WriteLine("   LEFT OUTER JOIN BDB_Sentences S ");
            sb.WriteLine("		ON	VAL.sent_id = S.sent_id AND ");
            sb.WriteLine("	        S.lang_id = @langID@ ");
            sb.WriteLine("   LEFT OUTER JOIN BDB_Pictures PIC ");
            sb.WriteLine("		ON	PIC.pict_id = S.pict_id ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_Pictures PICDEF ");
            sb.WriteLine("		ON	PICDEF.pict_id = SD.pict_id ");
            // PC.prop_id IS NULL keeps only properties without column definitions. Properties with
            // columns come from the other two helpers.
            sb.WriteLine("	WHERE	MI.MenuItemID = @menuItemID@ AND ");
            sb.WriteLine("    		PC.prop_id IS NULL ");
            // Sorting starts with the menu's property display order, so the output follows the
            // menu layout rather than prop_id order.
            sb.WriteLine("	ORDER BY	MP.DISPLAY_ORDER, ");
            sb.WriteLine("	  			VAL.VAL_DISPLAYORDER, ");
            sb.WriteLine("	  			PC.COL_NUMBER ");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // The product numbers are already in the SQL text, so the collection carries only
            // language and menu item.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            return dac.GetDataSet<DataSet>(sb.ToString(), sqlParameters
                                                              , tableName);

        }

        /// <summary>
        /// Subroutine to list the product details for all properties with columns 
        /// used in ListPropertyDescWithValuesByMenuItemID(...)
        /// </summary>
        private static DataSet ListPropertyDescWithValuesWithColumns(Guid menuItemID, List<int> jalvirenNrList, DBAccess dac, string tableName, bool showAll)
        {
            // Produces header rows for column-based properties of the menu item, for
            // ListPropertyDescWithValuesByMenuItemID.
            CommonMethods.InitMethod();


            string concatenate = dac.GetConcatString();

            SqlParameterCollection sqlParameters;

            StringWriter sb = new StringWriter();

            // Each column-based property gets a header row with VAL_ID -1 - PROP_ID, display order
            // 0 and col_id 0. For PROP_ID 42 the VAL_ID is -43. Names fall back to
            // P.prop_DefaultDescription. BDB_PROPERTIES is joined with LEFT OUTER, so a menu
            // property missing there still yields a row, with a NULL fallback.
            sb.WriteLine("	SELECT	DISTINCT -1 - MP.PROP_ID AS VAL_ID, ");
            sb.WriteLine("            NULL, ");
            sb.WriteLine("            MP.PROP_ID AS PROP_ID, ");
            sb.WriteLine("            0 AS VAL_DISPLAYORDER, ");
            sb.WriteLine("            0 AS COL_ID, ");
            sb.WriteLine("            COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS pdes_name, ");
            sb.WriteLine("            COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS pdes_display, ");
            sb.WriteLine("            MI.LINK AS LINK, ");
            sb.WriteLine("            MP.DISPLAY_ORDER AS DISPLAY_ORDER ");
            sb.WriteLine("	FROM APP_MENUITEMS MI ");
            sb.WriteLine("    INNER JOIN APP_MENUPROPERTIES MP ");
            sb.WriteLine("    	ON	MI.MENUITEMID = MP.MENUITEMID ");
            sb.WriteLine("    LEFT OUTER JOIN BDB_PROPERTIES P ");
            sb.WriteLine("    	ON	MP.PROP_ID = P.PROP_ID ");
            sb.WriteLine("    LEFT OUTER JOIN BDB_PROPDESC PD ");
            sb.WriteLine("    	ON	MP.PROP_ID = PD.PROP_ID AND ");
            sb.WriteLine("            PD.LANG_ID = @langID@ ");
            // The INNER JOIN to BDB_PROPCOLUMNS limits this pass to properties with at least one
            // column definition.
            sb.WriteLine("	INNER JOIN BDB_PROPCOLUMNS PC ");
            sb.WriteLine("		ON	MP.PROP_ID = PC.PROP_ID ");
            // Without showAll, a header appears only if some value of the listed products or their
            // virtual products fills a defined column of the property, and that value is not in
            // customer state 0. With showAll the value join is left out, and every column-based
            // property of the menu item gets a header.
            if (!showAll)
            {
                sb.WriteLine("	INNER JOIN	(	SELECT	V.val_id,  ");
                sb.WriteLine("	                   	VIRT.jalvirenNr AS prod_bignr,  ");
                sb.WriteLine("	                	V.prop_id,  ");
                sb.WriteLine("	                	V.col_id,  ");
                sb.WriteLine("	                	V.unit_id,  ");
                sb.WriteLine("			        	V.val_DisplayOrder,  ");
                sb.WriteLine("	        			V.val_IsCreated,  ");
                sb.WriteLine("			        	V.val_IsUpdated,  ");
                sb.WriteLine("			        	V.val_IsDeleted,  ");
                sb.WriteLine("			        	V.dtyp_id,  ");
                sb.WriteLine("			        	V.val_int,  ");
                sb.WriteLine("			        	V.val_float,  ");
                sb.WriteLine("			        	V.val_text,  ");
                sb.WriteLine("			        	V.val_RangeLower,  ");
                sb.WriteLine("			        	V.val_RangeLowerOp,  ");
                sb.WriteLine("			        	V.val_RangeUpper,  ");
                sb.WriteLine("			        	V.val_RangeUpperOp,  ");
                sb.WriteLine("			        	V.sent_id,  ");
                sb.WriteLine("			        	V.csent_id,  ");
                sb.WriteLine("			        	V.last_sequence,  ");
                sb.WriteLine("			        	V.val_nodata,  ");
                sb.WriteLine("			        	V.val_remark,  ");
                sb.WriteLine("			        	V.val_date,  ");
                sb.WriteLine("			        	V.val_decimal,  ");
                sb.WriteLine("			        	V.last_user,  ");
                sb.WriteLine("			        	V.pict_id,  ");
                sb.WriteLine("				        VIRT.virt_prod_bignr, ");
                sb.WriteLine("				        VIRT.virt_order, ");
                sb.WriteLine("				        VCS.vcs_state ");
                sb.WriteLine("   	    	FROM	(	SELECT	prod_bignr AS jalvirenNr, ");
                sb.WriteLine("		        				        prod_bignr AS [virt_prod_bignr], ");
                sb.WriteLine("		        		        			NULL AS [virt_order] ");
                sb.WriteLine("				        		FROM bdb_Products ");
                // Both BuildSqlInClause calls use the same list, so the product and
                // virtual-product branches cover the same requested numbers.
                sb.WriteLine("		  		        		WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
                sb.WriteLine(" 		        		        UNION ");
                sb.WriteLine(" 		        		        SELECT	prod_jalvirenNr AS jalvirenNr, ");
                sb.WriteLine("		                				virt_prod_bignr AS [virt_prod_bignr], ");
                sb.WriteLine("		                				virt_order AS [virt_order] ");
                sb.WriteLine(" 		        		        FROM BDB_VirtProducts VP ");
                sb.WriteLine("		  		        	        WHERE VP.prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
                sb.WriteLine("		        		        ) VIRT ");
                sb.WriteLine("					INNER JOIN BDB_VALUES V ");
                sb.WriteLine("						ON	VIRT.virt_prod_bignr = V.PROD_BIGNR AND ");
                sb.WriteLine("							V.val_isDeleted IS NULL ");
                sb.WriteLine("					LEFT OUTER JOIN bdb_ValueCustomersState VCS ");
                sb.WriteLine("						ON	VCS.val_id = V.val_id ");
                sb.WriteLine("					WHERE	VCS.vcs_state IS NULL OR ");
                sb.WriteLine("						    	VCS.vcs_state <> 0 ");
                sb.WriteLine("				) VAL ");
                sb.WriteLine("		ON	MP.PROP_ID = VAL.PROP_ID AND ");
                // Matching on column number means only values stored in a defined column make the
                // header appear.
                sb.WriteLine("			PC.COL_NUMBER = VAL.COL_ID ");
            }
            // DISTINCT collapses the many per-value rows of the join into one header per property,
            // link and display order.
            sb.WriteLine("	WHERE MI.MENUITEMID = @menuItemID@ ");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            // The rows go into the caller's tblProperties through the table name, alongside the
            // plain property rows from the first pass.
            return dac.GetDataSet<DataSet>(sb.ToString(), sqlParameters
                                                              , tableName);
        }

        /// <summary>
        /// Subroutine to list the product details for propertyparts 
        /// used in ListPropertyDescWithValuesByMenuItemID(...)
        /// </summary>
        private static DataSet ListPropertyDescWithValuesForPropertyParts(Guid menuItemID, List<int> jalvirenNrList, DBAccess dac, string tableName, bool showAll)
        {
            // Produces the cells of column-based properties for
            // ListPropertyDescWithValuesByMenuItemID, named after tblPropertyParts.
            CommonMethods.InitMethod();

            string concatenate = dac.GetConcatString();

            SqlParameterCollection sqlParameters;

            StringWriter sb = new StringWriter();

            // Returns one row per cell of the menu item's column-based properties, each matched to
            // its column by PC.COL_NUMBER = VAL.COL_ID. VAL_ID is set to -1 - PROP_ID so the cells
            // line up with the header rows of ListPropertyDescWithValuesWithColumns. Column names
            // fall back to col_DefaultDescription, and sentence and picture data fall back to the
            // sentence definition.
            sb.WriteLine("	SELECT	-1 - P.PROP_ID AS VAL_ID, ");
            sb.WriteLine("			VAL.PROD_BIGNR AS PROD_BIGNR, ");
            sb.WriteLine("			P.PROP_ID AS PROP_ID, ");
            sb.WriteLine("			VAL.VAL_DISPLAYORDER AS VAL_DISPLAYORDER, ");
            sb.WriteLine("			VAL.DTYP_ID AS DTYP_ID, ");
            sb.WriteLine("			VAL.VAL_INT AS VAL_INT, ");
            sb.WriteLine("			VAL.VAL_FLOAT AS VAL_FLOAT, ");
            sb.WriteLine("			VAL.VAL_TEXT AS VAL_TEXT, ");
            sb.WriteLine("			VAL.VAL_RANGELOWER AS VAL_RANGELOWER, ");
            sb.WriteLine("			VAL.VAL_RANGELOWEROP AS VAL_RANGELOWEROP, ");
            sb.WriteLine("			VAL.VAL_RANGEUPPER AS VAL_RANGEUPPER, ");
            sb.WriteLine("			VAL.VAL_RANGEUPPEROP AS VAL_RANGEUPPEROP, ");
            sb.WriteLine("			PC.COL_ID AS COL_ID, ");
            sb.WriteLine("			COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS pdes_name, ");
            sb.WriteLine("			COALESCE(PD.pdes_display, P.prop_DefaultDescription) AS pdes_display, ");
            // col_DefaultDescription is unqualified. It resolves to whichever joined table defines
            // that column.
            sb.WriteLine("			COALESCE(CD.col_name, col_DefaultDescription) AS col_name, ");
            sb.WriteLine("			COALESCE(S.SENT_DESC, SD.sent_desc) AS SENT_DESC, ");
            sb.WriteLine("			COALESCE(S.SENT_OFFCODE, SD.sent_offCode) AS SENT_OFFCODE, ");
            sb.WriteLine("			VAL.UNIT_ID AS UNIT_DEFAULTID, ");
            sb.WriteLine("			VUD.UDES_DESC AS UDES_DESC, ");
            sb.WriteLine("			COALESCE(PIC.PICT_ID, PICDEF.pict_id) AS PICT_ID, ");
            sb.WriteLine("			COALESCE(PIC.PICT_DATALR, PICDEF.pict_dataLR) AS PICT_DATA, ");
            sb.WriteLine("			COALESCE(PIC.PICT_NAME, PICDEF.pict_name) AS PICT_NAME, ");
            sb.WriteLine("			PC.COL_NUMBER       AS col_Number, ");
            sb.WriteLine("			VAL.virt_prod_bignr AS virt_prod_bignr, ");
            sb.WriteLine("			VAL.virt_order      AS virt_order, ");
            sb.WriteLine("			VAL.val_date        AS val_date, ");
            sb.WriteLine("			PC.col_Char AS RangeOperand ");
            sb.WriteLine("	FROM APP_MENUITEMS MI ");
            sb.WriteLine("	INNER JOIN APP_MENUPROPERTIES MP ");
            sb.WriteLine("		ON	MI.MENUITEMID = MP.MENUITEMID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_PROPDESC PD ");
            sb.WriteLine("		ON	MP.PROP_ID = PD.PROP_ID AND ");
            sb.WriteLine("			PD.LANG_ID = @langID@ ");
            sb.WriteLine("	INNER JOIN BDB_PROPERTIES P ");
            sb.WriteLine("		ON	MP.PROP_ID = P.PROP_ID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_UNITDESC PUD ");
            sb.WriteLine("		ON	P.UNIT_DEFAULTID = PUD.UNIT_ID AND ");
            sb.WriteLine("			PUD.LANG_ID = @langID@ ");
            sb.WriteLine("	INNER JOIN BDB_PROPCOLUMNS PC ");
            sb.WriteLine("		ON	MP.PROP_ID = PC.PROP_ID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_COLUMNDESC CD ");
            sb.WriteLine("		ON	PC.COL_ID = CD.COL_ID AND ");
            sb.WriteLine("			CD.LANG_ID = @langID@ ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_UNITDESC PCUD ");
            sb.WriteLine("		ON	PC.UNIT_DEFAULTID = PCUD.UNIT_ID AND ");
            sb.WriteLine("			PCUD.LANG_ID = @langID@ ");
            // With showAll, the LEFT OUTER JOIN yields at least one row per column definition even
            // without values, with NULL value columns. INNER JOIN keeps only columns that hold a
            // value.
            if (showAll)
                sb.WriteLine("	LEFT OUTER JOIN	");
            else
                sb.WriteLine("	INNER JOIN	");
            sb.WriteLine("(	SELECT	V.val_id,  ");
            sb.WriteLine("			VIRT.jalvirenNr AS prod_bignr,  ");
            sb.WriteLine("			V.prop_id,  ");
            sb.WriteLine("			V.col_id,  ");
            sb.WriteLine("			V.unit_id,  ");
            sb.WriteLine("			V.val_DisplayOrder,  ");
            sb.WriteLine("			V.val_IsCreated,  ");
            sb.WriteLine("			V.val_IsUpdated,  ");
            sb.WriteLine("			V.val_IsDeleted,  ");
            sb.WriteLine("			V.dtyp_id,  ");
            sb.WriteLine("			V.val_int,  ");
            sb.WriteLine("			V.val_float,  ");
            sb.WriteLine("			V.val_text,  ");
            sb.WriteLine("			V.val_RangeLower,  ");
            sb.WriteLine("			V.val_RangeLowerOp,  ");
            sb.WriteLine("			V.val_RangeUpper,  ");
            sb.WriteLine("			V.val_RangeUpperOp,  ");
            sb.WriteLine("			V.sent_id,  ");
            sb.WriteLine("			V.csent_id,  ");
            sb.WriteLine("			V.last_sequence,  ");
            sb.WriteLine("			V.val_nodata,  ");
            sb.WriteLine("			V.val_remark,  ");
            sb.WriteLine("			V.val_date,  ");
            sb.WriteLine("			V.val_decimal,  ");
            sb.WriteLine("			V.last_user,  ");
            sb.WriteLine("			V.pict_id,  ");
            sb.WriteLine("			VIRT.virt_prod_bignr, ");
            sb.WriteLine("			VIRT.virt_order, ");
            sb.WriteLine("			VCS.vcs_state ");
            // VIRT and the customer-state filter are the same as in
            // ListPropertyDescWithValuesWithoutColumns, so both passes see the same set of values
            // for the same product list.
            sb.WriteLine("	FROM	(	SELECT	prod_bignr AS jalvirenNr, ");
            sb.WriteLine("					prod_bignr AS [virt_prod_bignr], ");
            sb.WriteLine("					NULL AS [virt_order] ");
            sb.WriteLine("				FROM bdb_Products ");
            sb.WriteLine("				WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
            sb.WriteLine("				UNION ");
            sb.WriteLine("				SELECT	prod_jalvirenNr AS jalvirenNr, ");
            sb.WriteLine("					virt_prod_bignr AS [virt_prod_bignr], ");
            sb.WriteLine("					virt_order AS [virt_order] ");
            sb.WriteLine("				FROM BDB_VirtProducts VP ");
            sb.WriteLine("				WHERE VP.prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
            sb.WriteLine("			) VIRT ");
            sb.WriteLine("	INNER JOIN BDB_VALUES V ");
            sb.WriteLine("		ON	VIRT.virt_prod_bignr = V.PROD_BIGNR AND ");
            sb.WriteLine("			V.val_isDeleted IS NULL ");
            sb.WriteLine("	LEFT OUTER JOIN bdb_ValueCustomersState VCS ");
            sb.WriteLine("		ON	VCS.val_id = V.val_id ");
            sb.WriteLine("	WHERE	VCS.vcs_state IS NULL OR ");
            sb.WriteLine("			VCS.vcs_state <> 0 ");
            sb.WriteLine(") VAL ");
            // A value becomes a cell only if its col_id equals a defined column number of its
            // property.
            sb.WriteLine("		ON	MP.PROP_ID = VAL.PROP_ID AND ");
            sb.WriteLine("			PC.COL_NUMBER = VAL.COL_ID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_UNITDESC VUD ");
            sb.WriteLine("		ON	VAL.UNIT_ID = VUD.UNIT_ID AND ");
            sb.WriteLine("			VUD.LANG_ID = @langID@ ");
            sb.WriteLine("	LEFT OUTER JOIN bdb_SentenceDefinition SD ");
            sb.WriteLine("		ON	VAL.sent_id = SD.sent_id ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_SENTENCES S ");
            sb.WriteLine("		ON	VAL.SENT_ID = S.SENT_ID AND ");
            sb.WriteLine("			S.LANG_ID = @langID@ ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_PICTURES PIC ");
            sb.WriteLine("		ON	PIC.PICT_ID = S.PICT_ID ");
            sb.WriteLine("	LEFT OUTER JOIN BDB_PICTURES PICDEF ");
            sb.WriteLine("		ON	PICDEF.PICT_ID = SD.PICT_ID ");
            sb.WriteLine("	WHERE MI.MENUITEMID = @menuItemID@ ");
            // Cells are ordered by menu display order, then row display order, then column number.
            // Each table row's cells therefore come in column order.
            sb.WriteLine("	ORDER BY MP.DISPLAY_ORDER, VAL.VAL_DISPLAYORDER, PC.COL_NUMBER ");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // The product numbers are embedded in the SQL text. Only language and menu item are
            // bound.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);

            return dac.GetDataSet<DataSet>(sb.ToString(), sqlParameters
                                                              , tableName);

        }

        /// <summary>
        /// Adds property cell rows for every product in formSectionValues.tblComposition to the
        /// same dataset's tblPropertyParts. The same instance is returned, so the caller's dataset
        /// is changed in place.
        /// </summary>
        public static tdsFormSectionValues ListValuesForFormSectionsByMenuItemID(Guid menuItemID, tdsFormSectionValues formSectionValues, bool showAll)
        {
            SqlParameterCollection sqlParameters;
            StringWriter selectPart;

            MethodInfo methodInfo = CommonMethods.InitMethod();
            //Set DB Connection Object
            DBAccess dac = DBAccessFactory.CreateDac();

            // The concatenation operator is read from the DBAccess before Connect is called.
            string concatenate = dac.GetConcatString();

            //store bignrs
            List<int> jalvirenNrList = new List<int>();
            // Each composition row contributes its ingr_bignr. A number listed twice yields no
            // extra rows, because VIRT is built with UNION.
            foreach (tdsFormSectionValues.tblCompositionRow row in formSectionValues.tblComposition.Rows)
            {
                jalvirenNrList.Add(row.ingr_bignr);
            }

            selectPart = new StringWriter();

            // Unlike the other cell queries, this one also covers properties without columns. PC
            // is LEFT JOINed, and the value join compares COALESCE(PC.col_number, 1) with
            // VAL.col_id, so a property without column definitions matches values stored with
            // col_id 1.
            selectPart.WriteLine("	SELECT	-1 - P.prop_id                                          AS val_id, ");
            selectPart.WriteLine("			VAL.prod_bignr                                          AS prod_bignr, ");
            selectPart.WriteLine("			P.prop_id                                               AS prop_id, ");
            selectPart.WriteLine("			VAL.val_displayorder                                    AS val_displayorder, ");
            selectPart.WriteLine("			VAL.dtyp_id                                             AS dtyp_id, ");
            selectPart.WriteLine("			VAL.val_int                                             AS val_int, ");
            selectPart.WriteLine("			VAL.val_float                                           AS val_float, ");
            selectPart.WriteLine("			VAL.val_text                                            AS val_text, ");
            selectPart.WriteLine("			VAL.val_rangelower                                      AS val_rangelower, ");
            selectPart.WriteLine("			VAL.val_rangelowerop                                    AS val_rangelowerop, ");
            selectPart.WriteLine("			VAL.val_rangeupper                                      AS val_rangeupper, ");
            selectPart.WriteLine("			VAL.val_rangeupperop                                    AS val_rangeupperop, ");
            selectPart.WriteLine("			VAL.val_date                                            AS val_date, ");
            selectPart.WriteLine("			VAL.val_decimal                                         AS val_decimal, ");
            selectPart.WriteLine("			PC.col_id                                               AS col_id, ");
            selectPart.WriteLine("			COALESCE(PD.pdes_name, P.prop_defaultdescription)       AS pdes_name, ");
            selectPart.WriteLine("			COALESCE(PD.pdes_display, P.prop_defaultdescription)    AS pdes_display, ");
            selectPart.WriteLine("			COALESCE(CD.col_name, col_defaultdescription)           AS col_name, ");
            selectPart.WriteLine("			COALESCE(S.sent_desc, SD.sent_desc)              AS sent_desc, ");
            selectPart.WriteLine("			COALESCE(S.sent_offcode, SD.sent_offcode)               AS sent_offcode, ");
            selectPart.WriteLine("			VAL.unit_id                                             AS unit_defaultid, ");
            selectPart.WriteLine("			VUD.udes_desc                                           AS udes_desc, ");
            selectPart.WriteLine("			COALESCE(PIC.pict_id, PICDEF.pict_id)                   AS pict_id, ");
            selectPart.WriteLine("			COALESCE(PIC.pict_datalr, PICDEF.pict_datalr)           AS pict_data, ");
            selectPart.WriteLine("			COALESCE(PIC.pict_name, PICDEF.pict_name)               AS pict_name, ");
            // The reported column number prefers the value's col_id, then the defined column
            // number, then 1. For a property without columns and without a value under showAll,
            // the result is 1.
            selectPart.WriteLine("			COALESCE(VAL.col_id, PC.col_number, 1)                  AS col_number, ");
            selectPart.WriteLine("			VAL.virt_prod_bignr                                     AS virt_prod_bignr, ");
            selectPart.WriteLine("			VAL.virt_order                                          AS virt_order, ");
            selectPart.WriteLine("			PC.col_char                                             AS rangeoperand ");
            selectPart.WriteLine("	FROM app_menuitems MI ");
            selectPart.WriteLine("	INNER JOIN app_menuproperties MP ");
            selectPart.WriteLine("		ON	MI.menuitemid = MP.menuitemid ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_propdesc PD ");
            selectPart.WriteLine("		ON	MP.prop_id = PD.prop_id AND ");
            selectPart.WriteLine("			PD.lang_id = @langID@ ");
            selectPart.WriteLine("	INNER JOIN bdb_properties P ");
            selectPart.WriteLine("		ON	MP.prop_id = P.prop_id ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_unitdesc PUD ");
            selectPart.WriteLine("		ON	P.unit_defaultid = PUD.unit_id AND ");
            selectPart.WriteLine("			PUD.lang_id = @langID@ ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_propcolumns PC ");
            selectPart.WriteLine("		ON	MP.prop_id = PC.prop_id ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_columndesc CD ");
            selectPart.WriteLine("		ON	PC.col_id = CD.col_id AND ");
            selectPart.WriteLine("			CD.lang_id = @langID@ ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_unitdesc PCUD ");
            selectPart.WriteLine("		ON	PC.unit_defaultid = PCUD.unit_id AND ");
            selectPart.WriteLine("			PCUD.lang_id = @langID@ ");
            // With showAll, every property of the menu item keeps at least one row even when no
            // listed product has a value for it. Without showAll, only properties with values
            // appear.
            if (showAll)
                selectPart.WriteLine("	LEFT OUTER JOIN	");
            else
                selectPart.WriteLine("	INNER JOIN	");
            selectPart.WriteLine("	(	SELECT	V.val_id,  ");
            selectPart.WriteLine("							VIRT.bignr AS prod_bignr,  ");
            selectPart.WriteLine("							V.prop_id,  ");
            selectPart.WriteLine("							V.col_id,  ");
            selectPart.WriteLine("							V.unit_id,  ");
            selectPart.WriteLine("							V.val_displayorder,  ");
            selectPart.WriteLine("							V.val_iscreated,  ");
            selectPart.WriteLine("							V.val_isupdated,  ");
            selectPart.WriteLine("							V.val_isdeleted,  ");
            selectPart.WriteLine("							V.dtyp_id,  ");
            selectPart.WriteLine("							V.val_int,  ");
            selectPart.WriteLine("							V.val_float,  ");
            selectPart.WriteLine("							V.val_text,  ");
            selectPart.WriteLine("							V.val_rangelower,  ");
            selectPart.WriteLine("							V.val_rangelowerop,  ");
            selectPart.WriteLine("							V.val_rangeupper,  ");
            selectPart.WriteLine("							V.val_rangeupperop,  ");
            selectPart.WriteLine("							V.sent_id,  ");
            selectPart.WriteLine("							V.csent_id,  ");
            selectPart.WriteLine("							V.last_sequence,  ");
            selectPart.WriteLine("							V.val_nodata,  ");
            selectPart.WriteLine("							V.val_remark,  ");
            selectPart.WriteLine("							V.val_date,  ");
            selectPart.WriteLine("							V.val_decimal,  ");
            selectPart.WriteLine("							V.last_user,  ");
            selectPart.WriteLine("							V.pict_id,  ");
            selectPart.WriteLine("							VIRT.virt_prod_bignr, ");
            selectPart.WriteLine("							VIRT.virt_order, ");
            selectPart.WriteLine("							VCS.vcs_state ");
            // Here VIRT takes bignr from prod_bignr in both branches. The result's prod_bignr is
            // therefore the ingredient number from the composition, while values are read through
            // virt_prod_bignr.
            selectPart.WriteLine("					FROM	(	SELECT	prod_bignr AS bignr, ");
            selectPart.WriteLine("										prod_bignr AS [virt_prod_bignr], ");
            selectPart.WriteLine("										null AS [virt_order] ");
            selectPart.WriteLine("								FROM bdb_products ");
            selectPart.WriteLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
            selectPart.WriteLine("								UNION ");
            selectPart.WriteLine("								SELECT	prod_bignr AS bignr, ");
            selectPart.WriteLine("										virt_prod_bignr AS [virt_prod_bignr], ");
            selectPart.WriteLine("										virt_order AS [virt_order] ");
            selectPart.WriteLine("								FROM bdb_virtproducts");
            selectPart.WriteLine("								WHERE prod_bignr " + GlobalFunctions.BuildSqlInClause(jalvirenNrList, false));
            selectPart.WriteLine("							) VIRT ");
            selectPart.WriteLine("					INNER JOIN bdb_values V ");
            selectPart.WriteLine("						ON	VIRT.virt_prod_bignr = V.prod_bignr AND ");
            selectPart.WriteLine("							V.val_isdeleted IS NULL ");
            selectPart.WriteLine("					LEFT OUTER JOIN bdb_valuecustomersstate VCS ");
            selectPart.WriteLine("						ON	VCS.val_id = V.val_id ");
            // As in the other list-based helpers, values in customer state 0 are dropped, and
            // values without a state row are kept.
            selectPart.WriteLine("					WHERE	VCS.vcs_state IS NULL OR ");
            selectPart.WriteLine("							VCS.vcs_state <> 0 ");
            selectPart.WriteLine("				) VAL ");
            selectPart.WriteLine("		ON	MP.prop_id = VAL.prop_id AND ");
            // COALESCE(PC.col_number, 1) lets a property with no column rows match a value stored
            // with col_id 1. A value with col_id 2 on such a property is not matched.
            selectPart.WriteLine("			COALESCE(PC.col_number, 1) = VAL.col_id ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_unitdesc VUD ");
            selectPart.WriteLine("		ON	VAL.unit_id = VUD.unit_id AND ");
            selectPart.WriteLine("			VUD.lang_id = @langID@ ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_sentencedefinition SD ");
            selectPart.WriteLine("		ON	VAL.sent_id = SD.sent_id ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_sentences S ");
            selectPart.WriteLine("		ON	VAL.sent_id = S.sent_id AND ");
            selectPart.WriteLine("			S.lang_id = @langID@ ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_pictures PIC ");
            selectPart.WriteLine("		ON	PIC.pict_id = S.pict_id ");
            selectPart.WriteLine("	LEFT OUTER JOIN bdb_pictures PICDEF ");
            selectPart.WriteLine("		ON	PICDEF.pict_id = SD.pict_id ");
            selectPart.WriteLine("	WHERE MI.menuitemid = @menuItemID@ ");
            selectPart.WriteLine("	ORDER BY	MP.display_order, ");
            selectPart.WriteLine("				VAL.val_displayorder, ");
            selectPart.WriteLine("				PC.col_number ");

            sqlParameters = new SqlParameterCollection();
            sqlParameters.Add("langID", InterfaceBlock.Current.LanguageID, DbType.Int32);
            // The ingredient numbers are embedded in the text, so only language and menu item are
            // bound.
            sqlParameters.Add("menuItemID", menuItemID, DbType.Guid, System.Data.ParameterDirection.Input);
            // The DBAccess was created at the top but is connected only here. Leaving this block
            // disposes it.
            using (dac)
            {
                dac.Connect();
                Tracing.WriteLine(methodInfo, "Starting query 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Verbose);
                // The query result is named after tblPropertyParts, and its rows are then copied
                // over one by one.
                DataSet tmpSet = dac.GetDataSet<DataSet>(selectPart.ToString(), sqlParameters, formSectionValues.tblPropertyParts.TableName);
                Tracing.WriteLine(methodInfo, "Finished query 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Verbose);
                Tracing.WriteLine(methodInfo, "Starting data import from 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Verbose);
                // ImportRow copies each row into tblPropertyParts with its values and row state,
                // filling the columns whose names match. Rows already in the table stay, and the
                // imported rows follow them.
                foreach (DataRow row in tmpSet.Tables[0].Rows)
                {
                    formSectionValues.tblPropertyParts.ImportRow(row);
                }
                Tracing.WriteLine(methodInfo, "Finished data import from 'ListValuesForFormSectionsByMenuItemID'", TraceLevel.Verbose);
            }
            // The argument itself is returned, now holding the imported rows in addition to what
            // it held before.
            return formSectionValues;
        }

        /// <summary>
        /// List all property values(bdb_Values) by productnumber and propertyid 
        /// </summary>
        /// <param name="productNumber">the number of the product</param>
        /// <param name="propertyID">the number of the property</param>
        /// <returns></returns>
        public tdsbdb_Values ListValuesByPropertyID(int productNumber, int propertyID) 
        {
            // This is an instance method, unlike the static list methods around it, so it is
            // called on a bdb_Values object.
            CommonMethods.InitMethod();
            DBAccess dac = DBAccessFactory.CreateDac();
            using (dac)
            {
                dac.Connect();
                StringBuilder selectPart = new StringBuilder();
                selectPart.Append("SELECT [val_id] ");
                selectPart.Append("      ,[prod_bignr] ");
                selectPart.Append("      ,[prop_id] ");
                selectPart.Append("      ,[col_id] ");
                selectPart.Append("      ,[unit_id] ");
                selectPart.Append("      ,[val_DisplayOrder] ");
                selectPart.Append("      ,[val_IsCreated] ");
                selectPart.Append("      ,[val_IsUpdated] ");
                selectPart.Append("      ,[val_IsDeleted] ");
                selectPart.Append("      ,[dtyp_id] ");
                selectPart.Append("      ,[val_int] ");
                selectPart.Append("      ,[val_float] ");
                selectPart.Append("      ,[val_text] ");
                selectPart.Append("      ,[val_RangeLower] ");
                selectPart.Append("      ,[val_RangeLowerOp] ");
                selectPart.Append("      ,[val_RangeUpper] ");
                selectPart.Append("      ,[val_RangeUpperOp] ");
                selectPart.Append("      ,[sent_id] ");
                selectPart.Append("      ,[csent_id] ");
                selectPart.Append("      ,[last_sequence] ");
                selectPart.Append("      ,[val_nodata] ");
                selectPart.Append("      ,[val_remark] ");
                // The select list ends at val_remark, so val_date, val_decimal, pict_id and
                // last_user are not read by this query.
                selectPart.Append("      FROM [bdb_Values] ");
                // The IN list is the product plus its virtual products. The first branch selects
                // the parameter once per bdb_Products row, and UNION reduces that to one value.
                // The product number itself is therefore included only when bdb_Products has at
                // least one row.
                selectPart.Append("      WHERE prod_bignr IN (");
                selectPart.Append("           SELECT @prodbignr@ AS prod_bignr");
                selectPart.Append("           FROM bdb_Products");
                selectPart.Append("           UNION");
                selectPart.Append("           SELECT Virt_Prod_JalvirenNr AS prod_bignr ");
                selectPart.Append("           FROM bdb_VirtProducts ");
                selectPart.Append("           WHERE prod_bignr = @prodbignr@)");
                // The property filter applies to every product in the IN list. No val_IsDeleted
                // condition appears, so soft-deleted rows are read as well.
                selectPart.Append("      AND prop_id = @propid@");
                SqlParameterCollection sqlParam = new SqlParameterCollection();
                sqlParam.Add("prodbignr", productNumber, DbType.Int32);
                sqlParam.Add("propid", propertyID, DbType.Int32);
                tdsbdb_Values retDS = new tdsbdb_Values();
                // FillDataTable fills retDS.bdb_Values while the connection is open. The return
                // inside the using block still disposes the connection.
                dac.FillDataTable(retDS.bdb_Values, selectPart.ToString(), sqlParam);
                return retDS;
            }
        }
           
        #endregion

        public DataSet ListTransposeTable(Guid menuItemID)
        {
            // InitMethod runs, but no database access takes place.
            CommonMethods.InitMethod();
            return null;
        }
        // Class methods

        #region Class Methods

        /// <summary>
        /// List all instances of tdsConfigProperty.bdb_Values
        /// This is the hook for business layer process management.
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValues()
        {
            // Reads every active row of bdb_Values from the default database into a new typed
            // dataset.
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Passing null as logicalDBName makes FillValues use DBAccessFactory.CreateDac()
            // without a name, that is, the default database.
            FillValues(ds.bdb_Values, null);
            return ds;
        }
        /// <summary>
        /// List all instances of tdsConfigProperty.bdb_Values hosted on a particular database.
        /// This is the hook for business layer process management .
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValues(string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // logicalDBName is passed to DBAccessFactory.CreateDac(logicalDBName) unchanged. A
            // null here behaves like the parameterless overload.
            FillValues(ds.bdb_Values, logicalDBName);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their PK: val_id .
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByVal_id(int val_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Returns the one active value with this key, or an empty table if the row is
            // soft-deleted or absent. ListValuesByVal_idIncludeDeleted also returns deleted rows.
            FillValuesByVal_id(ds.bdb_Values, val_id, null);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their PK: val_id  hosted on a particular database.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByVal_id(int val_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same key lookup as the overload above, run against the named logical database.
            FillValuesByVal_id(ds.bdb_Values, val_id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their PK: val_id even when IsDeleted flag has been set to true bybusiness logic.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByVal_idIncludeDeleted(int val_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same lookup without the val_IsDeleted filter, so a soft-deleted value is still
            // returned.
            FillValuesByVal_idIncludeDeleted(ds.bdb_Values, val_id, null);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their PK: val_id even when IsDeleted flag has been set to true bybusiness logic.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByVal_idIncludeDeleted(int val_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Deleted rows are included here as well, read from the named logical database.
            FillValuesByVal_idIncludeDeleted(ds.bdb_Values, val_id, logicalDBName);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their FK: dtyp_id  .
        /// A list of all rows in bdb_Values where FK dtyp_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyDtyp_id(short dtyp_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // dtyp_id is a short and is bound as DbType.Int16 in FillValuesByFKeyDtyp_id, unlike
            // the Int32 keys of the other lookups.
            FillValuesByFKeyDtyp_id(ds.bdb_Values, dtyp_id, null);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: prod_bignr  .
        /// A list of all rows in bdb_Values where FK prod_bignr matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyProd_bignr(int prod_bignr)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Returns all active values stored under this product number, without the
            // virtual-product expansion used by the menu-item queries.
            FillValuesByFKeyProd_bignr(ds.bdb_Values, prod_bignr, null);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: unit_id  .
        /// A list of all rows in bdb_Values where FK unit_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyUnit_id(int unit_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Returns all active values that use this unit id.
            FillValuesByFKeyUnit_id(ds.bdb_Values, unit_id, null);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: prop_id  .
        /// A list of all rows in bdb_Values where FK prop_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyProp_id(int prop_id)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Returns active values of one property for every product.
            FillValuesByFKeyProp_id(ds.bdb_Values, prop_id, null);
            return ds;
        }
        /// <summary>
        /// List bdb_Values by their FK: dtyp_id  hosted on a particular database.
        /// A list of all rows in bdb_Values where FK dtyp_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyDtyp_id(short dtyp_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same data-type filter as above, against the named logical database.
            FillValuesByFKeyDtyp_id(ds.bdb_Values, dtyp_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: prod_bignr  hosted on a particular database.
        /// A list of all rows in bdb_Values where FK prod_bignr matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyProd_bignr(int prod_bignr, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same product filter as above, against the named logical database.
            FillValuesByFKeyProd_bignr(ds.bdb_Values, prod_bignr, logicalDBName);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: unit_id  hosted on a particular database.
        /// A list of all rows in bdb_Values where FK unit_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyUnit_id(int unit_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same unit filter as above, against the named logical database.
            FillValuesByFKeyUnit_id(ds.bdb_Values, unit_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// List bdb_Values by their FK: prop_id  hosted on a particular database.
        /// A list of all rows in bdb_Values where FK prop_id matches the specified key.
        /// This is the hook for business layer process management. 
        /// It will pass its output to the constructor of a new instance
        /// of the expected data object class.
        /// </summary>
        /// <param name="logicalDBName">
        /// The database on which to host connections to the method's underlying database objects. 
        /// /// This argument must refer to a valid plugin in DatabaseConfiguration.config compatible with
        /// these objects. If not, either install a new plugin or re-target this method to a new database
        /// over which ough new plugin is installed. The Database Administrator will be able to answer these questions
        /// </param>
        /// <returns>A dataset wrapping the bdb_Values DataTable</returns>
        public static tdsbdb_Values ListValuesByFKeyProp_id(int prop_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            tdsbdb_Values ds = new tdsbdb_Values();
            // Same property filter as above, against the named logical database.
            FillValuesByFKeyProp_id(ds.bdb_Values, prop_id, logicalDBName);
            return ds;
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValues<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            // Fills the caller's table in place and returns nothing. T can be any DataTable
            // subtype, normally the typed bdb_Values table.
            CommonMethods.InitMethod();
            DBAccess dac;
            // A null name selects the factory's default database. Any other string is passed on as
            // the logical database name.
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Selects every listed column of bdb_Values for all rows whose val_IsDeleted is
                // NULL. There is no ORDER BY, so the row order is whatever the database returns.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM    [bdb_Values] WHERE    [val_IsDeleted] IS NULL ");
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByVal_id<T>(T dataTable, int val_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The key is bound as an explicit Input parameter for the @val_id@ placeholder.
            sqlParams.Add("val_id", val_id, DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Besides the key, the query requires val_IsDeleted IS NULL, so a deleted value
                // yields an empty table.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM    [bdb_Values] WHERE   [val_id] = @val_id@ AND    [val_IsDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByVal_idIncludeDeleted<T>(T dataTable, int val_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("val_id", val_id, DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Only the key condition is applied, so active and soft-deleted rows are both
                // returned.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM    [bdb_Values] WHERE   [val_id] = @val_id@ ", sqlParams);
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByFKeyDtyp_id<T>(T dataTable, short dtyp_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // DbType.Int16 matches the short dtyp_id parameter.
            sqlParams.Add("dtyp_id", dtyp_id, DbType.Int16, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Returns every active value of the given data type, across all products and
                // properties.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM [bdb_Values] WHERE  [dtyp_id] = @dtyp_id@ AND    [val_IsDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByFKeyProd_bignr<T>(T dataTable, int prod_bignr, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            // The product number is bound as Int32 for the @prod_bignr@ placeholder.
            sqlParams.Add("prod_bignr", prod_bignr, DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Only rows stored directly under this product number are read. Virtual products
                // are not added.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM [bdb_Values] WHERE  [prod_bignr] = @prod_bignr@ AND    [val_IsDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByFKeyUnit_id<T>(T dataTable, int unit_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("unit_id", unit_id, DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Returns every active value that stores this unit id.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM [bdb_Values] WHERE  [unit_id] = @unit_id@ AND    [val_IsDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// Fills bdb_ValuesDataTable and returns it.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static void FillValuesByFKeyProp_id<T>(T dataTable, int prop_id, string logicalDBName)
            where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;
            SqlParameterCollection sqlParams = new SqlParameterCollection();
            sqlParams.Add("prop_id", prop_id, DbType.Int32, System.Data.ParameterDirection.Input);
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // Returns every active value of the property, across all products.
                dac.FillDataTable<T>(dataTable, "SELECT [val_id] ,[prod_bignr] ,[prop_id] ,[col_id] ,[unit_id] ,[val_DisplayOrder] ,[val_IsCreated] ,[val_IsUpdated] ,[val_IsDeleted] ,[dtyp_id] ,[val_int] ,[val_float] ,[val_text] ,[val_RangeLower] ,[val_RangeLowerOp] ,[val_RangeUpper] ,[val_RangeUpperOp] ,[sent_id] ,[csent_id] ,[last_sequence] ,[val_nodata] ,[val_remark] ,[val_date] ,[val_decimal] ,[last_user] ,[pict_id] FROM [bdb_Values] WHERE  [prop_id] = @prop_id@ AND    [val_IsDeleted] IS NULL ", sqlParams);
            }
        }

        /// <summary>
        /// True only when exactly one active row has this val_id. Zero rows, or a soft-deleted row,
        /// give false.
        /// </summary>
        public static bool CheckValuesExists(int val_id)
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlpc = new SqlParameterCollection();
            sqlpc.Add("val_id", val_id, DbType.Int32, ParameterDirection.Input);
            int valueCount;
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The count excludes soft-deleted rows, so a deleted value counts as missing.
                valueCount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Values WHERE   [val_id] = @val_id@   AND [val_IsDeleted] IS NULL ", sqlpc);
            }
            // Because val_id is the key, the count is 0 or 1, so == 1 has the same effect as > 0.
            if (valueCount == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same check against a named logical database. A null name falls back to the default
        /// database, as in the Fill methods.
        /// </summary>
        public static bool CheckValuesExists(int val_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            SqlParameterCollection sqlpc = new SqlParameterCollection();
            sqlpc.Add("val_id", val_id, DbType.Int32, ParameterDirection.Input);

            DBAccess dac;
            int valueCount;
            if (logicalDBName == null)
                dac = DBAccessFactory.CreateDac();
            else
                dac = DBAccessFactory.CreateDac(logicalDBName);

            using (dac)
            {
                dac.Connect();
                // The query text is the same as in the overload above. Only the connection
                // differs.
                valueCount = dac.GetScalarInteger(@"SELECT Count(*) FROM bdb_Values WHERE   [val_id] = @val_id@   AND [val_IsDeleted] IS NULL ", sqlpc);
            }
            // As above, only a count of exactly 1 returns true.
            if (valueCount == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
