using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// The DAC Class contains typed static methods to fetch data from the bdb_CodeValueTranslations table.
	/// </summary>
	public class bdb_CodeValueTranslations 
	{
		#region ListMethods
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslations()
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslations(ds.bdb_CodeValueTranslations,null);
			return ds;
		}
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslations(string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslations(ds.bdb_CodeValueTranslations,logicalDBName);
			return ds;
		}
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslationsByCvt_id(Guid cvt_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByCvt_id(ds.bdb_CodeValueTranslations,cvt_id,null);
			return ds;
		}
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslationsByCvt_id(Guid cvt_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByCvt_id(ds.bdb_CodeValueTranslations,cvt_id,logicalDBName);
			return ds;
		}
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslationsByFKeyCv_id(Guid cv_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByFKeyCv_id(ds.bdb_CodeValueTranslations,cv_id,null);
			return ds;
		}
		public static tdsbdb_CodeValueTranslations ListCodeValueTranslationsByFKeyLang_id(Int32 lang_id)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByFKeyLang_id(ds.bdb_CodeValueTranslations,lang_id,null);
			return ds;
		}
		public static  tdsbdb_CodeValueTranslations ListCodeValueTranslationsByFKeyCv_id(Guid cv_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByFKeyCv_id(ds.bdb_CodeValueTranslations,cv_id,logicalDBName);
			return ds;
		}
		public static  tdsbdb_CodeValueTranslations ListCodeValueTranslationsByFKeyLang_id(Int32 lang_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsbdb_CodeValueTranslations ds = new tdsbdb_CodeValueTranslations();
			FillCodeValueTranslationsByFKeyLang_id(ds.bdb_CodeValueTranslations,lang_id,logicalDBName);
			return ds;
		}
		#endregion // ListMethods

		#region FillMethods
		public static void FillCodeValueTranslations<T>(T dataTable,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [cvt_id] ,[cv_id] ,[cvt_displayValue] ,[lang_id] ,[cvt_isCreated] ,[cvt_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeValueTranslations] " );
			}
		}
		public static void FillCodeValueTranslationsByCvt_id<T>(T dataTable,Guid cvt_id,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cvt_id",cvt_id, DbType.Guid,ParameterDirection.Input);
			dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [cvt_id] ,[cv_id] ,[cvt_displayValue] ,[lang_id] ,[cvt_isCreated] ,[cvt_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_CodeValueTranslations] WHERE   [cvt_id] = @cvt_id@ " ,parameters);
			}
		}
		public static void FillCodeValueTranslationsByFKeyCv_id<T>(T dataTable,Guid cv_id,string logicalDBName)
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
				dac.FillDataTable(dataTable,  "SELECT [cvt_id] ,[cv_id] ,[cvt_displayValue] ,[lang_id] ,[cvt_isCreated] ,[cvt_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_CodeValueTranslations] WHERE  [cv_id] = @cv_id@ " ,parameters);
			}
		}
		public static void FillCodeValueTranslationsByFKeyLang_id<T>(T dataTable,Int32 lang_id,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("lang_id",lang_id, DbType.Int32,ParameterDirection.Input);
			dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [cvt_id] ,[cv_id] ,[cvt_displayValue] ,[lang_id] ,[cvt_isCreated] ,[cvt_isUpdated] ,[last_sequence] ,[last_user] FROM [bdb_CodeValueTranslations] WHERE  [lang_id] = @lang_id@ " ,parameters);
			}
		}
		#endregion // FillMethods

		#region CheckExistsMethods
		public static bool CheckCodeValueTranslationsExists(Guid cvt_id)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cvt_id",cvt_id, DbType.Guid,ParameterDirection.Input);
			using(DBAccess dac = DBAccessFactory.CreateDac ())
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeValueTranslations WHERE   [cvt_id] = @cvt_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		public static bool CheckCodeValueTranslationsExists(Guid cvt_id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("cvt_id",cvt_id, DbType.Guid,ParameterDirection.Input);
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac(): DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM bdb_CodeValueTranslations WHERE   [cvt_id] = @cvt_id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		#endregion // CheckExistsMethods
	}
}
