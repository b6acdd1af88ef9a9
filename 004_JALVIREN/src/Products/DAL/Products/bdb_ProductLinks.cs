/*
 * Reads rows of bdb_ProductLinks into typed datasets and checks whether a link id exists. List
 * methods create a fresh tdsbdb_ProductLinks and pass its table to the matching Fill method.
 * Lookups are by the Guid pl_id, by child_bignr or by parent_bignr, and every overload without
 * logicalDBName uses the default database. Fill and Check methods get a DBAccess from
 * DBAccessFactory, treating a null logicalDBName as the default, then connect, run one statement
 * and dispose the connection through using. Every SELECT lists the same ten columns, so filled
 * tables share one shape.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.Products.DAL.Products
{
	public class bdb_ProductLinks
	{

		#region "ListProductLinks methods"
        /// <summary>
        /// Reads the whole table from the default database, which the null passed on selects.
        /// </summary>
        public static tdsbdb_ProductLinks ListProductLinks() 
        {
            CommonMethods.InitMethod();
			tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
			FillProductLinks(dataSet.bdb_ProductLinks,null);
			return dataSet;
		}
    	public static tdsbdb_ProductLinks ListProductLinks(string logicalDBName) 
        {
            CommonMethods.InitMethod();
			tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
			FillProductLinks(dataSet.bdb_ProductLinks,logicalDBName);
			return dataSet;
		}
 /// <summary>
 /// An id with no row gives an empty table rather than an error.
 /// </summary>
 public static tdsbdb_ProductLinks ListProductLinksByPl_id(Guid pl_id)
        {
            CommonMethods.InitMethod();
            tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
            FillProductLinksByPl_id(dataSet.bdb_ProductLinks, pl_id, null);
            return dataSet;
        }
    	public static tdsbdb_ProductLinks ListProductLinksByPl_id(Guid pl_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
			tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
			FillProductLinksByPl_id(dataSet.bdb_ProductLinks, pl_id, logicalDBName);
			return dataSet;
		}
/// <summary>
/// Filters on child_bignr only, so the table holds every matching row, which can be none or many.
/// </summary>
public static tdsbdb_ProductLinks ListProductLinksByFKeyChild_bignr(int child_bignr)
        {
            CommonMethods.InitMethod();
            tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
            FillProductLinksByFKeyChild_bignr(dataSet.bdb_ProductLinks, child_bignr, null);
            return dataSet;
        }
 /// <summary>
 /// Works like the child lookup but filters on parent_bignr.
 /// </summary>
 public static tdsbdb_ProductLinks ListProductLinksByFKeyParent_bignr(int parent_bignr)
        {
            CommonMethods.InitMethod();
            tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
            FillProductLinksByFKeyParent_bignr(dataSet.bdb_ProductLinks, parent_bignr, null);
            return dataSet;
        }
public static tdsbdb_ProductLinks ListProductLinksByFKeyChild_bignr(int child_bignr, string logicalDBName)
        {
            CommonMethods.InitMethod();
			tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
			FillProductLinksByFKeyChild_bignr(dataSet.bdb_ProductLinks, child_bignr, logicalDBName);
			return dataSet;
		}
 public static tdsbdb_ProductLinks ListProductLinksByFKeyParent_bignr(int parent_bignr, string logicalDBName)
        {
            CommonMethods.InitMethod();
			tdsbdb_ProductLinks dataSet = new tdsbdb_ProductLinks();
			FillProductLinksByFKeyParent_bignr(dataSet.bdb_ProductLinks, parent_bignr, logicalDBName);
			return dataSet;
		}
  		#endregion

		#region "FillProductLinks methods"

         /// <summary>
         /// Generic over any DataTable so a caller can supply its own table. The SELECT has no
         /// WHERE clause, so every link row is read.
         /// </summary>
         public static void FillProductLinks<T>(T dataTable ,string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

            // A null name selects the factory's default database, and any other value is passed to
            // the factory as a logical database name.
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
                // The column order here is the same in every SELECT of this class, so a change
                // must be made in all of them to keep filled tables alike.
                dac.FillDataTable(dataTable, "SELECT [pl_id] ,[parent_bignr] ,[parent_vMajor] ,[parent_vMinor] ,[child_bignr] ,[child_vMajor] ,[child_vMinor] ,[type] ,[pl_isCreated] ,[last_user] FROM    [bdb_ProductLinks] ");
            }
            return;
        }

        public static void  FillProductLinksByPl_id<T>(T dataTable,  Guid pl_id , string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

			SqlParameterCollection parameters = new SqlParameterCollection() ;
            // The parameter is typed as Guid to match pl_id, and its name must match the @pl_id@
            // placeholder below.
            parameters.Add("pl_id",pl_id, DbType.Guid,ParameterDirection.Input) ;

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
                dac.FillDataTable(dataTable, "SELECT [pl_id] ,[parent_bignr] ,[parent_vMajor] ,[parent_vMinor] ,[child_bignr] ,[child_vMajor] ,[child_vMinor] ,[type] ,[pl_isCreated] ,[last_user] FROM    [bdb_ProductLinks] WHERE   [pl_id] = @pl_id@ ", parameters);
            }
             return;
        }
        
 public static void  FillProductLinksByFKeyChild_bignr<T>(T dataTable, int child_bignr , string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

			SqlParameterCollection parameters = new SqlParameterCollection() ;
            // Typed Int32, and the name child_bignr pairs with @child_bignr@ in the query.
            parameters.Add("child_bignr",child_bignr, DbType.Int32,ParameterDirection.Input) ;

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
                dac.FillDataTable(dataTable, "SELECT [pl_id] ,[parent_bignr] ,[parent_vMajor] ,[parent_vMinor] ,[child_bignr] ,[child_vMajor] ,[child_vMinor] ,[type] ,[pl_isCreated] ,[last_user] FROM [bdb_ProductLinks] WHERE  [child_bignr] = @child_bignr@ ", parameters);
            }
             return;
        }
        
 /// <summary>
 /// Mirrors the child lookup, with parent_bignr as both the parameter name and the filter column.
 /// </summary>
 public static void  FillProductLinksByFKeyParent_bignr<T>(T dataTable, int parent_bignr , string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

			SqlParameterCollection parameters = new SqlParameterCollection() ;
            parameters.Add("parent_bignr",parent_bignr, DbType.Int32,ParameterDirection.Input) ;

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
                dac.FillDataTable(dataTable, "SELECT [pl_id] ,[parent_bignr] ,[parent_vMajor] ,[parent_vMinor] ,[child_bignr] ,[child_vMajor] ,[child_vMinor] ,[type] ,[pl_isCreated] ,[last_user] FROM [bdb_ProductLinks] WHERE  [parent_bignr] = @parent_bignr@ ", parameters);
            }
             return;
        }
        

        #endregion

		#region "CheckProductLinksExists methods"

		/// <summary>
		/// Always checks the default database. A count of exactly 1 gives true, and zero or more
		/// than one row gives false.
		/// </summary>
		public static bool CheckProductLinksExists( Guid pl_id)
        {
            CommonMethods.InitMethod();

            int FSucces;
			SqlParameterCollection parameters = new SqlParameterCollection() ;
            parameters.Add("pl_id",pl_id, DbType.Guid,ParameterDirection.Input) ;


            // The count is stored inside the using block and compared only after dac has been
            // disposed.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                FSucces = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductLinks WHERE   [pl_id] = @pl_id@ ", parameters);
            }

            if (FSucces == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
		}

		/// <summary>
		/// Runs the same count against the named database, with null falling back to the default.
		/// </summary>
		public static bool CheckProductLinksExists( Guid pl_id, string logicalDBName)
        {
            CommonMethods.InitMethod();

			int FSucces;
    			SqlParameterCollection parameters = new SqlParameterCollection() ;
       parameters.Add("pl_id",pl_id, DbType.Guid,ParameterDirection.Input) ;
           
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
                    FSucces = dac.GetScalarInteger("SELECT Count(*) FROM bdb_ProductLinks WHERE   [pl_id] = @pl_id@ ", parameters);
                }

			// Duplicate ids return false here, just as an absent id does.
			if (FSucces == 1 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}
		#endregion


	}
}
