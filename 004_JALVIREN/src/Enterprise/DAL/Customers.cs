/*
 * Reads customer data from the database: customers, their subscriptions, custom field definitions
 * and values, choice-list texts and their translations. Every public method follows the same
 * sequence: call CommonMethods.InitMethod, build the SQL text in a StringBuilder with @name@
 * placeholders, add any values to a SqlParameterCollection under the matching names, open a
 * DBAccess from DBAccessFactory in a using block, call Connect, then fill a typed DataSet through
 * GetDataSet. Optional filters are added by appending SQL fragments conditionally, so the order of
 * appends matters: selected columns, then FROM and joins, then WHERE, then ORDER BY. Several
 * queries use COALESCE to fall back from a translated description to the default one, with the
 * language id either passed in or read from InterfaceBlock.Current. SearchCustomers is the only
 * caller here of the private GetCustomerFieldDataType helper, which decides how a field value is
 * matched.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Common;

namespace JALVIREN.Enterprise.DAL
{
    /// <summary>
    /// Holds only SELECT queries and has no fields, so calls share no state. Each call opens and
    /// disposes its own DBAccess, and the static and instance methods behave the same way.
    /// </summary>
    public class Customers
    {
        /// <summary>
        /// Methode die de Subscriptions van een klant retourneert
        /// </summary>
        /// <param name="custID">Klant ID</param>
        /// <returns>DataSet gevuld met alle subscriptions van een klant</returns>
        public tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCustID(Int32 custID)
        {
            // buiding dac
            CommonMethods.InitMethod();
            // The DBAccess is declared here and assigned by the using statement below, which
            // disposes it when the block ends.
            DBAccess dac;
            SqlParameterCollection parameters;
            // This empty typed DataSet is created only so its table name can be passed to
            // GetDataSet. The DataSet that GetDataSet returns then replaces this instance.
            tdsapp_CustomerSubscriptions dsCustomerSubscriptions = new tdsapp_CustomerSubscriptions();
            parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Append("SELECT cs_ID, ");
            sqlSelect.Append("ProductCodeID, ");
            sqlSelect.Append("Cust_ID, ");
            sqlSelect.Append("LicenseType, ");
            sqlSelect.Append("CALs, ");
            sqlSelect.Append("NumberOfMedia ");
            sqlSelect.Append("FROM app_CustomerSubscriptions ");
            // The @custid@ placeholder pairs with the parameter added below under the name custid,
            // so the id is sent as an Int32 parameter rather than written into the SQL text.
            sqlSelect.Append("WHERE (Cust_ID = @custid@)");

            // parameters
            parameters.Add("custid", custID, DbType.Int32, ParameterDirection.Input);

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Connect is called before GetDataSet. The result table is named after the typed
                // app_CustomerSubscriptions table so that its rows land in the typed table.
                dsCustomerSubscriptions = dac.GetDataSet<tdsapp_CustomerSubscriptions>(sqlSelect.ToString(), parameters, dsCustomerSubscriptions.app_CustomerSubscriptions.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            // Holds every subscription row whose Cust_ID equals custID, with the six selected
            // columns.
            return dsCustomerSubscriptions;
        }

        /// <summary>
        /// Get the customer field data type
        /// </summary>
        /// <param name="fieldid">the field id</param>
        /// <returns>the data type</returns>
        private static CustomerFieldValueDataTypes GetCustomerFieldDataType(Guid fieldId)
        {
            // building dac
            CommonMethods.InitMethod();

            // Check if it's a customer field value
            tdsapp_CustomerFields tblCustomerFields = app_CustomerFields.ListCustomerFieldsByCfld_id(fieldId);
            // Looks up the field definition by its id and uses only the first row. An unknown id
            // ends the search with a TechnicalException instead of falling back to a default type.
            if (tblCustomerFields.app_CustomerFields.Count == 0)
            {
                // Callers such as SearchCustomers let this exception propagate, so a search on a
                // missing field fails before any customer query is built.
                throw new TechnicalException("Customerfield not found");
            }

            // Retrieve the datatype
            tdsapp_CustomerDataTypes tblCustomerDataTypes = app_CustomerDataTypes.ListCustomerDataTypesByCdtyp_id(tblCustomerFields.app_CustomerFields[0].cfld_DataType);
            // The field's cfld_DataType value is used as the key into the data-type table. A value
            // with no matching row raises "Unknown Datatype", and otherwise the found cdtyp_id is
            // cast to CustomerFieldValueDataTypes and returned.
            if (tblCustomerDataTypes.app_CustomerDataTypes.Count == 0)
            {
                throw new TechnicalException("Unknown Datatype");
            }

            // Return the result
            return (CustomerFieldValueDataTypes)tblCustomerDataTypes.app_CustomerDataTypes[0].cdtyp_id;
        }

        /// <summary>
        /// Searches for customers
        /// </summary>
        /// <param name="custId">The customer id</param>
        /// <param name="name">The customer name</param>
        /// <param name="fieldId">The field to search on</param>
        /// <param name="fieldSearchText">The search text for the field</param>
        /// <param name="maxRecords">Max number of records to retrieve</param>
        /// <param name="cgrpId">CGrp ID for search on CGrp</param>
        /// <returns>tdsCustomerSearch</returns>
        public static tdsCustomerSearch SearchCustomers(Nullable<int> custId, string name, Nullable<Guid> fieldId, string fieldSearchText, Nullable<int> maxRecords, Nullable<Guid> cgrpId)
        {
            //building dac
            CommonMethods.InitMethod();

            // Determine search type
            bool bSearchValue = false;
            // A field-value search happens only when both a field id and non-empty text are given.
            // A field id with empty text, or text without a field id, is ignored, and the search
            // then uses only custId and name.
            if (fieldId.HasValue && !string.IsNullOrEmpty(fieldSearchText))
            {
                bSearchValue = true;
            }

            // Determine datatype
            CustomerFieldValueDataTypes dataTypeSearchedField = CustomerFieldValueDataTypes.Int;
            // This is the same condition as above, so the extra database lookup of the field's
            // type runs only for a value search. Otherwise the Int default is never read.
            if (fieldId.HasValue && !string.IsNullOrEmpty(fieldSearchText))
            {
                dataTypeSearchedField = GetCustomerFieldDataType(fieldId.Value);
            }

            // Build parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();

            // These columns are returned for every search. SecurityOwnerID and Type come from two
            // fixed field rows that are joined further down.
            sqlSelect.Append("SELECT C.cust_id ");
            sqlSelect.Append("       ,C.cust_no ");
            sqlSelect.Append("       ,C.cgrp_id ");
            sqlSelect.Append("       ,C.cust_accCode ");
            sqlSelect.Append("       ,C.cust_name ");
            sqlSelect.Append("       ,C.cust_isCreated ");
            sqlSelect.Append("       ,C.cust_isUpdated ");
            sqlSelect.Append("       ,C.cust_isDeleted  ");
            sqlSelect.Append("       ,CFV1.cfv_int AS SecurityOwnerID ");
            sqlSelect.Append("       ,CFT1.cft_DefaultDescription AS Type ");

            // Determine necessary data type
            if (bSearchValue)
            {
                // Adds a SearchedField column taken from the value column that matches the field's
                // type. DateTime and Picture fields add nothing here, but the second switch
                // further down throws for those types before any query runs.
                switch (dataTypeSearchedField)
                {
                    case CustomerFieldValueDataTypes.Int:
                        sqlSelect.AppendLine("       ,CFV.cfv_int AS SearchedField ");
                        break;
                    case CustomerFieldValueDataTypes.Text:
                        sqlSelect.AppendLine("       ,CFV.cfv_text AS SearchedField ");
                        break;
                }
            }

            // FROM must follow all selected columns, including the optional SearchedField column
            // appended just above.
            sqlSelect.Append("  FROM bdb_Customers C ");

            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldValues CFV1 ");
            sqlSelect.Append("           ON C.cust_id = CFV1.cust_id  ");
            // A fixed field id selects one field value per customer. The LEFT OUTER join keeps
            // customers that have no such value, and for them SecurityOwnerID is NULL.
            sqlSelect.Append("               AND CFV1.cfld_id = '5584AAF4-66C5-40CD-A690-20FB8C47B99B' ");

            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldValues CFV2  ");
            sqlSelect.Append("           ON C.cust_id = CFV2.cust_ID ");
            // CFV2 picks a second fixed field for each customer. Its cft_id points to a choice
            // text, which the join below resolves to the default description returned as Type.
            sqlSelect.Append("               AND CFV2.cfld_id = '44CE1378-853A-4C59-9B1A-56478DE64396'  ");
            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldText CFT1   ");
            sqlSelect.Append("           ON CFV2.cft_id = CFT1.cft_ID   ");

            // The OR conditions are collected in a separate builder because they can only be
            // appended after the fixed WHERE filters, where they are wrapped in a single
            // parenthesised group.
            StringBuilder sbSearchClause = new StringBuilder();
            if (custId.HasValue)
            {
                // The separator is written only when an earlier condition exists, so the finished
                // clause never starts with OR.
                if (sbSearchClause.Length > 0)
                {
                    sbSearchClause.Append(" OR ");
                }
                sbSearchClause.Append("   C.cust_id = @custid@ ");
                // Each condition and its parameter are added together, so a placeholder is present
                // in the SQL only when its value is also in the collection.
                parameters.Add("custid", custId, DbType.Int32, ParameterDirection.Input);
            }

            if (!string.IsNullOrEmpty(name))
            {
                if (sbSearchClause.Length > 0)
                {
                    sbSearchClause.Append(" OR ");
                }
                // The name matches as a substring: "ab" becomes "%ab%". The name is not trimmed,
                // so leading or trailing spaces are part of the pattern, and any % or _ in the
                // name act as LIKE wildcards.
                sbSearchClause.Append("   C.cust_name LIKE @custname@ ");
                parameters.Add("custname", string.Format("%{0}%", name), DbType.String, ParameterDirection.Input);
            }


            // building up searchclause
            tdsCustomerSearch ds = new tdsCustomerSearch();

            // For a value search, a join to all of the customer's field values is added. It must
            // be appended after the fixed joins and before WHERE, and the WHERE filter on cfld_id
            // later narrows it to the searched field.
            if (bSearchValue)
            {
                sqlSelect.AppendLine("LEFT OUTER JOIN app_CustomerFieldValues CFV ");
                sqlSelect.AppendLine("           ON CFV.cust_id = C.cust_id ");

                if (sbSearchClause.Length > 0)
                {
                    sbSearchClause.Append(" OR ");
                }

                // A value condition is added to the OR group according to the type read earlier.
                // An Int field needs numeric text: "42" matches cfv_int = 42, while "4a" throws
                // before the database is queried.
                switch (dataTypeSearchedField)
                {
                    case CustomerFieldValueDataTypes.Int:
                        int iFieldSearchText;
                        if (!int.TryParse(fieldSearchText, out iFieldSearchText))
                        {
                            throw new TechnicalException("Searchtext should be numeric");
                        }
                        sbSearchClause.AppendLine(" CFV.cfv_int = @cfv_int@ ");
                        parameters.Add("cfv_int", iFieldSearchText, DbType.Int32);
                        break;
                    case CustomerFieldValueDataTypes.Text:
                        // A Text field matches as a substring, so "x" becomes "%x%" against
                        // cfv_text.
                        sbSearchClause.AppendLine(" CFV.cfv_text LIKE @cfv_text@ ");
                        parameters.Add("cfv_text", string.Format("%{0}%", fieldSearchText), DbType.String);
                        break;
                    // Searching on a DateTime field throws NotImplementedException, and a Picture
                    // field throws TechnicalException. Any other type value also throws, so a
                    // value search runs only for Int or Text fields.
                    case CustomerFieldValueDataTypes.DateTime:
                        throw new NotImplementedException("Not implemented");
                    case CustomerFieldValueDataTypes.Picture:
                        throw new TechnicalException("Impossible to search for a picture");
                    default:
                        throw new TechnicalException("Invalid datatype");
                }
            }

            // A customer group filter uses an INNER JOIN, so only customers linked to some group
            // stay in the result. The WHERE condition added later then restricts them to the
            // requested group.
            if (cgrpId.HasValue)
            {
                sqlSelect.AppendLine(" INNER JOIN app_Customers_CustomerGroups CCG ");
                sqlSelect.AppendLine("           ON CCG.cust_id = C.cust_id ");
            }

            // Soft-deleted customers, those with a non-NULL cust_isDeleted, are always excluded.
            sqlSelect.Append(" WHERE C.cust_isDeleted IS NULL ");

            if (bSearchValue)
            {
                // Limits the value join to the searched field. Without this filter, a value of any
                // field could satisfy the value condition in the OR group.
                sqlSelect.AppendLine(" AND CFV.cfld_id = @cfld_id@");
                parameters.Add("cfld_id", fieldId, DbType.Guid);
            }

            if (cgrpId.HasValue)
            {
                // Added with AND, so the group restriction applies on top of the OR conditions
                // rather than as another alternative.
                sqlSelect.AppendLine(" AND CCG.cg_id = @cgid@");
                parameters.Add("cgid", cgrpId, DbType.Guid);
            }

            // Example: with custId 5, name "ab" and a Text field searched for "x", the query ends
            // with "WHERE C.cust_isDeleted IS NULL AND CFV.cfld_id = @cfld_id@ AND ( C.cust_id =
            // @custid@ OR C.cust_name LIKE @custname@ OR CFV.cfv_text LIKE @cfv_text@ ) ORDER BY
            // C.cust_name". With no criteria at all, this group is left out.
            if (!string.IsNullOrEmpty(sbSearchClause.ToString()))
            {
                sqlSelect.AppendLine(string.Format("AND ( {0} ) ", sbSearchClause.ToString()));
            }

            // Results are sorted by customer name, so a record limit keeps the first names in
            // alphabetical order.
            sqlSelect.Append(" ORDER BY C.cust_name");

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // When a limit is given, it is passed to the GetDataSet overload that takes a
                // record count. Without a limit, the overload without a count is used.
                if (maxRecords.HasValue)
                {
                    ds = dac.GetDataSet<tdsCustomerSearch>(sqlSelect.ToString(), parameters, ds.tblCustomers.TableName, maxRecords.Value);
                }
                else
                {
                    ds = dac.GetDataSet<tdsCustomerSearch>(sqlSelect.ToString(), parameters, ds.tblCustomers.TableName);
                }
            }


            // The rows are in the typed tblCustomers table of the returned DataSet.
            return ds;
        }



        /// <summary>
        /// Methode die de klanten retourneert
        /// </summary>
        /// <returns>DataSet gevuld met klanten</returns>
        public tdsbdb_Customers ListCustomers(Nullable<int> maxRecords)
        {
            // building dac
            CommonMethods.InitMethod();
            // Follows the common sequence, but the query has no placeholders, so the parameter
            // collection created below is not passed to GetDataSet.
            DBAccess dac;
            tdsbdb_Customers dsbdb_Customers = new tdsbdb_Customers();
            SqlParameterCollection parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Append("SELECT [cust_id] ");
            sqlSelect.Append("       ,[cust_no] ");
            sqlSelect.Append("       ,[cgrp_id] ");
            sqlSelect.Append("       ,[cust_accCode] ");
            sqlSelect.Append("       ,[cust_name] ");
            sqlSelect.Append("       ,[cust_isCreated] ");
            sqlSelect.Append("       ,[cust_isUpdated] ");
            sqlSelect.Append("       ,[cust_isDeleted]  ");
            sqlSelect.Append("       ,[cust_licenseType]  ");
            sqlSelect.Append("       ,[cust_NrOfLicenses]  ");
            sqlSelect.Append("  FROM [bdb_Customers] ");
            // Only customers that are not soft-deleted are listed. This query has no ORDER BY,
            // unlike the search methods.
            sqlSelect.Append(" WHERE [cust_isDeleted] IS NULL ");

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // A null maxRecords means no limit. A value is passed to the GetDataSet overload
                // that takes a record count.
                if (maxRecords != null)
                {
                    // Uses the GetDataSet overload without parameters because the SQL contains no
                    // placeholders.
                    dsbdb_Customers = dac.GetDataSet<tdsbdb_Customers>(sqlSelect.ToString(), dsbdb_Customers.bdb_Customers.TableName,maxRecords.Value);
                }
                else
                {
                    dsbdb_Customers = dac.GetDataSet<tdsbdb_Customers>(sqlSelect.ToString(), dsbdb_Customers.bdb_Customers.TableName);
                } 
                // because a dataadapter is used, the connection will be closed automaticly.
            }
            // The rows are in the typed bdb_Customers table.
            return dsbdb_Customers;
        }

        /// <summary>
        /// Returns customers
        /// </summary>
        /// <param name="maxRecords">Maximum number of records</param>
        /// <returns>Customers</returns>
        public static tdsCustomersWithCustomFieldValues ListCustomersWithSomeCustomerFields(Nullable<int> maxRecords)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns a reduced column set per customer plus the same two fixed field values that
            // SearchCustomers joins.
            DBAccess dac;
            tdsCustomersWithCustomFieldValues dsbdb_Customers = new tdsCustomersWithCustomFieldValues();
            SqlParameterCollection parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            // Uses the same two fixed field ids as SearchCustomers: CFV supplies SecurityOwnerID
            // and CFV2 resolves through CFT2 to the Type description. Both joins are LEFT OUTER,
            // so customers without these values are still listed.
            sqlSelect.Append("SELECT C.cust_id ");
            sqlSelect.Append("       ,C.cust_name ");
            sqlSelect.Append("       ,C.cust_accCode ");
            sqlSelect.Append("       ,CFV.cfv_int AS SecurityOwnerID ");
            sqlSelect.Append("       ,CFT2.cft_DefaultDescription AS 'Type' ");
            sqlSelect.Append(" FROM bdb_Customers C ");
            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldValues CFV ");
            sqlSelect.Append("           ON C.cust_id = CFV.cust_id ");
            sqlSelect.Append("                AND CFV.cfld_id = '5584AAF4-66C5-40CD-A690-20FB8C47B99B' ");
            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldValues CFV2 ");
            sqlSelect.Append("           ON C.cust_id = CFV2.cust_ID  ");
            sqlSelect.Append("               AND CFV2.cfld_id = '44CE1378-853A-4C59-9B1A-56478DE64396' ");
            sqlSelect.Append("       LEFT OUTER JOIN app_CustomerFieldText CFT2 ");
            sqlSelect.Append("           ON CFV2.cft_id = CFT2.cft_ID ");
            // Soft-deleted customers are excluded, and the rows are sorted by name before any
            // record limit applies.
            sqlSelect.Append(" WHERE C.cust_isDeleted IS NULL ");
            sqlSelect.Append(" ORDER BY C.cust_name ");

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                if (maxRecords != null)
                {
                    // The result is written into the bdb_Customers table of this typed DataSet.
                    // When maxRecords is null, the overload without a count below is used instead.
                    dsbdb_Customers = dac.GetDataSet<tdsCustomersWithCustomFieldValues>(sqlSelect.ToString(), dsbdb_Customers.bdb_Customers.TableName,maxRecords.Value);
                }
                else
                {
                    dsbdb_Customers = dac.GetDataSet<tdsCustomersWithCustomFieldValues>(sqlSelect.ToString(), dsbdb_Customers.bdb_Customers.TableName);
                }
                // because a dataadapter is used, the connection will be closed automaticly.
            }
            // Holds up to maxRecords rows, or all matching rows when no limit was given.
            return dsbdb_Customers;
        }

        /// <summary>
        /// Methode die de klant/klanten retourneert o.b.v. het klant nummer en/of de naam
        /// </summary>
        /// <param name="custID">klant nummer</param>
        /// <param name="name">klant naam</param>
        /// <returns>DataSet gevuld met klanten o.b.v. nummer en/of naam</returns>
        public tdsbdb_Customers ListCustomersByIDORNameANDIDANDName(Nullable<int> custId, string name)
        {
            // building dac
            CommonMethods.InitMethod();
            // Both criteria are ANDed: with id 7 and name "ab", a customer must have id 7 and a
            // name containing "ab". Leaving a criterion out turns it into a match-all, as
            // explained at the parameters.
            DBAccess dac;
            tdsbdb_Customers dsbdb_Customers = new tdsbdb_Customers();
            SqlParameterCollection parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Append("SELECT [cust_id] ");
            sqlSelect.Append("       ,[cust_no] ");
            sqlSelect.Append("       ,[cgrp_id] ");
            sqlSelect.Append("       ,[cust_accCode] ");
            sqlSelect.Append("       ,[cust_name] ");
            sqlSelect.Append("       ,[cust_isCreated] ");
            sqlSelect.Append("       ,[cust_isUpdated] ");
            sqlSelect.Append("       ,[cust_isDeleted]  ");
            sqlSelect.Append("       ,[cust_licenseType]  ");
            sqlSelect.Append("       ,[cust_NrOfLicenses]  ");
            sqlSelect.Append("  FROM [bdb_Customers] ");
            sqlSelect.Append(" WHERE [cust_isDeleted] IS NULL ");
            // With DBNull as @custid@, the IS NULL test is true for every row, so the id condition
            // filters nothing. With a value, only that exact id matches.
            sqlSelect.Append("   AND (@custid@ IS NULL OR cust_id = @custid@) ");
            // The name condition is always present, so rows whose cust_name is NULL never match,
            // even when no name was given.
            sqlSelect.Append("   AND (cust_name LIKE @custname@) ");
            sqlSelect.Append(" ORDER BY cust_name");

            // The custid parameter is always added, with either the id or DBNull. Both
            // placeholders in the SQL therefore always have a value.
            if (custId.HasValue)
            {
                parameters.Add("custid", custId, DbType.Int32, ParameterDirection.Input);
            }
            else
            {
                parameters.Add("custid", DBNull.Value, DbType.Int32, ParameterDirection.Input);
            }

            // A null, empty or whitespace-only name becomes "%", which matches every non-NULL
            // name.
            if ((name == null) || (string.IsNullOrEmpty(name.Trim())))
            {
                parameters.Add("custname", "%", DbType.String, ParameterDirection.Input);
            }
            else
            {
                // The name is trimmed before wrapping, so "  ab " becomes "%ab%".
                parameters.Add("custname", "%" + name.Trim() + "%", DbType.String, ParameterDirection.Input);
            }

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dsbdb_Customers = dac.GetDataSet<tdsbdb_Customers>(sqlSelect.ToString(), parameters, dsbdb_Customers.bdb_Customers.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            // Returns customers sorted by name, with no record limit.
            return dsbdb_Customers;
        }

        /// <summary>
        /// Methode die alle klant velden retourneert, inclusief de waarde per klant
        /// </summary>
        /// <param name="custID">klant ID</param>
        /// <returns>DataSet gevuld met alle klant velden met waarde per klant</returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguage(Int32 custID, Int32 langID, bool includeEmptyFields, bool includeBinaryFields, Boolean useTranslatedDescription)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns one row per customer field definition joined with that customer's value. The
            // flags choose the join type, the description source and whether fields of data type 6
            // are dropped.
            DBAccess dac;
            tdsCustomerFieldValues dsCustomerFieldValues = new tdsCustomerFieldValues();
            SqlParameterCollection parameters;
            parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            // CFV columns come from the value table and may be NULL for rows of fields the
            // customer has not filled. cfld_id is taken from CF so it is never NULL.
            sqlSelect.AppendLine("SELECT CFV.cfv_id, ");
            sqlSelect.AppendLine("   CF.cfld_id, ");
            sqlSelect.AppendLine("   CFV.cust_id, ");
            if (useTranslatedDescription)
            {
                // Uses the field name in the requested language, and falls back to the default
                // description when no translation row exists for langID.
                sqlSelect.AppendLine("   COALESCE (CFT.cftran_Description, CF.cfld_Description) AS FieldName, ");
            }
            else
            {
                sqlSelect.AppendLine("   CF.cfld_Description AS FieldName, ");
            }
            sqlSelect.AppendLine("   CF.cfld_Order, ");
            sqlSelect.AppendLine("   CF.cfld_DataType, ");
            sqlSelect.AppendLine("   CFV.cfv_text, ");
            sqlSelect.AppendLine("   CFV.cfv_int, ");
            sqlSelect.AppendLine("   CFV.cfv_binary, ");
            sqlSelect.AppendLine("   CFV.cfv_binaryType, ");
            sqlSelect.AppendLine("   CFV.cfv_date, ");
            sqlSelect.AppendLine("   CFV.cft_id, ");
            // For choice-list values, returns the choice text in the requested language, with the
            // default text as fallback. For other values it stays NULL.
            sqlSelect.AppendLine("   COALESCE (CustFieldTextTrans.cftt_description, CustFieldText.cft_DefaultDescription) AS cft_description ");
            sqlSelect.AppendLine("FROM app_CustomerFields AS CF  ");
            // include empty fields
            if (includeEmptyFields)
            {
                // With a LEFT OUTER JOIN, every field definition appears, and fields the customer
                // has not filled come back with NULL value columns.
                sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldValues AS CFV ");
            }
            else
            {
                // With an INNER JOIN, only fields that have a value row for this customer are
                // returned.
                sqlSelect.AppendLine("     INNER JOIN app_CustomerFieldValues AS CFV ");
            }
            // The customer filter sits in the ON clause rather than in WHERE. In WHERE it would
            // discard the unmatched rows and turn the LEFT join into an inner one.
            sqlSelect.AppendLine("           ON CF.cfld_id = CFV.cfld_id AND CFV.cust_id = @custid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldsTranslations AS CFT ");
            // The translation join also carries its language filter in ON, so a missing
            // translation gives NULL and the COALESCE fallback applies instead of the field being
            // dropped.
            sqlSelect.AppendLine("           ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldText AS CustFieldText ");
            sqlSelect.AppendLine("           ON CustFieldText.cft_id = CFV.cft_id ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldTextTranslations AS CustFieldTextTrans ");
            sqlSelect.AppendLine("           ON CustFieldTextTrans.cft_id = CustFieldText.cft_id AND CustFieldTextTrans.lang_id = @langid@ ");

            // Allow binary
            if (!includeBinaryFields)
            {
                // This is the only WHERE clause in the query, so no AND is needed. When the flag
                // is true, no WHERE is written at all.
                sqlSelect.AppendLine(" WHERE CF.cfld_DataType != 6");
            }

            // Rows follow the configured field order.
            sqlSelect.Append("ORDER BY CF.cfld_Order");

            // Both placeholders are used in the SQL: @custid@ once, and @langid@ in both
            // translation joins.
            parameters.Add("custid", custID, DbType.Int32, ParameterDirection.Input);
            parameters.Add("langid", langID, DbType.Int32, ParameterDirection.Input);

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dsCustomerFieldValues = dac.GetDataSet<tdsCustomerFieldValues>(sqlSelect.ToString(), parameters, dsCustomerFieldValues.tblCustomerFieldValues.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            // Rows are in the typed tblCustomerFieldValues table.
            return dsCustomerFieldValues;
        }


        /// <summary>
        /// Returns customer fields for given groupId
        /// </summary>
        /// <param name="custID">Customer Id of customer ud fiels are requested for</param>
        /// <param name="langID">Language ID for which translations should be provided</param>
        /// <param name="includeEmptyFields">Whether or not to return customer fields, that do not have a value for given cusomer</param>
        /// <param name="includeBinaryFields">Whether or not to provide binary (picture) customer fields</param>
        /// <param name="useTranslatedDescription">Whether descriptions should be in specified langId, or default language</param>
        /// <param name="fieldGroupId">Customer Field Group ID for the fields to be returned</param>
        /// <returns>DataSet filled with rows of Customer Fields</returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguageFilteredByGroupId(Int32 custID, Int32 langID, bool includeEmptyFields, bool includeBinaryFields, Boolean useTranslatedDescription, Nullable<Guid> fieldGroupId)
        {
            // building dac
            CommonMethods.InitMethod();
            // Builds the same query as ListCustomerFieldValuesByCustIDByLanguage and optionally
            // adds a join that keeps only fields linked to a field group.
            DBAccess dac;
            tdsCustomerFieldValues dsCustomerFieldValues = new tdsCustomerFieldValues();
            SqlParameterCollection parameters;
            parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CFV.cfv_id, ");
            sqlSelect.AppendLine("   CF.cfld_id, ");
            sqlSelect.AppendLine("   CFV.cust_id, ");
            if (useTranslatedDescription)
            {
                // Uses the translated field name when requested, falling back to the default
                // description.
                sqlSelect.AppendLine("   COALESCE (CFT.cftran_Description, CF.cfld_Description) AS FieldName, ");
            }
            else
            {
                sqlSelect.AppendLine("   CF.cfld_Description AS FieldName, ");
            }
            sqlSelect.AppendLine("   CF.cfld_Order, ");
            sqlSelect.AppendLine("   CF.cfld_DataType, ");
            sqlSelect.AppendLine("   CFV.cfv_text, ");
            sqlSelect.AppendLine("   CFV.cfv_int, ");
            sqlSelect.AppendLine("   CFV.cfv_binary, ");
            sqlSelect.AppendLine("   CFV.cfv_binaryType, ");
            sqlSelect.AppendLine("   CFV.cfv_date, ");
            sqlSelect.AppendLine("   CFV.cft_id, ");
            sqlSelect.AppendLine("   COALESCE (CustFieldTextTrans.cftt_description, CustFieldText.cft_DefaultDescription) AS cft_description ");
            sqlSelect.AppendLine("FROM app_CustomerFields AS CF  ");
            // include empty fields
            if (includeEmptyFields)
            {
                // Including empty fields keeps every field definition, with NULL value columns
                // where the customer has none.
                sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldValues AS CFV ");
            }
            else
            {
                sqlSelect.AppendLine("     INNER JOIN app_CustomerFieldValues AS CFV ");
            }
            // The customer filter is in ON so that the LEFT join variant keeps unfilled fields.
            sqlSelect.AppendLine("           ON CF.cfld_id = CFV.cfld_id AND CFV.cust_id = @custid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldsTranslations AS CFT ");
            sqlSelect.AppendLine("           ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldText AS CustFieldText ");
            sqlSelect.AppendLine("           ON CustFieldText.cft_id = CFV.cft_id ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldTextTranslations AS CustFieldTextTrans ");
            // The choice text is resolved in the requested language, with the default text as
            // fallback.
            sqlSelect.AppendLine("           ON CustFieldTextTrans.cft_id = CustFieldText.cft_id AND CustFieldTextTrans.lang_id = @langid@ ");

            // Filter by cfgId
            if (fieldGroupId.HasValue && fieldGroupId.Value != Guid.Empty)
            {
                // The group join is added only for a non-null, non-empty id; a null id or
                // Guid.Empty returns fields from all groups. It is an INNER JOIN placed before the
                // optional WHERE, so fields outside the group are dropped.
                sqlSelect.AppendLine(" INNER JOIN app_CustomerField_CustomerFieldGroups CFCFG ");
                sqlSelect.AppendLine(" ON CF.cfld_id = CFCFG.cfld_id AND CFCFG.cfg_id = @cfgId@ ");
            }

            // Allow binary
            if (!includeBinaryFields)
            {
                // When binary fields are excluded, this is the only WHERE clause, so the group
                // filter above lives in the join rather than here.
                sqlSelect.AppendLine(" WHERE CF.cfld_DataType != 6");
            }

            // Rows follow the configured field order.
            sqlSelect.Append("ORDER BY CF.cfld_Order");

            parameters.Add("custid", custID, DbType.Int32, ParameterDirection.Input);
            parameters.Add("langid", langID, DbType.Int32, ParameterDirection.Input);
            // The cfgId parameter is added in every case, including when fieldGroupId is null.
            parameters.Add("cfgId", fieldGroupId, DbType.Guid, ParameterDirection.Input);

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // Rows are in the typed tblCustomerFieldValues table.
                dsCustomerFieldValues = dac.GetDataSet<tdsCustomerFieldValues>(sqlSelect.ToString(), parameters, dsCustomerFieldValues.tblCustomerFieldValues.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            return dsCustomerFieldValues;
        }


        /// <summary>
        /// Methode die velden retourneert van een klant veld met waarde per klant
        /// </summary>
        /// <param name="custID">klant ID</param>
        /// <param name="langID">taal ID</param>
        /// <returns>gevuld met klant velden van een klant veld met een waarde</returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByFieldValueIDByCustIDByLangID(Guid fieldValueID, Int32 custID, Int32 langID)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns the rows for a single field value, identified by fieldValueID, with
            // translated names and choice texts.
            DBAccess dac;
            tdsCustomerFieldValues customerFieldValues = new tdsCustomerFieldValues();
            SqlParameterCollection parameters;
            parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CFV.cfv_id, ");
            sqlSelect.AppendLine("   CF.cfld_id, ");
            sqlSelect.AppendLine("   CFV.cust_id, ");
            // Always uses the translated field name in langID, falling back to the default
            // description; there is no flag here.
            sqlSelect.AppendLine("   COALESCE (CFT.cftran_Description, CF.cfld_Description) AS FieldName, ");
            sqlSelect.AppendLine("   CF.cfld_Order, ");
            sqlSelect.AppendLine("   CF.cfld_DataType, ");
            sqlSelect.AppendLine("   CFV.cfv_text, ");
            sqlSelect.AppendLine("   CFV.cfv_int, ");
            sqlSelect.AppendLine("   CFV.cfv_binary, ");
            sqlSelect.AppendLine("   CFV.cfv_binaryType, ");
            sqlSelect.AppendLine("   CFV.cfv_date, ");
            sqlSelect.AppendLine("   CFV.cft_id, ");
            sqlSelect.AppendLine("   COALESCE (CustFieldTextTrans.cftt_description, CustFieldText.cft_DefaultDescription) AS cft_description ");
            // Starts from the value table, so only an existing value can produce a row.
            sqlSelect.AppendLine("FROM app_CustomerFieldValues AS CFV  ");
            sqlSelect.AppendLine("     INNER JOIN app_CustomerFields AS CF ");
            // The customer and value ids are both in the ON clause of an INNER JOIN. A value id
            // that belongs to another customer therefore returns no rows rather than that
            // customer's value.
            sqlSelect.AppendLine("           ON CF.cfld_id = CFV.cfld_id AND CFV.cust_id = @custid@ AND CFV.cfv_id = @fieldvalueid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldsTranslations AS CFT ");
            sqlSelect.AppendLine("           ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldText AS CustFieldText ");
            sqlSelect.AppendLine("           ON CustFieldText.cft_id = CFV.cft_id ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldTextTranslations AS CustFieldTextTrans ");
            // Choice-list values get their text in the requested language, with the default text
            // as fallback.
            sqlSelect.AppendLine("           ON CustFieldTextTrans.cft_id = CustFieldText.cft_id AND CustFieldTextTrans.lang_id = @langid@ ");
            sqlSelect.AppendLine("ORDER BY CF.cfld_Order");

            parameters.Add("custid", custID, DbType.Int32, ParameterDirection.Input);
            parameters.Add("langid", langID, DbType.Int32, ParameterDirection.Input);
            // Three parameters are added: custid and fieldvalueid for the join, and langid for
            // both translation joins.
            parameters.Add("fieldvalueid", fieldValueID, DbType.Guid, ParameterDirection.Input);

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                customerFieldValues = dac.GetDataSet<tdsCustomerFieldValues>(sqlSelect.ToString(), parameters, customerFieldValues.tblCustomerFieldValues.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            // Rows are in the typed tblCustomerFieldValues table.
            return customerFieldValues;
        }

        /// <summary>
        /// Methode die alleen geldige velden van een klant teruggeeft
        /// </summary>
        /// <param name="custID">klant ID</param>
        /// <param name="langID">taal ID</param>
        /// <returns>gevult met de geldige klant velden van een klant</returns>
        public tdsCustomerFieldValues ListOnlyExistingCustomerFieldValuesByCustIDByLanguage(Int32 custID, Int32 langID)
        {
            // building dac
            CommonMethods.InitMethod();
            // Gives the same result shape as ListCustomerFieldValuesByCustIDByLanguage with empty
            // fields excluded, translated names used and binary fields kept, since there is no
            // WHERE clause on data type.
            DBAccess dac;
            tdsCustomerFieldValues dsCustomerFieldValues = new tdsCustomerFieldValues();
            SqlParameterCollection parameters;
            parameters = new SqlParameterCollection();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CFV.cfv_id, ");
            sqlSelect.AppendLine("   CF.cfld_id, ");
            sqlSelect.AppendLine("   CFV.cust_id, ");
            // Field names use the translation for langID when present, otherwise the default
            // description.
            sqlSelect.AppendLine("   COALESCE (CFT.cftran_Description, CF.cfld_Description) AS FieldName, ");
            sqlSelect.AppendLine("   CF.cfld_Order, ");
            sqlSelect.AppendLine("   CF.cfld_DataType, ");
            sqlSelect.AppendLine("   CFV.cfv_text, ");
            sqlSelect.AppendLine("   CFV.cfv_int, ");
            sqlSelect.AppendLine("   CFV.cfv_binary, ");
            sqlSelect.AppendLine("   CFV.cfv_binaryType, ");
            sqlSelect.AppendLine("   CFV.cfv_date, ");
            sqlSelect.AppendLine("   CFV.cft_id, ");
            sqlSelect.AppendLine("   COALESCE (CustFieldTextTrans.cftt_description, CustFieldText.cft_DefaultDescription) AS cft_description ");
            sqlSelect.AppendLine("FROM app_CustomerFields AS CF  ");
            // exclude unfilled fields from the query
            sqlSelect.AppendLine("     INNER JOIN app_CustomerFieldValues AS CFV ");
            // The INNER JOIN keeps only fields that have a value row for this customer.
            sqlSelect.AppendLine("           ON CF.cfld_id = CFV.cfld_id AND CFV.cust_id = @custid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldsTranslations AS CFT ");
            sqlSelect.AppendLine("           ON CF.cfld_id = CFT.cfld_id AND CFT.lang_id = @langid@ ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldText AS CustFieldText ");
            sqlSelect.AppendLine("           ON CustFieldText.cft_id = CFV.cft_id ");
            sqlSelect.AppendLine("     LEFT OUTER JOIN app_CustomerFieldTextTranslations AS CustFieldTextTrans ");
            sqlSelect.AppendLine("           ON CustFieldTextTrans.cft_id = CustFieldText.cft_id AND CustFieldTextTrans.lang_id = @langid@ ");
            // Rows follow the configured field order.
            sqlSelect.Append("ORDER BY CF.cfld_Order");


            parameters.Add("custid", custID, DbType.Int32, ParameterDirection.Input);
            // @langid@ is used by both translation joins.
            parameters.Add("langid", langID, DbType.Int32, ParameterDirection.Input);

            // executing query
            using (dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                dsCustomerFieldValues = dac.GetDataSet<tdsCustomerFieldValues>(sqlSelect.ToString(), parameters, dsCustomerFieldValues.tblCustomerFieldValues.TableName);
                // because a dataadapter is used, the connection will be closed automaticly.
            }

            // Rows are in the typed tblCustomerFieldValues table.
            return dsCustomerFieldValues;
        }

        /// <summary>
        /// Specific Query for SPSelecter, in order to use searching while the user is typing
        /// </summary>        
        /// <returns>DataSet with Customfields</returns>
        public static tdsapp_CustomerFieldText ListCustomerFieldTextByGroupIdOptional(Nullable<Guid> cftgId, string searchText, int maxNrRecords, bool searchDeletedItems, bool invertSelection)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns choice texts matching a substring, optionally limited to a text group or to
            // texts outside it, and always capped at maxNrRecords.
            tdsapp_CustomerFieldText _CustomerFields = new tdsapp_CustomerFieldText();

            //the query
            StringBuilder sqlSelect = new StringBuilder();
            // DISTINCT is needed because the inverted branch joins the group link table without a
            // group filter, so a text with several links would otherwise appear once per link.
            sqlSelect.AppendLine("SELECT DISTINCT CFT.cft_id, ");
            sqlSelect.AppendLine("       CFT.cft_DefaultDescription, ");
            sqlSelect.AppendLine("       CFT.cft_IsCreated, ");
            sqlSelect.AppendLine("       CFT.cft_IsUpdated, ");
            sqlSelect.AppendLine("       CFT.cft_IsDeleted, ");
            sqlSelect.AppendLine("       CFT.last_sequence, ");
            sqlSelect.AppendLine("       CFT.last_user ");
            sqlSelect.AppendLine("FROM app_CustomerFieldText CFT ");
            if (cftgId.HasValue)
            {
                if (!invertSelection)
                {
                    // The group filter is part of the INNER JOIN, so only texts linked to the
                    // given group remain.
                    sqlSelect.AppendLine("INNER JOIN app_CustomerFieldText_CustomerFieldTextGroup CFTCFTG ");
                    sqlSelect.AppendLine("   ON CFT.cft_ID = CFTCFTG.cft_id and CFTCFTG.cftg_id = @cftgid@ ");
                    sqlSelect.AppendLine("WHERE (CFT.cft_DefaultDescription LIKE @searchtext@ ) ");
                }
                else
                {
                    // In inverted mode, the result is every text not linked to the given group,
                    // including texts that belong to no group at all. The NOT IN subquery does the
                    // filtering, and the LEFT join only multiplies rows that DISTINCT then
                    // collapses.
                    sqlSelect.AppendLine(" LEFT OUTER JOIN app_CustomerFieldText_CustomerFieldTextGroup CFTCFTG  ");
                    sqlSelect.AppendLine("   ON CFT.cft_ID = CFTCFTG.cft_id ");
                    sqlSelect.AppendLine(" WHERE (CFT.cft_DefaultDescription LIKE @searchtext@ ) ");
                    sqlSelect.AppendLine("   AND CFT.cft_ID NOT IN ");
                    sqlSelect.AppendLine("       (SELECT cft_ID ");
                    sqlSelect.AppendLine("        FROM app_CustomerFieldText_CustomerFieldTextGroup ");
                    sqlSelect.AppendLine("        WHERE cftg_id = @cftgid@) ");
                }
            }
            else
            {
                // Without a group id, only the description filter applies, and invertSelection has
                // no effect.
                sqlSelect.AppendLine(" WHERE (CFT.cft_DefaultDescription LIKE @searchtext@ ) ");
            }
            // Every branch above writes a WHERE clause, so this condition can always begin with
            // AND. Deleted texts are skipped unless searchDeletedItems is true.
            if (!searchDeletedItems)
            {
                sqlSelect.AppendLine(" AND CFT.cft_IsDeleted IS NULL ");
            }

            // Sorted by description, so the record cap keeps the alphabetically first matches.
            sqlSelect.AppendLine(" ORDER BY CFT.cft_DefaultDescription ");

            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // The text is wrapped for substring matching: "ab" becomes "%ab%". A null searchText
            // formats as empty, giving "%%", which matches every non-NULL description.
            searchText = string.Format("%{0}%", searchText);

            parameters.Add("searchtext", searchText, DbType.String);
            // The cftgid parameter is added even when cftgId is null.
            parameters.Add("cftgid", cftgId, DbType.Guid);

            // executing query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The record cap is always passed, using the GetDataSet overload that takes a
                // count.
                _CustomerFields = dac.GetDataSet<tdsapp_CustomerFieldText>(sqlSelect.ToString(), parameters, _CustomerFields.app_CustomerFieldText.TableName,maxNrRecords);
            }

            // Rows are in the typed app_CustomerFieldText table.
            return _CustomerFields;
        }


        /// <summary>
        /// Loads Customers and depending on the input parameter will return Customers which are not or belonging to a selected 
        /// Customer group
        /// </summary>     
        /// <param name="cgId">The ID of the Customer group</param>
        /// <param name="invertSelection">When true, returns only the customers that don't belong to the selected group</param>
        /// <returns>Customers</returns>
        public static tdsbdb_Customers LoadCustomersOptionalLinkedOnCustomerGroup(Nullable<Guid> cgId, bool invertSelection)
        {
            // building dac            
            CommonMethods.InitMethod();
            // Returns non-deleted customers, either all of them, those in a group, or those
            // outside a group, sorted by name.
            tdsbdb_Customers ds = new tdsbdb_Customers();

            // the query
            StringBuilder sqlSelect = new StringBuilder();
            // DISTINCT collapses the repeated rows that the inverted branch's unfiltered LEFT join
            // produces for customers linked to several groups.
            sqlSelect.AppendLine(" SELECT DISTINCT C.cust_id ");
            sqlSelect.AppendLine("       ,C.cust_no ");
            sqlSelect.AppendLine("       ,C.cgrp_id ");
            sqlSelect.AppendLine("       ,C.cust_accCode ");
            sqlSelect.AppendLine("       ,C.cust_name ");
            sqlSelect.AppendLine("       ,C.cust_isCreated ");
            sqlSelect.AppendLine("       ,C.cust_isUpdated ");
            sqlSelect.AppendLine("       ,C.cust_isDeleted ");
            sqlSelect.AppendLine("       ,C.cust_licenseType ");
            sqlSelect.AppendLine("       ,C.cust_NrOfLicenses ");
            sqlSelect.AppendLine(" FROM bdb_Customers C ");
            if (cgId.HasValue)
            {
                if (!invertSelection)
                {
                    sqlSelect.AppendLine("   INNER JOIN app_Customers_CustomerGroups CCG ");
                    sqlSelect.AppendLine("       ON C.cust_id = CCG.cust_id AND CCG.cg_id = @cgid@ ");
                    // The clause ends with a bare WHERE here. The soft-delete condition appended
                    // after the branches completes it.
                    sqlSelect.AppendLine(" WHERE ");
                }
                else
                {
                    // In inverted mode, customers that are not linked to the given group are
                    // returned, including customers linked to no group. NOT IN does the filtering,
                    // and the LEFT join adds duplicates that DISTINCT removes.
                    sqlSelect.AppendLine(" LEFT OUTER JOIN app_Customers_CustomerGroups CCG ");
                    sqlSelect.AppendLine("   ON C.cust_id = CCG.cust_id ");
                    sqlSelect.AppendLine(" WHERE C.cust_id NOT IN  ");
                    sqlSelect.AppendLine("       (SELECT cust_id ");
                    sqlSelect.AppendLine("        FROM app_Customers_CustomerGroups ");
                    sqlSelect.AppendLine("        WHERE cg_id = @cgid@) ");
                    // Ends with a bare AND, which the shared soft-delete condition completes.
                    sqlSelect.AppendLine("    AND ");
                }
            }
            else
            {
                // Without a group id, invertSelection is ignored and only the soft-delete
                // condition applies.
                sqlSelect.AppendLine(" WHERE ");
            }

            // Every branch ends with WHERE or AND, so this line completes it. With no group id the
            // query reads "FROM bdb_Customers C WHERE C.cust_isDeleted IS NULL ORDER BY
            // C.cust_name".
            sqlSelect.AppendLine(" C.cust_isDeleted IS NULL ");

            sqlSelect.AppendLine(" ORDER BY C.cust_name ");

            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // The cgid parameter is added even when cgId is null and no placeholder uses it.
            parameters.Add("cgid", cgId, DbType.Guid);

            // executing query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // No record limit is passed, so all matching customers are returned.
                ds = dac.GetDataSet<tdsbdb_Customers>(sqlSelect.ToString(), parameters, ds.bdb_Customers.TableName);
            }

            return ds;
        }


        /// <summary>
        /// Specific Query for SPSelecter, in order to use searching while the user is typing
        /// </summary>        
        /// <returns>DataSet with Customfields</returns>
        public static tdsapp_CustomerFields ListCustomerFieldsByGroupIdOptional(Nullable<Guid> cfgId, string searchText,int maxNrRecords, bool invertSelection)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns field definitions whose description contains the search text, optionally
            // restricted to a field group or to fields outside it, capped at maxNrRecords.
            tdsapp_CustomerFields _CustomerFields = new tdsapp_CustomerFields();

            //the query
            StringBuilder sqlSelect = new StringBuilder();
            // DISTINCT removes the repeated rows that the inverted branch's LEFT join to the link
            // table creates for fields in several groups.
            sqlSelect.AppendLine("SELECT DISTINCT CF.cfld_id, ");
            sqlSelect.AppendLine("       CF.cfld_Description, ");
            sqlSelect.AppendLine("       CF.cfld_DataType, ");
            sqlSelect.AppendLine("       CF.cfld_Order, ");
            sqlSelect.AppendLine("       CF.cfld_isCreated, ");
            sqlSelect.AppendLine("       CF.cfld_isUpdated, ");
            sqlSelect.AppendLine("       CF.last_user, ");
            sqlSelect.AppendLine("       CF.last_sequence ");
            sqlSelect.AppendLine("FROM app_CustomerFields CF ");
            if (cfgId.HasValue)
            {
                if (!invertSelection)
                {
                    // The group filter is in the INNER JOIN, so only fields linked to the given
                    // group remain.
                    sqlSelect.AppendLine("INNER JOIN app_CustomerField_CustomerFieldGroups CFCFG ");
                    sqlSelect.AppendLine("   ON CF.cfld_id = CFCFG.cfld_id and CFCFG.cfg_id = @cfgid@ ");
                    sqlSelect.AppendLine("WHERE (CF.cfld_Description LIKE @searchtext@ ) ");
                }
                else
                {
                    // In inverted mode, fields not linked to the given group are returned,
                    // including fields that belong to no group. The NOT IN subquery decides
                    // membership.
                    sqlSelect.AppendLine(" LEFT OUTER JOIN app_CustomerField_CustomerFieldGroups CFCFG  ");
                    sqlSelect.AppendLine("   ON CF.cfld_id = CFCFG.cfld_id ");
                    sqlSelect.AppendLine(" WHERE (CF.cfld_Description LIKE @searchtext@ ) ");
                    sqlSelect.AppendLine("   AND CF.cfld_id NOT IN ");
                    sqlSelect.AppendLine("       (SELECT cfld_id ");
                    sqlSelect.AppendLine("        FROM app_CustomerField_CustomerFieldGroups ");
                    sqlSelect.AppendLine("        WHERE cfg_id = @cfgid@) ");
                }
            }
            else {
                // Without a group id, invertSelection is ignored. Unlike the choice-text query,
                // there is no deleted-item filter here.
                sqlSelect.AppendLine(" WHERE (CF.cfld_Description LIKE @searchtext@ ) ");
            }
            sqlSelect.AppendLine(" ORDER BY CF.cfld_Description ");

            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // Substring match: "ab" becomes "%ab%". A null searchText becomes "%%" and matches
            // every non-NULL description.
            searchText = string.Format("%{0}%", searchText);

            parameters.Add("searchtext", searchText, DbType.String);
            // The cfgid parameter is added even when cfgId is null.
            parameters.Add("cfgid", cfgId, DbType.Guid);

            // exceucting query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The cap is always applied through the GetDataSet overload that takes a record
                // count.
                _CustomerFields = dac.GetDataSet<tdsapp_CustomerFields>(sqlSelect.ToString(), parameters, _CustomerFields.app_CustomerFields.TableName,maxNrRecords);
            }

            // Rows are sorted by description in the typed app_CustomerFields table.
            return _CustomerFields;
        }

        /// <summary>
        /// Returns all customer fieldtext records matching the search criteria and translations (and defaults where no translations
        /// found for current language)
        /// </summary>
        /// <param name="searchText">Search string that will be searched against both default description and translated description</param>
        /// <param name="maxNrRecords">The maximum number of records to fetch from the database</param>
        /// <param name="searchDeletedItems">If deleted items need to be included in this search, set this value to true</param>
        /// <returns>All customer fieldtext records matching the search criteria and translations</returns>
        public static tdsCustomerFieldText ListCustomerFieldTextWithTranslation(string searchText, int maxNrRecords, bool searchDeletedItems)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns choice texts together with their translation in the current interface
            // language, matched on either text.
            tdsCustomerFieldText _CustomerFieldText = new tdsCustomerFieldText();

            //the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CFT.cft_id, ");
            sqlSelect.AppendLine("       CFT.cft_DefaultDescription, ");
            // cftt_Description is NULL for texts that have no translation in the current language.
            sqlSelect.AppendLine("       CFTT.cftt_Description, ");
            sqlSelect.AppendLine("       CFT.cft_IsCreated, ");
            sqlSelect.AppendLine("       CFT.cft_IsUpdated, ");
            sqlSelect.AppendLine("       CFT.cft_IsDeleted ");
            sqlSelect.AppendLine("FROM app_CustomerFieldText CFT ");
            sqlSelect.AppendLine("LEFT OUTER JOIN app_CustomerFieldTextTranslations CFTT ");
            sqlSelect.AppendLine("             ON CFT.cft_id = CFTT.cft_id ");
            // The language filter is in the ON clause, so texts without a translation are kept
            // with a NULL translation instead of being dropped.
            sqlSelect.AppendLine("            AND CFTT.lang_id = @langid@ ");
            // A text matches when either its default or its translated description contains the
            // search text. A NULL translation never matches, so such texts can match only on the
            // default description.
            sqlSelect.AppendLine("WHERE (CFT.cft_DefaultDescription LIKE @searchtext@ OR CFTT.cftt_Description LIKE @searchtext@) ");
            if (!searchDeletedItems)
            {
                // Deleted texts are excluded unless searchDeletedItems is true. The WHERE clause
                // already exists, so AND is valid.
                sqlSelect.AppendLine("AND CFT.cft_IsDeleted IS NULL ");
            }

            // Sorting by default description first means the record cap keeps the alphabetically
            // first defaults.
            sqlSelect.AppendLine("ORDER BY cft_DefaultDescription, cftt_Description ");

            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // Substring match: "ab" becomes "%ab%". The same pattern is used for both description
            // columns.
            searchText = string.Format("%{0}%", searchText);

            parameters.Add("searchtext", searchText, DbType.String);
            // The language comes from InterfaceBlock.Current, not from a parameter, so results
            // follow the current interface language.
            parameters.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32);

            // exceucting query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The cap is passed through the GetDataSet overload that takes a record count.
                _CustomerFieldText = dac.GetDataSet<tdsCustomerFieldText>(sqlSelect.ToString(), parameters, _CustomerFieldText.tblCustomerFieldText.TableName, maxNrRecords);
            }

            return _CustomerFieldText;
            
        }

        /// <summary>
        /// Get all the translated customer fields
        /// </summary>
        /// <returns>All translated customerfields</returns>
        public static tdsapp_CustomerFields ListCustomerFieldsTranslated()
        {
             // building dac
            CommonMethods.InitMethod();
            // Returns every field definition, with its description replaced by the translation for
            // the current interface language when one exists.
            tdsapp_CustomerFields _CustomerFields = new tdsapp_CustomerFields();

            //the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CF.cfld_id, ");
            // The translated text is aliased as cfld_Description, so it fills the same column of
            // the typed table as the default description would.
            sqlSelect.AppendLine("       COALESCE(CFT.cftran_Description, CF.cfld_Description) AS cfld_Description, ");
            sqlSelect.AppendLine("       CF.cfld_DataType, ");
            sqlSelect.AppendLine("       CF.cfld_Order, ");
            sqlSelect.AppendLine("       CF.cfld_isCreated, ");
            sqlSelect.AppendLine("       CF.cfld_isUpdated, ");
            sqlSelect.AppendLine("       CF.last_user, ");
            sqlSelect.AppendLine("       CF.last_sequence ");
            sqlSelect.AppendLine("FROM app_CustomerFields CF ");
            sqlSelect.AppendLine("LEFT OUTER JOIN app_CustomerFieldsTranslations CFT ");
            sqlSelect.AppendLine("         ON CF.cfld_id = CFT.cfld_id ");
            // The language filter is in ON, so fields without a translation are still returned
            // with their default description. There is no WHERE and no ORDER BY, so all fields
            // come back in whatever order the database returns.
            sqlSelect.AppendLine("        AND CFT.lang_id = @lang_id@ ");
            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // The language comes from InterfaceBlock.Current.
            parameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

            // exceucting query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // No record limit is applied.
                _CustomerFields = dac.GetDataSet<tdsapp_CustomerFields>(sqlSelect.ToString(), parameters, _CustomerFields.app_CustomerFields.TableName);
            }

            return _CustomerFields;
        }

        /// <summary>
        /// Gets the translated customer fields
        /// </summary>
        /// <param name="cfldID">The customerfield ID</param>
        /// <returns>The translated customerfield</returns>
        public static tdsapp_CustomerFields ListCustomerFieldsTranslatedByCustomerFieldID(Guid cfldID, Boolean useTranslatedFields)
        {
            // building dac
            CommonMethods.InitMethod();
            // Returns the definition of a single field, optionally with its description translated
            // into the current interface language.
            tdsapp_CustomerFields _CustomerFields = new tdsapp_CustomerFields();

            //the query
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT CF.cfld_id, ");
            // When useTranslatedFields is true, cfld_Description holds the translation for the
            // current language, or the default when none exists.
            if (useTranslatedFields)
            {
                sqlSelect.AppendLine("  COALESCE(CFT.cftran_Description, CF.cfld_Description) AS cfld_Description, ");
            }
            else
            {
                // When the flag is false, the translation join further down still runs, but its
                // value is not selected.
                sqlSelect.AppendLine("   CF.cfld_Description AS cfld_Description, ");
            }
            sqlSelect.AppendLine("       CF.cfld_DataType, ");
            sqlSelect.AppendLine("       CF.cfld_Order, ");
            sqlSelect.AppendLine("       CF.cfld_isCreated, ");
            sqlSelect.AppendLine("       CF.cfld_isUpdated, ");
            sqlSelect.AppendLine("       CF.last_user, ");
            sqlSelect.AppendLine("       CF.last_sequence ");
            sqlSelect.AppendLine("FROM app_CustomerFields CF ");
            sqlSelect.AppendLine("LEFT OUTER JOIN app_CustomerFieldsTranslations CFT ");
            sqlSelect.AppendLine("         ON CF.cfld_id = CFT.cfld_id ");
            sqlSelect.AppendLine("        AND CFT.lang_id = @lang_id@ ");

            // Filters on the field id. An unknown id gives an empty table, since this method
            // checks nothing and does not throw.
            sqlSelect.AppendLine("WHERE CF.cfld_id = @cfldID@");
            
            // the parameters
            SqlParameterCollection parameters = new SqlParameterCollection();

            // Both parameters are always added: lang_id from the current interface and cfldID from
            // the argument.
            parameters.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);
            parameters.Add("cfldID", cfldID, DbType.Guid);

            // exceucting query
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The result is written into the typed app_CustomerFields table, so it has the
                // same shape as ListCustomerFieldsTranslated.
                _CustomerFields = dac.GetDataSet<tdsapp_CustomerFields>(sqlSelect.ToString(), parameters, _CustomerFields.app_CustomerFields.TableName);
            }

            return _CustomerFields;
        }



    }
}
