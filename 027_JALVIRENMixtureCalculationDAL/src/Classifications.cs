/*
 * Looks up hazard classifications in the dbo.Classifications table through the framework's
 * DBAccess client. Both ListClassification overloads follow the same path: they declare a local
 * DataTable with only the columns they read, build the SQL text, open a client from
 * DBAccessFactory, fill the table, and then read the rows after the client is disposed. One
 * overload maps a hazard class, category and hazard statement triple to a single ghs_id. The other
 * returns every distinct triple in the table. Nothing is shared between calls, and each call opens
 * its own connection.
 */
namespace JALVIREN.MixtureCalculation.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using JALVIREN.Framework.Common;
    using JALVIREN.Framework.DataAccess;
    using JALVIREN.MixtureCalculation.DAL.Model;

    /// <summary>
    /// Data access for hazard classifications.
    /// </summary>
    public class Classifications
    {
        /// <summary>
        /// Gets the GHS ID of the hazard class based on the classifications.
        /// </summary>
        /// <param name="hazardClass">
        /// The hazard class.
        /// </param>
        /// <param name="category">
        /// The category.
        /// </param>
        /// <param name="hazardStatement">
        /// The hazard statement.
        /// </param>
        /// <returns>
        /// The ghs ID.
        /// </returns>
        public static Guid? ListClassification(int hazardClass, int category, int hazardStatement)
        {
            CommonMethods.InitMethod();

            DataTable pm_DataTable = new DataTable();
            // The table is given exactly one column, so the returned Guid can later be read by
            // index 0.
            pm_DataTable.Columns.Add("ghs_id", typeof(Guid));
            DataSet pm_DataSet = new DataSet();
            pm_DataSet.Tables.Add(pm_DataTable);

            StringBuilder pm_SqlStmt = new StringBuilder();
            pm_SqlStmt.AppendLine(" SELECT    TOP 1 ");
            pm_SqlStmt.AppendLine("           ghs_id ");
            pm_SqlStmt.AppendLine(" FROM dbo.Classifications ");
            // The @name@ markers are matched by name to the entries added to pm_SqlParams below,
            // which are written without the @ signs; renaming one side breaks the binding.
            pm_SqlStmt.AppendLine(" WHERE hazardClass = @hazardClass@ AND	");
            pm_SqlStmt.AppendLine("       category = @category@ AND	");
            pm_SqlStmt.AppendLine("       hazardStatement = @hazardStatement@	");

            // variable for SQLParameterCollection.
            SqlParameterCollection pm_SqlParams = new SqlParameterCollection();

            // creating variables.
            pm_SqlParams.Add("hazardClass", hazardClass, DbType.Int32, ParameterDirection.Input);
            pm_SqlParams.Add("category", category, DbType.Int32, ParameterDirection.Input);
            pm_SqlParams.Add("hazardStatement", hazardStatement, DbType.Int32, ParameterDirection.Input);

            // The using block disposes the client as soon as the fill completes, and the filled
            // table is then read after disposal.
            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();

                pm_DataAccessClient.FillDataTable(pm_DataTable, pm_SqlStmt.ToString(), pm_SqlParams);
            }
            
            DataRow[] rows = pm_DataTable.Select();
            // When no classification matches, the method returns null instead of throwing, which
            // is why the return type is nullable.
            if (rows.GetLength(0) == 0)
            {
                return null;
            }
            return (Guid)rows[0][0];
        }

        /// <summary>
        /// Method to list all classifications available in the database.
        /// </summary>
        /// <returns>The distinct classifications.</returns>
        public static IList<GhsClassification> ListClassification()
        {
            CommonMethods.InitMethod();

            DataTable pm_DataTable = new DataTable();
            pm_DataTable.Columns.Add("hazardClass", typeof(int));
            pm_DataTable.Columns.Add("category", typeof(int));
            pm_DataTable.Columns.Add("hazardStatement", typeof(int));
            DataSet pm_DataSet = new DataSet();
            pm_DataSet.Tables.Add(pm_DataTable);

            StringBuilder pm_SqlStmt = new StringBuilder();
            // DISTINCT collapses rows that share the same class, category and statement into one
            // triple, so duplicates in the table yield a single list entry.
            pm_SqlStmt.AppendLine(" SELECT DISTINCT hazardClass, category, hazardStatement ");
            pm_SqlStmt.AppendLine(" FROM dbo.Classifications ");

            using (DBAccess pm_DataAccessClient = DBAccessFactory.CreateDac())
            {
                pm_DataAccessClient.Connect();

                pm_DataAccessClient.FillDataTable(pm_DataTable, pm_SqlStmt.ToString());
            }

            List<GhsClassification> classifications = new List<GhsClassification>();
            DataRow[] rows = pm_DataTable.Select();
            if (rows.GetLength(0) == 0)
            {
                // With no rows, the result is an empty list rather than null, so callers can
                // iterate it without a null check.
                return classifications;
            }

            foreach (DataRow row in rows)
            {
                var classification = new GhsClassification();
                classification.HazardClass = row.Field<int>("hazardClass");
                classification.Category = row.Field<int>("category");
                // The database column hazardStatement is stored in the model's HazardPhrase
                // property.
                classification.HazardPhrase = row.Field<int>("hazardStatement");
                classifications.Add(classification);
            }

            return classifications;
        }
    }
}
