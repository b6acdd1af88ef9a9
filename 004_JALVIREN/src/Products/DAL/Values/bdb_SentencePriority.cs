/*
 * Reads rows of the bdb_SentencePriority table into a typed tdsbdb_SentencePriority data set,
 * either every row or the rows matching one or more key columns, and tests whether a row with a
 * given spty_id exists. The List methods create a new data set and pass its bdb_SentencePriority
 * table to a generic Fill method. That method picks a DBAccess, using the default one or the named
 * logical database when logicalDBName is non-null, then connects and loads the twelve columns with
 * a fixed SELECT. Queries mark values with @name@ placeholders, and each one is paired by name
 * with an entry in a SqlParameterCollection. The class has no fields, and each call opens and
 * disposes its own DBAccess, so calls can be made in any order.
 */
using System;
using System.Data;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Values;
namespace JALVIREN.Products.DAL.Values
{
	 /// <summary>
	 /// Holds only static methods and no instance state, so callers never create or keep an
	 /// instance of it.
	 /// </summary>
	 public class bdb_SentencePriority
	 {
		  public static tdsbdb_SentencePriority ListSentencePriorityBySptsId_SentId_RepId_CustId(Nullable<Guid> spts_id, Int32 sent_id, Nullable<Int32> rep_id, Nullable<Int32> cust_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				using (DBAccess dbAccess = DBAccessFactory.CreateDac())
				{
					 dbAccess.Connect();

					 #region ======================================== Use string builder to contruct the Query ========================================

					 System.Text.StringBuilder qBuilder = new System.Text.StringBuilder();
					 // Parameters are collected while the WHERE clauses are built. Every @name@
					 // placeholder appended below must get a parameter with the same name, and an
					 // IS NULL branch adds no parameter.
					 SqlParameterCollection parameters = new SqlParameterCollection();

					 qBuilder.AppendLine(" SELECT spty_id ");
					 qBuilder.AppendLine("       ,spts_id ");
					 qBuilder.AppendLine("       ,sent_id ");
					 qBuilder.AppendLine("       ,spty_sentweight ");
					 qBuilder.AppendLine("       ,rep_id ");
					 qBuilder.AppendLine("       ,rtit_id ");
					 qBuilder.AppendLine("       ,cust_id ");
					 qBuilder.AppendLine("       ,lang_id ");
					 qBuilder.AppendLine("       ,spty_isCreated ");
					 qBuilder.AppendLine("       ,spty_isUpdated ");
					 qBuilder.AppendLine("       ,last_sequence ");
					 qBuilder.AppendLine("       ,last_user ");
					 qBuilder.AppendLine(" FROM bdb_SentencePriority ");
					 qBuilder.AppendLine(" WHERE sent_id = @sent_id@ ");

					 // An SQL comparison such as column = NULL never matches a row, so a null
					 // argument has to become IS NULL to find rows where that column is empty.
					 if (spts_id == null)
						  qBuilder.AppendLine("   AND spts_id IS NULL ");
					 else
						  qBuilder.AppendLine("   AND spts_id = @spts_id@ ");

					 // rep_id follows the same rule: a null value gives the IS NULL clause and
					 // adds no parameter.
					 if (rep_id == null)
						  qBuilder.AppendLine("   AND rep_id IS NULL ");
					 else
					 {
						  qBuilder.AppendLine("   AND rep_id = @rep_id@ ");
						  parameters.Add("rep_id", rep_id, DbType.Int32);
					 }

					 if (cust_id == null)
						  qBuilder.AppendLine("   AND cust_id IS NULL ");
					 else
					 {
						  qBuilder.AppendLine("   AND cust_id = @cust_id@ ");
						  parameters.Add("cust_id", cust_id, DbType.Int32);
					 }
					 // sent_id is a non-nullable Int32, so it always has a placeholder and is
					 // always bound, whatever the other arguments are.
					 parameters.Add("sent_id", sent_id, DbType.Int32);
					 // As with rep_id and cust_id, a null spts_id is matched with IS NULL above and
					 // only a non-null value is bound as a parameter.
					 if (spts_id != null)
						  parameters.Add("spts_id", spts_id, DbType.Guid);

					 #endregion

					 // The table is filled inside the using block, so the connection is disposed
					 // only after the rows have been loaded into dataSet.
					 dbAccess.FillDataTable<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>(dataSet.bdb_SentencePriority, qBuilder.ToString(), parameters);
				}// End using

				return dataSet;
		  }
		  /// <summary>
		  /// Passing null as logicalDBName makes FillSentencePriority use
		  /// DBAccessFactory.CreateDac() with no arguments, which is the default database.
		  /// </summary>
		  public static tdsbdb_SentencePriority ListSentencePriority()
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriority<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, null);
				return dataSet;
		  }
		  /// <summary>
		  /// A null logicalDBName gives the same result as the overload without parameters. Any
		  /// other value is passed to DBAccessFactory.CreateDac(logicalDBName).
		  /// </summary>
		  public static tdsbdb_SentencePriority ListSentencePriority(string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriority<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, logicalDBName);
				return dataSet;
		  }
		  /// <summary>
		  /// Looks up by spty_id on the default database. The result holds the rows whose spty_id
		  /// equals the argument, and it is empty if there are none.
		  /// </summary>
		  public static tdsbdb_SentencePriority ListSentencePriorityBySpty_id(Guid spty_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityBySpty_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									 (dataSet.bdb_SentencePriority, spty_id, null);
				return dataSet;
		  }
		  /// <summary>
		  /// The same lookup as the one-argument overload, run against the named logical database
		  /// when logicalDBName is non-null.
		  /// </summary>
		  public static tdsbdb_SentencePriority ListSentencePriorityBySpty_id(Guid spty_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityBySpty_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									 (dataSet.bdb_SentencePriority, spty_id, logicalDBName);
				return dataSet;
		  }
		   /// <summary>
		   /// Each one-argument ByFKey method here passes null as logicalDBName, so it reads from
		   /// the default database. It returns every row that shares the given column value, which
		   /// can be zero, one or many rows.
		   /// </summary>
		   public static tdsbdb_SentencePriority ListSentencePriorityByFKeyRep_id(Int32 rep_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyRep_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, rep_id, null);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeySent_id(Int32 sent_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeySent_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, sent_id, null);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyRtit_id(Int32 rtit_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyRtit_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, rtit_id, null);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyCust_id(Int32 cust_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyCust_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, cust_id, null);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeySpts_id(Guid spts_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeySpts_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, spts_id, null);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyLang_id(Int32 lang_id)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyLang_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, lang_id, null);
				return dataSet;
		  }
		   /// <summary>
		   /// Each ByFKey overload that takes logicalDBName passes it through unchanged, so null
		   /// still means the default database.
		   /// </summary>
		   public static tdsbdb_SentencePriority ListSentencePriorityByFKeyRep_id(Int32 rep_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyRep_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, rep_id, logicalDBName);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeySent_id(Int32 sent_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeySent_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, sent_id, logicalDBName);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyRtit_id(Int32 rtit_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyRtit_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, rtit_id, logicalDBName);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyCust_id(Int32 cust_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyCust_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, cust_id, logicalDBName);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeySpts_id(Guid spts_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeySpts_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, spts_id, logicalDBName);
				return dataSet;
		  }
		  public static tdsbdb_SentencePriority ListSentencePriorityByFKeyLang_id(Int32 lang_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();
				tdsbdb_SentencePriority dataSet = new tdsbdb_SentencePriority();

				bdb_SentencePriority.FillSentencePriorityByFKeyLang_id<tdsbdb_SentencePriority.bdb_SentencePriorityDataTable>
									(dataSet.bdb_SentencePriority, lang_id, logicalDBName);
				return dataSet;
		  }
		  /// <summary>
		  /// Loads rows into the table the caller supplies and does not create a table of its own.
		  /// T is constrained to DataTable, so a typed table such as bdb_SentencePriorityDataTable
		  /// can be passed. The list is fetched with no WHERE clause, so it holds every row of
		  /// bdb_SentencePriority.
		  /// </summary>
		  public static void FillSentencePriority<T>(T dataTable, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();

				DBAccess dbAccess;

				// Only null chooses the default factory call. Any other string, including an empty
				// one, is passed to CreateDac(logicalDBName).
				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				// The using statement disposes the DBAccess chosen above when the block ends,
				// including when Connect or FillDataTable throws.
				using (dbAccess)
				{
					 dbAccess.Connect();

					 // The SELECT names its columns explicitly, so the columns filled always match
					 // this list, whatever other columns the database table may have.
					 dbAccess.FillDataTable<T>(dataTable,
														  @"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM    [bdb_SentencePriority] ");
				}
		  }
		  /// <summary>
		  /// Fills dataTable with the rows whose spty_id matches. The parameter is built before the
		  /// connection is chosen, so its setup does not depend on which database is used.
		  /// </summary>
		  public static void FillSentencePriorityBySpty_id<T>(T dataTable, Guid spty_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				// The name spty_id must match the @spty_id@ placeholder in the query below.
				parameters.Add("spty_id", spty_id, System.Data.DbType.Guid, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM    [bdb_SentencePriority]
													WHERE   [spty_id] = @spty_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows whose rep_id equals the argument. Unlike the composite
		  /// lookup, this method cannot ask for NULL rep_id rows, because the argument is a
		  /// non-nullable Int32.
		  /// </summary>
		  public static void FillSentencePriorityByFKeyRep_id<T>(T dataTable, Int32 rep_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("rep_id", rep_id, System.Data.DbType.Int32, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [rep_id] = @rep_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows for one sent_id, with no condition on the other key
		  /// columns. The composite lookup above, by contrast, also pins spts_id, rep_id and
		  /// cust_id.
		  /// </summary>
		  public static void FillSentencePriorityByFKeySent_id<T>(T dataTable, Int32 sent_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("sent_id", sent_id, System.Data.DbType.Int32, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [sent_id] = @sent_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows whose rtit_id equals the argument. rtit_id is one of the
		  /// filter columns the composite lookup does not use.
		  /// </summary>
		  public static void FillSentencePriorityByFKeyRtit_id<T>(T dataTable, Int32 rtit_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("rtit_id", rtit_id, System.Data.DbType.Int32, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [rtit_id] = @rtit_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows whose cust_id equals the argument, using the same
		  /// connection choice as the other Fill methods.
		  /// </summary>
		  public static void FillSentencePriorityByFKeyCust_id<T>(T dataTable, Int32 cust_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("cust_id", cust_id, System.Data.DbType.Int32, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [cust_id] = @cust_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows whose spts_id equals the argument. The parameter is
		  /// typed DbType.Guid to match the Guid argument.
		  /// </summary>
		  public static void FillSentencePriorityByFKeySpts_id<T>(T dataTable, Guid spts_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("spts_id", spts_id, System.Data.DbType.Guid, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [spts_id] = @spts_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Fills the table with the rows whose lang_id equals the argument. lang_id is returned
		  /// by every query here but is not used as a filter by the composite lookup.
		  /// </summary>
		  public static void FillSentencePriorityByFKeyLang_id<T>(T dataTable, Int32 lang_id, string logicalDBName) where T : DataTable
		  {
				CommonMethods.InitMethod();
				DBAccess dbAccess;

				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("lang_id", lang_id, System.Data.DbType.Int32, ParameterDirection.Input);

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 dbAccess.FillDataTable<T>(dataTable,
													@"SELECT [spty_id]
																 ,[spts_id]
																 ,[sent_id]
																 ,[spty_sentweight]
																 ,[rep_id]
																 ,[rtit_id]
																 ,[cust_id]
																 ,[lang_id]
																 ,[spty_isCreated]
																 ,[spty_isUpdated]
																 ,[last_sequence]
																 ,[last_user]
                                              FROM [bdb_SentencePriority]
													WHERE  [lang_id] = @lang_id@ ", parameters);
				}
		  }
		  /// <summary>
		  /// Counts the rows with this spty_id on the default database, and returns true only when
		  /// the count is exactly 1.
		  /// </summary>
		  public static bool CheckSentencePriorityExists(Guid spty_id)
		  {
				CommonMethods.InitMethod();

				int count;
				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("spty_id", spty_id, System.Data.DbType.Guid, ParameterDirection.Input);

				// The var-typed DBAccess is disposed when the using block ends. The count is
				// copied into the local variable before that, so it is still available for the
				// test below.
				using (var dbAccess = DBAccessFactory.CreateDac())
				{
					 dbAccess.Connect();

					 count = dbAccess.GetScalarInteger(@" SELECT Count(*)
															   FROM bdb_SentencePriority
															   WHERE   [spty_id] = @spty_id@ ", parameters);
				}

				// A count of 1 gives true. A count of 0 gives false, and so would any count above
				// 1, because the test is for equality and not for a count greater than zero.
				if (count == 1)
					 return true;
				return false;
		  }
		  /// <summary>
		  /// The same check as above, but run against the named logical database when logicalDBName
		  /// is non-null. With a null logicalDBName it behaves exactly like the one-argument
		  /// overload.
		  /// </summary>
		  public static bool CheckSentencePriorityExists(Guid spty_id, string logicalDBName)
		  {
				CommonMethods.InitMethod();

				int count;
				SqlParameterCollection parameters = new SqlParameterCollection();
				parameters.Add("spty_id", spty_id, System.Data.DbType.Guid, ParameterDirection.Input);

				DBAccess dbAccess;

				if (logicalDBName == null)
					 dbAccess = DBAccessFactory.CreateDac();
				else
					 dbAccess = DBAccessFactory.CreateDac(logicalDBName);

				using (dbAccess)
				{
					 dbAccess.Connect();

					 // The SQL is the same as in the default-database overload, so both overloads
					 // give the same answer for the same data.
					 count = dbAccess.GetScalarInteger(@" SELECT Count(*)
															   FROM bdb_SentencePriority
															   WHERE   [spty_id] = @spty_id@ ", parameters);
				}

				// As in the other overload, only an exact count of 1 returns true.
				if (count == 1)
					 return true;
				return false;
		  }
	 } // End class
} // End Namespace
