//-----------------------------------------------------------------------------
// Namespace    : JALVIREN.Products.DAL.Products
// Class        : bdb_ProductActions
//-----------------------------------------------------------------------------
#region using
using System;
using System.Data;

using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using Microsoft.SqlServer.Server;
using JALVIREN.Products.DataSets.Products;       //Namespace des Domain-Layers
                                                //mit den entsprechenden Datensatz-Objekten

#endregion

namespace JALVIREN.Products.DAL.Products
{
	/// <summary>
	/// DataAccessLayer-Klasse für die Tabelle bdb_ProductActions (Datenbank ProductsDB)
	/// </summary>
    public class bdb_ProductActions
    {
        /// <summary>
        /// SQL-Statement listet alle Datensätze auf
        /// </summary>
        public static tdsbdb_ProductActions ListProductActions()
        {

            // Every method in this class starts with this call, so a list call runs it twice: once
            // here and again inside the fill method.
            CommonMethods.InitMethod();

            // The bdb_ProductActions table of this new typed dataset is the one that gets filled
            // and returned.
            tdsbdb_ProductActions LtdsbdbProductActions = new tdsbdb_ProductActions();

        
       
            // Passing null as the logical name makes FillProductActions use the factory's default
            // connection, so this overload equals the next one called with null.
            FillProductActions<tdsbdb_ProductActions.bdb_ProductActionsDataTable>(LtdsbdbProductActions.bdb_ProductActions, null);

            return LtdsbdbProductActions;
        }

        /// <summary>
        /// SQL-Statement listet alle Datensätze auf
        /// </summary>
        /// <param name="logicalDBName">Logischer Datenbankmetaname</param>
        public static tdsbdb_ProductActions ListProductActions(string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsbdb_ProductActions LtdsbdbProductActions = new tdsbdb_ProductActions();

        
       
            // The logical name selects which configured database DBAccessFactory connects to.
            FillProductActions<tdsbdb_ProductActions.bdb_ProductActionsDataTable>(LtdsbdbProductActions.bdb_ProductActions, logicalDBName);

            return LtdsbdbProductActions;
        }
        
        /// <summary>
        /// SQL-Statement listet alle Datensätze nach Primärschlüsselwerten auf
        /// </summary>
        public static tdsbdb_ProductActions ListProductActionsByPa_Id(Guid pa_Id)
        {

            CommonMethods.InitMethod();

            tdsbdb_ProductActions LtdsbdbProductActions = new tdsbdb_ProductActions();

            // Fills the same typed table, so the result holds only the rows whose pa_Id equals the
            // given Guid, or none.
            FillProductActionsByPa_Id<tdsbdb_ProductActions.bdb_ProductActionsDataTable>(LtdsbdbProductActions.bdb_ProductActions, pa_Id, null);

            return LtdsbdbProductActions;
        }

        /// <summary>
        /// SQL-Statement listet alle Datensätze nach Primärschlüsselwerten auf
        /// </summary>
        /// <param name="logicalDBName">Logischer Datenbankmetaname</param>
        public static tdsbdb_ProductActions ListProductActionsByPa_Id(Guid pa_Id, string logicalDBName)
        {

            CommonMethods.InitMethod();

            tdsbdb_ProductActions LtdsbdbProductActions = new tdsbdb_ProductActions();

            // Same as the overload above, but run against the named logical database.
            FillProductActionsByPa_Id<tdsbdb_ProductActions.bdb_ProductActionsDataTable>(LtdsbdbProductActions.bdb_ProductActions, pa_Id, logicalDBName);

            return LtdsbdbProductActions;
        }

        /// <summary>
        /// Listet alle Datensätze auf
        /// </summary>
        /// <param name="dataTable">Zieltabelle</param>
        /// <param name="logicalDBName">Logischer Datenbankmetaname</param>
        public static void FillProductActions<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
        {
            // T only has to be a DataTable, so callers may pass the typed
            // bdb_ProductActionsDataTable or a plain DataTable they own.
            CommonMethods.InitMethod();

            DBAccess LDBAccess;
			
			// Only null selects the default database; any other value is passed to the factory as
			// a logical name.
			if (logicalDBName == null) {
				LDBAccess = DBAccessFactory.CreateDac();
			} else {
				LDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}
			
            // The using block disposes the access object once the fill is done, and also when
            // Connect or the query throws.
            using(LDBAccess)
            {
		        LDBAccess.Connect();
				
				// There is no WHERE clause, so every row of bdb_ProductActions is read.
				String Lsql = "SELECT " +
                              "[pa_Id] " +
                              ",[pa_Name] " +
                              ",[pa_isCreated] " +
                              ",[pa_isUpdated] " +
                              ",[last_sequence] " +
                              ",[last_user] " +
                              ",[pa_IsUsableByHand] " +
                              "FROM    [bdb_ProductActions] ";
	
                LDBAccess.FillDataTable<T>(dataTable, Lsql);
				
            }
        }        
        
        /// <summary>
        /// Listet alle Zeilen auf, wo der Primärschlüssel über alle Tabellenspalten hinweg der gleiche ist 
        /// </summary>
        /// <param name="dataTable">Daten-Zieltabelle</param>
        /// <param name="pa_Id">Datensatz-ID</param>
        /// <param name="logicalDBName">Name der logischen DB</param>
        public static void FillProductActionsByPa_Id<T>(T dataTable, Guid pa_Id, string logicalDBName) where T : System.Data.DataTable
        {
            CommonMethods.InitMethod();

            DBAccess LDBAccess;

            SqlParameterCollection LCollection = new SqlParameterCollection();

            // The Guid goes in as a typed parameter and is referenced in the SQL as @pa_Id@.
            LCollection.Add("pa_Id", pa_Id, DbType.Guid, System.Data.ParameterDirection.Input);

			
			// Uses the same null test as FillProductActions, so both fill methods reach the same
			// database for a given logical name.
			if (logicalDBName == null) {
				LDBAccess = DBAccessFactory.CreateDac();
			} else {
				LDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}
			
            using(LDBAccess)
            {
		        LDBAccess.Connect();
				
				// Uses the same column list as FillProductActions, narrowed by a WHERE on pa_Id.
				String Lsql = "SELECT " +
                              "[pa_Id] " +
                              ",[pa_Name] " +
                              ",[pa_isCreated] " +
                              ",[pa_isUpdated] " +
                              ",[last_sequence] " +
                              ",[last_user] " +
                              ",[pa_IsUsableByHand] " +
                              "FROM    [bdb_ProductActions] " +
                              "WHERE   [pa_Id] = @pa_Id@ ";
	
                // The parameter collection is passed together with the SQL so that the placeholder
                // is bound.
                LDBAccess.FillDataTable<T>(dataTable, Lsql, LCollection);
				
            }
        }


        /// <summary>
        /// SQL-Statement, um einen Datensatz über den Primärschlüssel zu prüfen
		/// Rückgabe : true  -> Datensatz existiert
		/// Rückgabe : false -> Datensatz existiert nicht
        /// </summary>
        public static Boolean CheckProductActionsExists(Guid pa_Id)
        {
            CommonMethods.InitMethod();

            int LintReturn;

            SqlParameterCollection LCollection = new SqlParameterCollection();

            LCollection.Add("pa_Id", pa_Id, DbType.Guid, System.Data.ParameterDirection.Input);

            // This overload always uses the default connection and takes no logical name.
            using (DBAccess LDBAccess = DBAccessFactory.CreateDac())
            {
            	
            	LDBAccess.Connect();
		
		        // Count(*) returns a single integer, which GetScalarInteger reads.
		        String Lsql = "SELECT Count(*) " +
                              "FROM bdb_ProductActions WHERE   " +
                              "[pa_Id] = @pa_Id@ " +
                               "";
				
				LintReturn = LDBAccess.GetScalarInteger(Lsql, LCollection);
            }
			
			// Only a count of exactly one yields true; a count of zero, or of two or more, yields
			// false.
			if (LintReturn == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
        }
        
        /// <summary>
        /// SQL-Statement, um einen Datensatz über den Primärschlüssel zu prüfen
        /// </summary>
        /// <param name="logicalDBName">Logischer Datenbankmetaname</param>
        public static Boolean CheckProductActionsExists(Guid pa_Id, string logicalDBName)
        {
            CommonMethods.InitMethod();

            int LintReturn;

            SqlParameterCollection LCollection = new SqlParameterCollection();

            LCollection.Add("pa_Id", pa_Id, DbType.Guid, System.Data.ParameterDirection.Input);

            DBAccess LDBAccess;
			
			// With null as the logical name, this overload behaves like the one-argument version
			// above.
			if (logicalDBName == null) {
				LDBAccess = DBAccessFactory.CreateDac();
			} else {
				LDBAccess = DBAccessFactory.CreateDac(logicalDBName);
			}
			
            using (LDBAccess)
            {
            	
            	LDBAccess.Connect();
		
		        String Lsql = "SELECT Count(*) " +
                              "FROM bdb_ProductActions WHERE   " +
                              "[pa_Id] = @pa_Id@ " +
                               "";
				
				LintReturn = LDBAccess.GetScalarInteger(Lsql, LCollection);
            }
			
			// The same rule applies here: true only for a count of one.
			if (LintReturn == 1)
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
