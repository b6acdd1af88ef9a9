using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// The DAC Class contains typed static methods to fetch data from the bdb_CodeTypes table.
	/// </summary>
	public class bdb_CodeTypes 
	{
		#region ListMethods
		public static tdsbdb_CodeTypes ListCodeTypes()
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeTypes ds = new tdsbdb_CodeTypes();
			FillCodeTypes(ds.bdb_CodeTypes,null);
			return ds;
		}
		public static tdsbdb_CodeTypes ListCodeTypes(string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeTypes ds = new tdsbdb_CodeTypes();
			FillCodeTypes(ds.bdb_CodeTypes,logicalDBName);
			return ds;
		}
		public static tdsbdb_CodeTypes ListCodeTypesByCt_id(Guid ct_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeTypes ds = new tdsbdb_CodeTypes();
			FillCodeTypesByCt_id(ds.bdb_CodeTypes,ct_id,null);
			return ds;
		}
		public static tdsbdb_CodeTypes ListCodeTypesByCt_id(Guid ct_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeTypes ds = new tdsbdb_CodeTypes();
			FillCodeTypesByCt_id(ds.bdb_CodeTypes,ct_id,logicalDBName);
			return ds;
		}
		#endregion // ListMethods

		#region FillMethods
		public static void FillCodeTypes<T>(T dataTable,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [ct_id] ,[ct_name] ,[ct_translationRequired] ,[ct_isCreated] ,[ct_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeTypes] " );
			}
		}
		public static void FillCodeTypesByCt_id<T>(T dataTable,Guid ct_id,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("ct_id",ct_id, DbType.Guid,ParameterDirection.Input);
			dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [ct_id] ,[ct_name] ,[ct_translationRequired] ,[ct_isCreated] ,[ct_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeTypes] WHERE   [ct_id] = @ct_id@ " ,parameters);
			}
		}
		#endregion // FillMethods

		#region CheckExistsMethods
		public static bool CheckCodeTypesExists(Guid ct_id)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("ct_id",ct_id, DbType.Guid,ParameterDirection.Input);
			using(DBAccess dac = DBAccessFactory.CreateDac ())
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeTypes WHERE   [ct_id] = @ct_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		public static bool CheckCodeTypesExists(Guid ct_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("ct_id",ct_id, DbType.Guid,ParameterDirection.Input);
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac(): DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeTypes WHERE   [ct_id] = @ct_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		#endregion // CheckExistsMethods
	}
}
