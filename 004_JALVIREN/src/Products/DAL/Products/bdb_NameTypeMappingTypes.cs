/*
 * Reads the bdb_NameTypeMappingTypes table, with its columns ntmt_ID and ntmt_Description, either
 * whole or filtered by one ntmt_ID, and counts matching rows to test whether an ID exists. The
 * List methods create a new typed dataset and hand its bdb_NameTypeMappingTypes table to the
 * matching Fill method, which runs the query; overloads without a logical database name pass null.
 * The Fill methods and the two-argument check choose a DBAccess by whether logicalDBName is null,
 * connect, run one SELECT and dispose the accessor when the using block ends. Every public method
 * calls CommonMethods.InitMethod first, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.Products.DAL.Products
{
    /// <summary>
    /// Holds no fields and has only static members.
    /// </summary>
    public class bdb_NameTypeMappingTypes
    {
        /// <summary>
        /// Reads from the default database: the null name makes FillNameTypeMappingTypes call the
        /// parameterless CreateDac.
        /// </summary>
        public static tdsbdb_NameTypeMappingTypes ListNameTypeMappingTypes()
        {
			CommonMethods.InitMethod();
            tdsbdb_NameTypeMappingTypes tdsbdb_NameTypeMappingTypes = new tdsbdb_NameTypeMappingTypes();
            FillNameTypeMappingTypes(tdsbdb_NameTypeMappingTypes.bdb_NameTypeMappingTypes, null);
            return tdsbdb_NameTypeMappingTypes;
        }
		/// <summary>
		/// List all rows of the database table "bdb_NameTypeMappingTypes" (splitted logical database).
		/// </summary>
		public static tdsbdb_NameTypeMappingTypes ListNameTypeMappingTypes(string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsbdb_NameTypeMappingTypes tdsbdb_NameTypeMappingTypes = new tdsbdb_NameTypeMappingTypes();
            FillNameTypeMappingTypes(tdsbdb_NameTypeMappingTypes.bdb_NameTypeMappingTypes, logicalDBName);
            return tdsbdb_NameTypeMappingTypes;
        }

        /// <summary>
        /// The returned table holds every row whose ntmt_ID equals the given Guid, or no rows if
        /// none match.
        /// </summary>
        public static tdsbdb_NameTypeMappingTypes ListNameTypeMappingTypesByNtmt_ID(Guid ntmt_ID)
        {
			CommonMethods.InitMethod();
            tdsbdb_NameTypeMappingTypes tdsbdb_NameTypeMappingTypes = new tdsbdb_NameTypeMappingTypes();
            FillNameTypeMappingTypesByNtmt_ID(tdsbdb_NameTypeMappingTypes.bdb_NameTypeMappingTypes, ntmt_ID, null);
            return tdsbdb_NameTypeMappingTypes;
        }
		/// <summary>
		/// List the rows of the database table "bdb_NameTypeMappingTypes" with the given ID (splitted logical database).
		/// </summary>
		public static tdsbdb_NameTypeMappingTypes ListNameTypeMappingTypesByNtmt_ID(Guid ntmt_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
            tdsbdb_NameTypeMappingTypes tdsbdb_NameTypeMappingTypes = new tdsbdb_NameTypeMappingTypes();
            FillNameTypeMappingTypesByNtmt_ID(tdsbdb_NameTypeMappingTypes.bdb_NameTypeMappingTypes, ntmt_ID, logicalDBName);
            return tdsbdb_NameTypeMappingTypes;
        }
        /// <summary>
        /// Fills a DataTable with all rows of the database table "bdb_NameTypeMappingTypes" (splitted logical database).
        /// </summary>
        public static void FillNameTypeMappingTypes<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only a null name selects the parameterless factory method; any other string is
			// passed on as the logical database name.
			if (logicalDBName == null)
			{  
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			// The using block disposes dac when it ends, even if Connect or FillDataTable throws,
			// which is why Connect sits inside it.
			using(dac)
			{
				dac.Connect();
				// Rows go into the table the caller passed; T only has to be a DataTable, so a
				// typed table such as the dataset's own can receive ntmt_ID and ntmt_Description.
				dac.FillDataTable(dataTable, @"SELECT 
						[ntmt_ID] ,[ntmt_Description] 
						FROM    [bdb_NameTypeMappingTypes] ");
			}
        }

        public static void FillNameTypeMappingTypesByNtmt_ID<T>(T dataTable, Guid ntmt_ID, string logicalDBName) where T : System.Data.DataTable
        {
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters = new SqlParameterCollection();
			// The Guid is bound as a typed input parameter rather than written into the SQL text;
			// the query names it @ntmt_ID@, so this name and the one in the text must stay the
			// same.
			parameters.Add(@"ntmt_ID", ntmt_ID, DbType.Guid, ParameterDirection.Input);
			if (logicalDBName == null)
			{  
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable, @"SELECT 
						[ntmt_ID] ,[ntmt_Description] 
						FROM    [bdb_NameTypeMappingTypes] 
						WHERE   [ntmt_ID] = @ntmt_ID@ ", parameters);
			}
        }

        /// <summary>
        /// Always queries the default database; no logical database name can be given here.
        /// </summary>
        public static bool CheckNameTypeMappingTypesExists(Guid ntmt_ID)
        {
			CommonMethods.InitMethod();
			Int32 count;
			SqlParameterCollection parameters = new SqlParameterCollection();
			
			parameters.Add(@"ntmt_ID", ntmt_ID, DbType.Guid, ParameterDirection.Input);

			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				count = dac.GetScalarInteger(@"SELECT Count(*)
						FROM bdb_NameTypeMappingTypes 
						WHERE   [ntmt_ID] = @ntmt_ID@ ", parameters);
			}
			// Only a count of exactly one gives true: zero gives false, and so does two or more,
			// e.g. a count of 2 returns false.
			if (count == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
        }

        /// <summary>
        /// With a null logicalDBName this behaves like the one-argument overload.
        /// </summary>
        public static bool CheckNameTypeMappingTypesExists(Guid ntmt_ID, string logicalDBName)
        {
			CommonMethods.InitMethod();
			Int32 count;
			SqlParameterCollection parameters = new SqlParameterCollection();
			
			parameters.Add(@"ntmt_ID", ntmt_ID, DbType.Guid, ParameterDirection.Input);

			DBAccess dac;
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dac)
			{
				dac.Connect();
				count = dac.GetScalarInteger(@"SELECT Count(*)
						FROM bdb_NameTypeMappingTypes 
						WHERE   [ntmt_ID] = @ntmt_ID@ ", parameters);
			}
			if (count == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
        }
    }
}
