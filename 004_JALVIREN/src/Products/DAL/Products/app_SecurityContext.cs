/*
 * Reads rows of the app_SecurityContext table into a typed dataset: all rows, the rows with one
 * sc_id, or the rows with one sc_Type_scv_ID. It also tests whether an sc_id exists by counting
 * its rows. Each List method creates a fresh tdsapp_SecurityContext and passes its
 * app_SecurityContext table to the matching generic Fill method, which gets a data access object
 * from DBAccessFactory, connects, runs a fixed SELECT into the table and disposes the object. A
 * null logicalDBName selects the factory's default database. One further List overload joins
 * contexts to product and property groups and takes its dataset straight from the query.
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;


namespace JALVIREN.Products.DAL.Products
{
	/// <summary>
	/// Holds only static methods and no fields; each call creates and disposes its own data access
	/// object.
	/// </summary>
	public class app_SecurityContext
	{
	
	/// <summary>
	/// Passes null as logicalDBName, so the default database is read; the table gets every row,
	/// unfiltered and in no set order.
	/// </summary>
	static public tdsapp_SecurityContext ListSecurityContext()
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContext(ds.app_SecurityContext, null);

		return ds;
	}

	/// <summary>
	/// Lets the caller name the logical database; passing null gives the same result as the
	/// parameterless overload.
	/// </summary>
	static public tdsapp_SecurityContext ListSecurityContext(String logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContext(ds.app_SecurityContext, logicalDBName);
		return ds;
	}


	/// <summary>
	/// The returned table holds the rows whose sc_id matches, or stays empty when none do; the
	/// default database is used.
	/// </summary>
	static public tdsapp_SecurityContext ListSecurityContextBySc_id(Guid sc_id)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContextBySc_id(ds.app_SecurityContext, sc_id, null);

		return ds;
	}

	static public tdsapp_SecurityContext ListSecurityContextBySc_id(Guid sc_id, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContextBySc_id(ds.app_SecurityContext, sc_id, logicalDBName);
		return ds;
	}

	/// <summary>
	/// Filters on sc_Type_scv_ID rather than the key, so the table may hold zero, one or many
	/// contexts.
	/// </summary>
	static public tdsapp_SecurityContext ListSecurityContextByFKeySc_Type_scv_ID(Guid sc_Type_scv_ID)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContextByFKeySc_Type_scv_ID(ds.app_SecurityContext, sc_Type_scv_ID, null);

		return ds;
	}


	static public tdsapp_SecurityContext ListSecurityContextByFKeySc_Type_scv_ID(Guid sc_Type_scv_ID, string logicalDBName)
	{


		CommonMethods.InitMethod();

		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();

		app_SecurityContext.FillSecurityContextByFKeySc_Type_scv_ID(ds.app_SecurityContext, sc_Type_scv_ID, logicalDBName);
		return ds;
	}

		/// <summary>
		/// Generic over any DataTable, so a typed table or a plain one can be filled; the query
		/// returns the same eight columns in the same order as the other two Fill methods.
		/// </summary>
		static public void FillSecurityContext<T>(T dataTable, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();

			DBAccess dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			// The using block disposes the data access object whether the fill finishes or throws.
			using ( dac )
			{
				dac.Connect();

				// Each string piece carries its own spaces so the concatenated SQL keeps its words
				// apart; dropping the space after "[sc_Type_scv_ID] " would run that column name
				// into FROM.
				dac.FillDataTable<T>(dataTable,
					"SELECT " +
					" [sc_id] " +
",[sc_name] " +
",[sc_IsCreated] " +
",[last_user] " +
",[last_sequence] " +
",[task_id] " +
",[sc_Description] " +
",[sc_Type_scv_ID] "+
					"FROM " +
					"    [app_SecurityContext] " );
			}
		}


		static public void FillSecurityContextBySc_id<T>(T dataTable, Guid sc_id, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	// The name sc_id here is the name the @sc_id@ placeholder in the WHERE clause refers to; the
	// Guid travels as a typed parameter, not as text spliced into the SQL.
	spc.Add("sc_id", sc_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [sc_id] " +
",[sc_name] " +
",[sc_IsCreated] " +
",[last_user] " +
",[last_sequence] " +
",[task_id] " +
",[sc_Description] " +
",[sc_Type_scv_ID] "+
					"FROM " +
					"    [app_SecurityContext] " +
					"WHERE " +
					"   [sc_id] = @sc_id@ ",
					spc);
			}
		}


		static public void FillSecurityContextByFKeySc_Type_scv_ID<T>(T dataTable, Guid sc_Type_scv_ID, String logicalDBName) where T: System.Data.DataTable
		{


			CommonMethods.InitMethod();
			
			DBAccess dac;
			SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("sc_Type_scv_ID", sc_Type_scv_ID, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);



			dac = (logicalDBName == null)
			? DBAccessFactory.CreateDac()
			: (DBAccessFactory.CreateDac(logicalDBName));

			using ( dac )
			{
				dac.Connect();

				dac.FillDataTable<T>(dataTable, 
					"SELECT " +
" [sc_id] " +
",[sc_name] " +
",[sc_IsCreated] " +
",[last_user] " +
",[last_sequence] " +
",[task_id] " +
",[sc_Description] " +
",[sc_Type_scv_ID] "+
					"FROM " +
					"[app_SecurityContext] " +
					"WHERE " +
					" [sc_Type_scv_ID] = @sc_Type_scv_ID@ ",
					spc);
			}
		}

		/// <summary>
		/// Always reads the default database; the overload below can name another one.
		/// </summary>
		static public bool CheckSecurityContextExists(Guid sc_id)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("sc_id", sc_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"app_SecurityContext " +
						"WHERE " +
						"   [sc_id] = @sc_id@ ",
						spc);
			}

			// Only a count of exactly 1 gives true: a count of 0 gives false, and so would a count
			// of 2.
			if (numberOfItems == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// A null logicalDBName falls back to the default database, so passing null matches the
		/// one-argument overload.
		/// </summary>
		static public bool CheckSecurityContextExists(Guid sc_id, string logicalDBName)
		{
			CommonMethods.InitMethod();

			int numberOfItems;
	SqlParameterCollection spc = new SqlParameterCollection();
	spc.Add("sc_id", sc_id, System.Data.DbType.Guid, System.Data.ParameterDirection.Input);


			using (DBAccess dac = (logicalDBName == null) ? (DBAccessFactory.CreateDac()): DBAccessFactory.CreateDac(logicalDBName))
			{
				dac.Connect();
				numberOfItems = dac.GetScalarInteger(
						"SELECT " +
						"Count(*) " +
						"FROM " +
						"app_SecurityContext " +
						"WHERE " +
						"   [sc_id] = @sc_id@ ",
						spc);
			}

			if (numberOfItems == 1)
				return true;
			else
				return false;
		}


	/// <summary>
	/// Finds the contexts linked through app_SecurityProductGroup to a product whose
	/// prod_jalvirenNr is productId and whose stat_id is 1, and also linked through
	/// app_SecurityPropertyGroup to a property group whose prop_id is propertyId; always reads the
	/// default database.
	/// </summary>
	static public tdsapp_SecurityContext ListSecurityContext(int productId, int propertyId)
	{
	
		CommonMethods.InitMethod();

		// This dataset only supplies the table name passed to GetDataSet; the variable is then
		// replaced by the dataset the query returns.
		tdsapp_SecurityContext ds = new tdsapp_SecurityContext();


     System.Text.StringBuilder sb = new System.Text.StringBuilder();

     // DISTINCT collapses repeats from the joins: a context linked to two matching product groups
     // and three matching property groups would otherwise come back 2 × 3 = 6 times.
     sb.AppendLine("SELECT DISTINCT SC.sc_id, ");
     sb.AppendLine("       SC.sc_name, ");
     sb.AppendLine("       SC.sc_IsCreated, ");
     sb.AppendLine("       SC.last_user, ");
     sb.AppendLine("       SC.last_sequence, ");
     // Only six columns are selected; sc_Description and sc_Type_scv_ID are not read by this
     // query.
     sb.AppendLine("       SC.task_id ");
     sb.AppendLine("FROM app_SecurityContext SC ");
     sb.AppendLine("INNER JOIN app_SecurityProductGroup SPG ");
     sb.AppendLine("		ON SPG.sc_id = SC.sc_id ");
     sb.AppendLine("INNER JOIN bdb_Products P ");
     sb.AppendLine("		ON P.desc_id = SPG.desc_id	 ");
     sb.AppendLine("	   AND P.prod_jalvirenNr = @ProductId@ ");
     sb.AppendLine("      AND P.stat_id = @productStatus@ ");
     sb.AppendLine("INNER JOIN app_SecurityPropertyGroup SYG ");
     sb.AppendLine("		ON SYG.sc_id = SC.sc_id ");
     sb.AppendLine("INNER JOIN bdb_cl_PropGroups PropGroups ");
     sb.AppendLine("		ON PropGroups.pgrp_id = SYG.pgrp_id ");
     sb.AppendLine("	   AND PropGroups.prop_id = @PropertyId@ ");



		DBAccess dac = DBAccessFactory.CreateDac();

		using ( dac )
		{

			dac.Connect();

			SqlParameterCollection sqlParams = new SqlParameterCollection();

                sqlParams.Add("ProductId", productId, DbType.Int32);
                sqlParams.Add("PropertyId", propertyId, DbType.Int32);
                // The product status is fixed at 1, so products with any other stat_id never
                // match.
                sqlParams.Add("productStatus", 1, DbType.Int32);


			ds = dac.GetDataSet<tdsapp_SecurityContext>(
								sb.ToString(),
								sqlParams,
								ds.app_SecurityContext.TableName);
		}

		return ds;

	}




   	}
}
