/*
 * Reads rows of the bdb_PropDesc table into the typed dataset tdsbdb_PropDesc. Each List method
 * creates a new dataset and passes its bdb_PropDesc table to the matching generic Fill method. The
 * Fill method gets a DBAccess from DBAccessFactory (the default one when logicalDBName is null,
 * otherwise the named one), connects, and fills the table from a fixed SELECT with @name@
 * parameters. A separate join query reads one property's description for the current interface
 * language and falls back to the property's default description. The CheckPropDescExists overloads
 * count the rows for a prop_id and lang_id pair, and every method first calls
 * CommonMethods.InitMethod().
 */
using System;
using System.Data;
using System.Text;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;
namespace JALVIREN.Products.DAL.Properties
{
	/// <summary>
	/// Library of methods to manipulate PropDesc objects
	/// </summary>
	public class bdb_PropDesc
	{
		

			/// <summary>
			/// Takes only a property id; the language comes from InterfaceBlock.Current.LanguageID
			/// rather than from a parameter. A property that is missing, or whose prop_IsDeleted is
			/// not null, yields no row. If property 7 has no description for language 2, the row
			/// reads prop_id 7, lang_id -1, pdes_name and pdes_display equal to
			/// prop_DefaultDescription, and pdes_ShortName and pdes_help null.
			/// </summary>
			public static tdsbdb_PropDesc 
			GetPropertyDescByPropertyIDAndLanguageID(int propertyID)
			{
				CommonMethods.InitMethod();
				DBAccess dac = DBAccessFactory.CreateDac();

					SqlParameterCollection p_arams;
					StringBuilder sb_query = new StringBuilder();

					p_arams = new SqlParameterCollection();

					// The empty dataset is created first so its table name can be passed to
					// GetDataSet; the dataset that GetDataSet returns then takes this variable's
					// place.
					tdsbdb_PropDesc obj_dataSet = new tdsbdb_PropDesc();

					sb_query.Append("SELECT [bdb_Properties].[prop_id], ");
					// The COALESCE fallbacks take effect when the outer join finds no description
					// row. The -1 lang_id shows that the values are defaults and not a stored
					// translation.
					sb_query.Append("       COALESCE([bdb_PropDesc].[lang_id], -1) lang_id, ");
					sb_query.Append("       COALESCE([bdb_PropDesc].[pdes_name], [bdb_Properties].[prop_DefaultDescription]) pdes_name , ");
					sb_query.Append("       [bdb_PropDesc].[pdes_ShortName], ");
					sb_query.Append("       [bdb_PropDesc].[pdes_help], ");
					sb_query.Append("       COALESCE([bdb_PropDesc].[pdes_display], [bdb_Properties].[prop_DefaultDescription]) pdes_display  ");
					sb_query.Append("FROM [bdb_Properties] ");
					sb_query.Append("LEFT OUTER JOIN [bdb_PropDesc] ");
					sb_query.Append("           ON [bdb_Properties].[prop_id] = [bdb_PropDesc].[prop_id]");
					// The language test sits in the ON clause and not in WHERE. This keeps the
					// property row when no description exists for the language; moved into WHERE,
					// it would drop that row and the fallbacks would never apply.
					sb_query.Append("                       AND [bdb_PropDesc].[lang_id] = @lang_id@ ");
					sb_query.Append("WHERE [bdb_Properties].[prop_id] = @prop_id@ ");
					sb_query.Append("           AND [bdb_Properties].[prop_IsDeleted] IS NULL");

					p_arams.Add("prop_id", propertyID, DbType.Int32);
					// Parameter names are added without markers, while the SQL refers to them as
					// @prop_id@ and @lang_id@.
					p_arams.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32);

					using(dac)
					{
						dac.Connect();
						// Rows are loaded under the typed table's own name, so they land in
						// obj_dataSet.bdb_PropDesc.
						obj_dataSet = dac.GetDataSet<tdsbdb_PropDesc>(sb_query.ToString(), p_arams, obj_dataSet.bdb_PropDesc.TableName);
					}

					return obj_dataSet;
			}		
		#region <methodblock name="Public Methods">

		/// <summary>
		/// List all PropDesc objects
		/// </summary>
		public static tdsbdb_PropDesc ListPropDesc()
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			// A null logicalDBName makes FillPropDesc use the factory's default connection.
			FillPropDesc(dsRet.bdb_PropDesc, null);
			return dsRet;
		}

		/// <summary>
		/// List all PropDesc objects
		/// </summary>
		public static tdsbdb_PropDesc ListPropDesc(string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDesc(dsRet.bdb_PropDesc, logicalDBName);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByProp_id(int prop_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			// The List overloads without logicalDBName pass null and so query the default
			// database; the overloads with a name pass it through unchanged.
			FillPropDescByProp_id(dsRet.bdb_PropDesc, prop_id, null);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by lang_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByLang_id(int lang_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByLang_id(dsRet.bdb_PropDesc, lang_id, null);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByProp_id(int prop_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByProp_id(dsRet.bdb_PropDesc, prop_id, logicalDBName);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by lang_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByLang_id(int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByLang_id(dsRet.bdb_PropDesc, lang_id, logicalDBName);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id, lang_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByProp_idLang_id(int prop_id, int lang_id)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByProp_idLang_id(dsRet.bdb_PropDesc, prop_id, lang_id, null);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id, lang_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByProp_idLang_id(int prop_id, int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByProp_idLang_id(dsRet.bdb_PropDesc, prop_id, lang_id, logicalDBName);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByFKeyProp_id(int prop_id)
		{
			// Runs the same prop_id filter as ListPropDescByProp_id through
			// FillPropDescByFKeyProp_id, whose query differs only in whitespace.
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByFKeyProp_id(dsRet.bdb_PropDesc, prop_id, null);
			return dsRet;
		}

		/// <summary>
		/// List PropDesc objects filtered by prop_id
		/// </summary>
		public static tdsbdb_PropDesc ListPropDescByFKeyProp_id(int prop_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			tdsbdb_PropDesc dsRet = new tdsbdb_PropDesc();
			FillPropDescByFKeyProp_id(dsRet.bdb_PropDesc, prop_id, logicalDBName);
			return dsRet;
		}

		/// <summary>
		/// Get all PropDesc objects Linked To Database
		/// </summary>
		public static void FillPropDesc<T>(T dataTable,string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			// Only null selects the parameterless CreateDac(); any other string, including an
			// empty one, goes to CreateDac as a logical database name.
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using(dac)
			{
                dac.Connect();
				// No WHERE clause, so every bdb_PropDesc row is read as stored. Unlike the join
				// query, it has no language fallback and no filter on deleted properties.
				dac.FillDataTable(dataTable, "SELECT " +
					"[prop_id] " +
					",[lang_id] " +
					",[pdes_name] " +
					",[pdes_ShortName] " +
					",[pdes_help] " +
					",[pdes_display] " +
					"FROM    [bdb_PropDesc] ");
			}
		}

		/// <summary>
		/// Get PropDesc objects filtered by 'prop_id' Linked To Database
		/// </summary>
		public static void FillPropDescByProp_id<T>(T dataTable, int prop_id,string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection p_arams = new SqlParameterCollection();
			// The name given here must match the @prop_id@ placeholder in the query text below.
			p_arams.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using(dac)
			{
                dac.Connect();
				// Returns every language's description for the one property; no row comes back
				// when the property has none.
				dac.FillDataTable(dataTable, "SELECT " +
					"[prop_id] " +
					",[lang_id] " +
					",[pdes_name] " +
					",[pdes_ShortName] " +
					",[pdes_help] " +
					",[pdes_display] " +
					"FROM    [bdb_PropDesc] " +
					"WHERE   [prop_id] = @prop_id@ ", p_arams);
			}
		}

		/// <summary>
		/// Get PropDesc objects filtered by 'lang_id' Linked To Database
		/// </summary>
		public static void FillPropDescByLang_id<T>(T dataTable, int lang_id,string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection p_arams = new SqlParameterCollection();
			p_arams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using(dac)
			{
                dac.Connect();
				// Returns descriptions of every property in that language. Properties without a
				// row for the language are absent, since nothing supplies defaults here.
				dac.FillDataTable(dataTable, "SELECT " +
					"[prop_id] " +
					",[lang_id] " +
					",[pdes_name] " +
					",[pdes_ShortName] " +
					",[pdes_help] " +
					",[pdes_display] " +
					"FROM    [bdb_PropDesc] " +
					"WHERE   [lang_id] = @lang_id@ ", p_arams);
			}
		}

		/// <summary>
		/// Get PropDesc objects filtered by 'prop_id', 'lang_id' Linked To Database
		/// </summary>
		public static void FillPropDescByProp_idLang_id<T>(T dataTable, int prop_id, int lang_id,string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection p_arams = new SqlParameterCollection();
			p_arams.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			p_arams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using(dac)
			{
                dac.Connect();
				// Filtering on both columns returns the description for the pair, or an empty
				// result when none is stored.
				dac.FillDataTable(dataTable, "SELECT " +
					"[prop_id] " +
					",[lang_id] " +
					",[pdes_name] " +
					",[pdes_ShortName] " +
					",[pdes_help] " +
					",[pdes_display] " +
					"FROM    [bdb_PropDesc] " +
					"WHERE   [prop_id] = @prop_id@ " +
					"AND    [lang_id] = @lang_id@ ", p_arams);
			}
		}

		/// <summary>
		/// Get PropDesc objects filtered by 'prop_id' Linked To Database
		/// </summary>
		public static void FillPropDescByFKeyProp_id<T>(T dataTable, int prop_id, string logicalDBName) where T: DataTable
		{
			CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection p_arams = new SqlParameterCollection();
			p_arams.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			if (logicalDBName == null)
			{
				dac = DBAccessFactory.CreateDac();
			}
			else
			{
				dac = DBAccessFactory.CreateDac(logicalDBName); 
			}

			using(dac)
			{
                dac.Connect();
				// Gives the same rows as FillPropDescByProp_id for the same prop_id and database.
				dac.FillDataTable(dataTable, "SELECT " +
					"[prop_id] " +
					",[lang_id] " +
					",[pdes_name] " +
					",[pdes_ShortName] " +
					",[pdes_help] " +
					",[pdes_display] " +
					"FROM [bdb_PropDesc] " +
					"WHERE  [prop_id] = @prop_id@ ", p_arams);
			}
		}
		#endregion

		#region <methodblock name="Check methods">

		/// <summary>
		/// Check if PropDesc exist.
		/// </summary>
		public static bool CheckPropDescExists(
				System.Int32 prop_id,
				System.Int32 lang_id)
		{
			CommonMethods.InitMethod();
			int intCount;

			SqlParameterCollection p_arams = new SqlParameterCollection();
			p_arams.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			p_arams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
			// This overload always uses the default database; the overload below takes a logical
			// name.
			using( DBAccess dac = DBAccessFactory.CreateDac())
			{
				dac.Connect();
				// GetScalarInteger reads the single Count(*) value for the pair.
				intCount =
				dac.GetScalarInteger(
				"SELECT Count(*) FROM bdb_PropDesc" +
				" WHERE   [prop_id] = @prop_id@" +
				"   AND    [lang_id] = @lang_id@" +
				" " ,p_arams);
			}
			// Only a count of exactly 1 returns true. Zero returns false, and so would a count of
			// 2 or more if duplicates of the pair were stored.
			if (intCount == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Check if PropDesc exist.
		/// </summary>
		public static bool CheckPropDescExists(
				System.Int32 prop_id,
				System.Int32 lang_id,string logicalDBName 
				)
		{
			CommonMethods.InitMethod();
			int intCount;

			SqlParameterCollection p_arams = new SqlParameterCollection();
			p_arams.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
			p_arams.Add("lang_id", lang_id, DbType.Int32, ParameterDirection.Input);
            DBAccess dac;
			// Connection choice works as in the Fill methods: null selects the default database,
			// and anything else is used as a logical name.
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
				intCount =
				dac.GetScalarInteger(
				"SELECT Count(*) FROM bdb_PropDesc" +
				" WHERE   [prop_id] = @prop_id@" +
				"   AND    [lang_id] = @lang_id@" +
				" " ,p_arams);
			}
			// Applies the same exactly-one rule as the default-database overload.
			if (intCount == 1)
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
