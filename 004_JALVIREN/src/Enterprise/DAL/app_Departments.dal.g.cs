using System;
using System.Data;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;
using JALVIREN.Enterprise.DataSets;
namespace JALVIREN.Enterprise.DAL
{
	/// <summary>
	/// The DAC Class contains typed static methods to fetch data from the app_Departments table.
	/// </summary>
	public class app_Departments 
	{
		#region ListMethods
		public static tdsapp_Departments ListDepartments()
		{
		    CommonMethods.InitMethod();
			tdsapp_Departments ds = new tdsapp_Departments();
			FillDepartments(ds.app_Departments,null);
			return ds;
		}
		public static tdsapp_Departments ListDepartments(string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsapp_Departments ds = new tdsapp_Departments();
			FillDepartments(ds.app_Departments,logicalDBName);
			return ds;
		}
		public static tdsapp_Departments ListDepartmentsByDep_Id(Guid dep_Id)
		{
		    CommonMethods.InitMethod();
			tdsapp_Departments ds = new tdsapp_Departments();
			FillDepartmentsByDep_Id(ds.app_Departments,dep_Id,null);
			return ds;
		}
		public static tdsapp_Departments ListDepartmentsByDep_Id(Guid dep_Id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			tdsapp_Departments ds = new tdsapp_Departments();
			FillDepartmentsByDep_Id(ds.app_Departments,dep_Id,logicalDBName);
			return ds;
		}
		#endregion // ListMethods

		#region FillMethods
		public static void FillDepartments<T>(T dataTable,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [dep_Id] ,[dep_Name] ,[dep_isCreated] ,[dep_isUpdated] ,[last_sequence] ,[last_user] FROM    [app_Departments] " );
			}
		}
		public static void FillDepartmentsByDep_Id<T>(T dataTable,Guid dep_Id,string logicalDBName)
			where T :DataTable
		{
		    CommonMethods.InitMethod();
			DBAccess dac;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("dep_Id",dep_Id, DbType.Guid,ParameterDirection.Input);
			dac=logicalDBName==null?DBAccessFactory.CreateDac():DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
				dac.Connect();
				dac.FillDataTable(dataTable,  "SELECT [dep_Id] ,[dep_Name] ,[dep_isCreated] ,[dep_isUpdated] ,[last_sequence] ,[last_user] FROM    [app_Departments] WHERE   [dep_Id] = @dep_Id@ " ,parameters);
			}
		}
		#endregion // FillMethods

		#region CheckExistsMethods
		public static bool CheckDepartmentsExists(Guid dep_Id)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("dep_Id",dep_Id, DbType.Guid,ParameterDirection.Input);
			using(DBAccess dac = DBAccessFactory.CreateDac ())
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM app_Departments WHERE   [dep_Id] = @dep_Id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		public static bool CheckDepartmentsExists(Guid dep_Id,string logicalDBName)
		{
		    CommonMethods.InitMethod();
			int result;
			SqlParameterCollection parameters= new SqlParameterCollection();
			parameters.Add("dep_Id",dep_Id, DbType.Guid,ParameterDirection.Input);
			DBAccess dac=logicalDBName==null?DBAccessFactory.CreateDac(): DBAccessFactory.CreateDac(logicalDBName);
			using(dac)
			{
			    dac.Connect();
				result = dac.GetScalarInteger("SELECT Count(*) FROM app_Departments WHERE   [dep_Id] = @dep_Id@ ",parameters);
			}
			if (result==1)
			    return true;
			return false;
		}
		#endregion // CheckExistsMethods
	}
}
