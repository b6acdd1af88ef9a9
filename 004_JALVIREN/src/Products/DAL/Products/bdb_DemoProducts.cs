/*
 * Reads the bdb_DemoProducts table, which holds only product numbers, into typed datasets and
 * checks whether a number is listed. Each List method creates a fresh tdsbdb_DemoProducts and
 * hands its table to the matching Fill method, which does the work. Fill and Check methods get a
 * DBAccess from DBAccessFactory, using the default database when logicalDBName is null and the
 * named one otherwise. They then connect, run one statement and let the using block dispose the
 * connection. Parameters are written in the SQL as @name@ and must match the name given to the
 * collection.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Products;

namespace JALVIREN.Products.DAL.Products
{
	public class bdb_DemoProducts
	{

		#region "ListDemoProducts methods"
        /// <summary>
        /// Passing null on selects the factory's default database.
        /// </summary>
        public static tdsbdb_DemoProducts ListDemoProducts() 
        {
            CommonMethods.InitMethod();
			tdsbdb_DemoProducts dataSet = new tdsbdb_DemoProducts();
			FillDemoProducts(dataSet.bdb_DemoProducts,null);
			return dataSet;
		}
    	public static tdsbdb_DemoProducts ListDemoProducts(string logicalDBName) 
        {
            CommonMethods.InitMethod();
			tdsbdb_DemoProducts dataSet = new tdsbdb_DemoProducts();
			FillDemoProducts(dataSet.bdb_DemoProducts,logicalDBName);
			return dataSet;
		}
 /// <summary>
 /// Looks up one product number in the default database. A number not present yields a dataset with
 /// an empty table.
 /// </summary>
 public static tdsbdb_DemoProducts ListDemoProductsByProd_jalvirenNr(int prod_jalvirenNr)
        {
            CommonMethods.InitMethod();
            tdsbdb_DemoProducts dataSet = new tdsbdb_DemoProducts();
            FillDemoProductsByProd_jalvirenNr(dataSet.bdb_DemoProducts, prod_jalvirenNr, null);
            return dataSet;
        }
    	public static tdsbdb_DemoProducts ListDemoProductsByProd_jalvirenNr(int prod_jalvirenNr, string logicalDBName)
        {
            CommonMethods.InitMethod();
			tdsbdb_DemoProducts dataSet = new tdsbdb_DemoProducts();
			FillDemoProductsByProd_jalvirenNr(dataSet.bdb_DemoProducts, prod_jalvirenNr, logicalDBName);
			return dataSet;
		}
  		#endregion

		#region "FillDemoProducts methods"

         /// <summary>
         /// Generic over any DataTable so a caller can fill its own table. Every row of
         /// bdb_DemoProducts is read, with no filter.
         /// </summary>
         public static void FillDemoProducts<T>(T dataTable ,string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The using block disposes dac even when Connect or the fill throws.
            using (dac)
            {
                dac.Connect();
                dac.FillDataTable(dataTable, "SELECT [prod_jalvirenNr] FROM    [bdb_DemoProducts] ");
            }
            return;
        }

        /// <summary>
        /// Fills the table with rows whose prod_jalvirenNr matches; an unknown number leaves the table
        /// empty rather than throwing.
        /// </summary>
        public static void  FillDemoProductsByProd_jalvirenNr<T>(T dataTable,  int prod_jalvirenNr , string logicalDBName ) where T : DataTable
        {
            CommonMethods.InitMethod();
            DBAccess dac;

			SqlParameterCollection parameters = new SqlParameterCollection() ;
            // The name prod_jalvirenNr here must match the @prod_jalvirenNr@ placeholder in the
            // query below.
            parameters.Add("prod_jalvirenNr",prod_jalvirenNr, DbType.Int32,ParameterDirection.Input) ;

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
                dac.FillDataTable(dataTable, "SELECT [prod_jalvirenNr] FROM    [bdb_DemoProducts] WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@ ", parameters);
            }
             return;
        }
        
        #endregion

		#region "CheckDemoProductsExists methods"

		/// <summary>
		/// Always checks the default database. It returns true only when the count is exactly 1, so
		/// zero matches and duplicate rows both give false.
		/// </summary>
		public static bool CheckDemoProductsExists( int prod_jalvirenNr)
        {
            CommonMethods.InitMethod();

            int FSucces;
			SqlParameterCollection parameters = new SqlParameterCollection() ;
            parameters.Add("prod_jalvirenNr",prod_jalvirenNr, DbType.Int32,ParameterDirection.Input) ;


            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                FSucces = dac.GetScalarInteger("SELECT Count(*) FROM bdb_DemoProducts WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@ ", parameters);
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
		/// Runs the same check against the named database. A null name falls back to the default,
		/// as in the Fill methods.
		/// </summary>
		public static bool CheckDemoProductsExists( int prod_jalvirenNr, string logicalDBName)
        {
            CommonMethods.InitMethod();

			int FSucces;
    			SqlParameterCollection parameters = new SqlParameterCollection() ;
       parameters.Add("prod_jalvirenNr",prod_jalvirenNr, DbType.Int32,ParameterDirection.Input) ;
           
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
                    FSucces = dac.GetScalarInteger("SELECT Count(*) FROM bdb_DemoProducts WHERE   [prod_jalvirenNr] = @prod_jalvirenNr@ ", parameters);
                }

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
