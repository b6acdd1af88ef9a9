/*
 * Reads rows of the bdb_NameTypeNames table, whose four columns are ntpe_id, lang_id, ntpe_desc
 * and ntpe_exportname, and tests whether a given ntpe_id and lang_id pair exists. List methods
 * create a new tdsbdb_NameTypeNames DataSet and hand its bdb_NameTypeNames table to the matching
 * generic Fill method, together with logicalDBName or null. Fill and Check methods call
 * CommonMethods.InitMethod, bind the key values as Int32 parameters and get a DBAccess from
 * DBAccessFactory, using the default when the name is null. They then connect, run one SELECT and
 * dispose the access object. Rows can be filtered by ntpe_id, by lang_id or by both together, and
 * the FKey variants repeat the single-column filters.
 */
using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.DAL.Products
{

	/// <summary>
	/// This class contains the generated database access methods for the 'bdb_NameTypeNames' entity.
	/// </summary>
	public class bdb_NameTypeNames
	{


		/// <summary>
		/// Retrieves all records from the 'bdb_NameTypeNames' entity.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNames()
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// A new DataSet is created on each call, so its table holds only the rows of this
			// query; null selects the factory's default database.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNames(myDataSet.bdb_NameTypeNames, null);
			return myDataSet;
		}

		/// <summary>
		/// Passing null here gives the same result as the parameterless overload, since both
		/// forward null to FillNameTypeNames.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNames(String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNames(myDataSet.bdb_NameTypeNames, logicalDBName);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeNames' entity, selected by one index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByNtpe_id(int ntpe_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// Returns every language row for one ntpe_id; for example, an ntpe_id with entries for
			// lang_id 1 and 2 yields two rows.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByNtpe_id(myDataSet.bdb_NameTypeNames, ntpe_id, null);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeNames' entity, selected by one index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByLang_id(int lang_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// Returns every ntpe_id row for one lang_id, so the table may hold zero or many rows.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByLang_id(myDataSet.bdb_NameTypeNames, lang_id, null);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByNtpe_id(int ntpe_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByNtpe_id(myDataSet.bdb_NameTypeNames, ntpe_id, logicalDBName);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByLang_id(int lang_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByLang_id(myDataSet.bdb_NameTypeNames, lang_id, logicalDBName);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeNames' entity, selected by a unique index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByNtpe_idLang_id(int ntpe_id, int lang_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// Filters on both key columns; this is the same pair that CheckNameTypeNamesExists
			// counts.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByNtpe_idLang_id(myDataSet.bdb_NameTypeNames, ntpe_id, lang_id, null);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByNtpe_idLang_id(int ntpe_id, int lang_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByNtpe_idLang_id(myDataSet.bdb_NameTypeNames, ntpe_id, lang_id, logicalDBName);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeNames' entity, selected by a foreign key index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByFKeyLang_id(int lang_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// Selects the same rows as ListNameTypeNamesByLang_id, because both Fill methods apply
			// the same lang_id condition.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByFKeyLang_id(myDataSet.bdb_NameTypeNames, lang_id, null);
			return myDataSet;
		}

		/// <summary>
		/// Retrieves records from the 'bdb_NameTypeNames' entity, selected by a foreign key index.
		/// </summary>
		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByFKeyNtpe_id(int ntpe_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			// Selects the same rows as ListNameTypeNamesByNtpe_id, because both Fill methods apply
			// the same ntpe_id condition.
			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByFKeyNtpe_id(myDataSet.bdb_NameTypeNames, ntpe_id, null);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByFKeyLang_id(int lang_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByFKeyLang_id(myDataSet.bdb_NameTypeNames, lang_id, logicalDBName);
			return myDataSet;
		}

		public static DataSets.Products.tdsbdb_NameTypeNames ListNameTypeNamesByFKeyNtpe_id(int ntpe_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DataSets.Products.tdsbdb_NameTypeNames myDataSet = new DataSets.Products.tdsbdb_NameTypeNames();
			FillNameTypeNamesByFKeyNtpe_id(myDataSet.bdb_NameTypeNames, ntpe_id, logicalDBName);
			return myDataSet;
		}


		/// <summary>
		/// The caller supplies and owns the table; this method runs an unfiltered SELECT of the
		/// four columns and loads the result into it.
		/// </summary>
		public static void FillNameTypeNames<T>(T dataTable, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			// A null logicalDBName uses the parameterless CreateDac; any other value is handed to
			// the factory as the logical database name.
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			// Disposing through using happens on success and on exception alike, so the DBAccess
			// created above never escapes this method.
			using (dba)
			{
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] "
									);
			}
		}


		public static void FillNameTypeNamesByNtpe_id<T>(T dataTable, int ntpe_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// The parameter name must match the @ntpe_id@ placeholder in the SQL, or the value
			// will not bind.
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] 
									WHERE 
											[ntpe_id] = @ntpe_id@ ",
									pc);
			}
		}


		public static void FillNameTypeNamesByLang_id<T>(T dataTable, int lang_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// Binds lang_id as Int32 to the @lang_id@ placeholder below.
			pc.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] 
									WHERE 
											[lang_id] = @lang_id@ ",
									pc);
			}
		}


		/// <summary>
		/// Both parameters must be present, because the WHERE clause uses both placeholders;
		/// leaving one out leaves its placeholder without a value.
		/// </summary>
		public static void FillNameTypeNamesByNtpe_idLang_id<T>(T dataTable, int ntpe_id, int lang_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// The order of the two Add calls does not have to follow the SQL, since each value is
			// matched to its placeholder by name.
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
			pc.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				// The AND requires both columns to match, so calling it with ntpe_id 3 and lang_id
				// 1 returns only the row for that pair, or nothing.
				dba.FillDataTable<T>(dataTable, 
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] 
									WHERE 
											[ntpe_id] = @ntpe_id@ AND 
											[lang_id] = @lang_id@ ",
									pc);
			}
		}


		public static void FillNameTypeNamesByFKeyLang_id<T>(T dataTable, int lang_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// The same binding and filter as FillNameTypeNamesByLang_id; only the layout of the
			// SQL text differs.
			pc.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] WHERE 
											[lang_id] = @lang_id@ ",
									pc);
			}
		}


		public static void FillNameTypeNamesByFKeyNtpe_id<T>(T dataTable, int ntpe_id, String logicalDBName)
			where T : DataTable
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			DBAccess dba;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			// The same binding and filter as FillNameTypeNamesByNtpe_id; only the layout of the
			// SQL text differs.
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				dba.FillDataTable<T>(dataTable,
									 @"SELECT 
											[ntpe_id]
											,[lang_id]
											,[ntpe_desc]
											,[ntpe_exportname]
									FROM
											[bdb_NameTypeNames] WHERE 
											[ntpe_id] = @ntpe_id@ ",
									pc);
			}
		}

		/// <summary>
		/// Checks if a specific record of the 'bdb_NameTypeNames' entity exists.
		/// </summary>
		public static Boolean CheckNameTypeNamesExists(int ntpe_id, int lang_id)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			int noRecords;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
			pc.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			// This overload has no logicalDBName and always counts in the factory's default
			// database.
			using (DBAccess dba = DBAccessFactory.CreateDac())
			{
				dba.Connect();
				noRecords = dba.GetScalarInteger(
					@"SELECT 
								Count(*)
					FROM
								bdb_NameTypeNames 
					WHERE 
								[ntpe_id] = @ntpe_id@ 
					AND 
								[lang_id] = @lang_id@ ",
					pc);
			}

			// For example, with ntpe_id 3 and lang_id 1, one matching row gives true. No row gives
			// a count of 0 and false, and duplicate pairs would also give false, because only a
			// count of exactly 1 is accepted.
			if (noRecords == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Runs the same count as the overload above; passing a null logicalDBName makes it equal
		/// to that overload, while any other name counts in that database.
		/// </summary>
		public static bool CheckNameTypeNamesExists(int ntpe_id, int lang_id, String logicalDBName)
		{
			// execute static initialiser
			CommonMethods.InitMethod();

			int noRecords;
			SqlParameterCollection pc;
			pc = new SqlParameterCollection();
			pc.Add("ntpe_id", ntpe_id, DbType.Int32, ParameterDirection.Input);
			pc.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			DBAccess dba;
			if (logicalDBName == null)
			{
				dba = DBAccessFactory.CreateDac();
			}
			else
			{
				dba = DBAccessFactory.CreateDac(logicalDBName);
			}
			using (dba)
			{
				dba.Connect();
				// The count uses the same two placeholders as the parameters added above, so both
				// keys must be supplied for the query to run.
				noRecords = dba.GetScalarInteger(
					@"SELECT 
								Count(*)
					FROM
								bdb_NameTypeNames 
					WHERE 
								[ntpe_id] = @ntpe_id@ 
					AND 
								[lang_id] = @lang_id@ ",
					pc);
			}

			if (noRecords == 1)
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
