using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// The DAC Class contains typed static methods to fetch data from the bdb_CodeValues table.
	/// </summary>
	public class bdb_CodeValues 
	{
		#region ListMethods
		public static tdsbdb_CodeValues ListCodeValues()
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValues(ds.bdb_CodeValues,null);
			return ds;
		}
		public static tdsbdb_CodeValues ListCodeValues(string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValues(ds.bdb_CodeValues,logicalDBName);
			return ds;
		}
		public static tdsbdb_CodeValues ListCodeValuesByCv_id(Guid cv_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValuesByCv_id(ds.bdb_CodeValues,cv_id,null);
			return ds;
		}
		public static tdsbdb_CodeValues ListCodeValuesByCv_id(Guid cv_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValuesByCv_id(ds.bdb_CodeValues,cv_id,logicalDBName);
			return ds;
		}
		public static tdsbdb_CodeValues ListCodeValuesByFKeyCt_id(Guid ct_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValuesByFKeyCt_id(ds.bdb_CodeValues,ct_id,null);
			return ds;
		}
		public static tdsbdb_CodeValues ListCodeValuesByFKeyCt_id(Guid ct_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValues ds = new tdsbdb_CodeValues();
			FillCodeValuesByFKeyCt_id(ds.bdb_CodeValues,ct_id,logicalDBName);
			return ds;
		}
		#endregion // ListMethods

		#region FillMethods
		public static void FillCodeValues<T>(T dataTable,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [cv_id] ,[ct_id] ,[cv_defaultValue] ,[cv_isActive] ,[cv_isValidFrom] ,[cv_isCreated] ,[cv_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeValues] " );
			}
		}
		public static void FillCodeValuesByCv_id<T>(T dataTable,Guid cv_id,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cv_id",cv_id, DbType.Guid,ParameterDirection.Input);
			dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [cv_id] ,[ct_id] ,[cv_defaultValue] ,[cv_isActive] ,[cv_isValidFrom] ,[cv_isCreated] ,[cv_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeValues] WHERE   [cv_id] = @cv_id@ " ,parameters);
			}
		}
		public static void FillCodeValuesByFKeyCt_id<T>(T dataTable,Guid ct_id,string logicalDBName)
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
				dac.FillDataTable(dataTable,  "SELECT [cv_id] ,[ct_id] ,[cv_defaultValue] ,[cv_isActive] ,[cv_isValidFrom] ,[cv_isCreated] ,[cv_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_CodeValues] WHERE  [ct_id] = @ct_id@ " ,parameters);
			}
		}
		#endregion // FillMethods

		#region CheckExistsMethods
		public static bool CheckCodeValuesExists(Guid cv_id)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cv_id",cv_id, DbType.Guid,ParameterDirection.Input);
			using(DBAccess dac = DBAccessFactory.CreateDac ())
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeValues WHERE   [cv_id] = @cv_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		public static bool CheckCodeValuesExists(Guid cv_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cv_id",cv_id, DbType.Guid,ParameterDirection.Input);
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac(): DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeValues WHERE   [cv_id] = @cv_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		#endregion // CheckExistsMethods
	}
}
