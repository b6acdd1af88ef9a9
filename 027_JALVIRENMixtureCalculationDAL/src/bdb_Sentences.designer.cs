using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Values;
using System;

namespace JALVIREN.MixtureCalculation.DAL
{
	/// <summary>
	/// DAL access class for bdb_Sentences
	/// </summary>
	public class bdb_Sentences
	{
		/// <summary>
		/// This method is to Get all active records from the table: bdb_Sentences.
		/// </summary>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentences()
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentences<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, null);
			
			return dtData;
		} // End ListSentences method
		
	    /// <summary>
		/// This method is to Get all active records from the table: bdb_Sentences.
		/// </summary>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentences(string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentences<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, logicalDBName);
			
			return dtData;
		} // End ListSentences method

		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_id(int sent_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesBySent_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, null);
			
			return dtData;
		} // End ListSentencesBySent_id method
		
		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByLang_id(int lang_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesByLang_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, lang_id, null);
			
			return dtData;
		} // End ListSentencesByLang_id method
		
	    /// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_id(int sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesBySent_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, logicalDBName);
			
			return dtData;
		} // End ListSentencesBySent_id method
		
	    /// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByLang_id(int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesByLang_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, lang_id, logicalDBName);
			
			return dtData;
		} // End ListSentencesByLang_id method

		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_idIncludeDeleted(int sent_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesBySent_idIncludeDeleted<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, null);
			
			return dtData;
		} // End ListSentencesBySent_idIncludeDeleted method
		
		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByLang_idIncludeDeleted(int lang_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesByLang_idIncludeDeleted<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, lang_id, null);
			
			return dtData;
		} // End ListSentencesByLang_idIncludeDeleted method
		
	    /// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_idIncludeDeleted(int sent_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesBySent_idIncludeDeleted<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, logicalDBName);
			
			return dtData;
		} // End ListSentencesBySent_idIncludeDeleted method
		
	    /// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByLang_idIncludeDeleted(int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesByLang_idIncludeDeleted<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, lang_id, logicalDBName);
			
			return dtData;
		} // End ListSentencesByLang_idIncludeDeleted method

		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_idLang_id(int sent_id, int lang_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesBySent_idLang_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, lang_id, null);
			
			return dtData;
		} // End ListSentencesBySent_idLang_id method

        /// <summary>
        /// This Method is to select a record from the table: in bdb_Sentences.
        /// </summary>
        /// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
        /// <param name="lang_id">Specifies the value to be filled in the column: lang_id</param>
        /// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
        /// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
        public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesBySent_idLang_id(int sent_id, int lang_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
            //Populate each DataTable
            FillSentencesBySent_idLang_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, lang_id, logicalDBName);

            return dtData;
        } // End ListSentencesBySent_idLang_id method

		/// <summary>
		/// This Method is to select a record from the table: in bdb_Sentences.
		/// </summary>
		/// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
		/// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
		public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByFKeySent_id(int sent_id)
		{
			CommonMethods.InitMethod();
			JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
			//Populate each DataTable
			FillSentencesByFKeySent_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, null);
			
			return dtData;
		} // End ListSentencesByFKeySent_id method

        /// <summary>
        /// This Method is to select a record from the table: in bdb_Sentences.
        /// </summary>
        /// <param name="sent_id">Specifies the value to be filled in the column: sent_id</param>
        /// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
        /// <returns>tdsbdb_Sentences contains rows from bdb_Sentences.</returns>
        public static JALVIREN.Products.DataSets.Values.tdsbdb_Sentences ListSentencesByFKeySent_id(int sent_id, string logicalDBName)
        {
            CommonMethods.InitMethod();
            JALVIREN.Products.DataSets.Values.tdsbdb_Sentences dtData = new JALVIREN.Products.DataSets.Values.tdsbdb_Sentences();
            //Populate each DataTable
            FillSentencesByFKeySent_id<JALVIREN.Products.DataSets.Values.tdsbdb_Sentences.bdb_SentencesDataTable>(dtData.bdb_Sentences, sent_id, logicalDBName);

            return dtData;
        } // End ListSentencesByFKeySent_id method

		/// <summary>
		/// This method is to Get all active records from the table: bdb_Sentences.
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentences<T>(T dataTable, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE    [sent_isDeleted] IS NULL ");
			} //End Using DBAccess
			
		} // End FillSentences method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="sent_id">Specifies the value to be substituted in the column: sent_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesBySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE   [sent_id] = @sent_id@ AND    [sent_isDeleted] IS NULL ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesBySent_id method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="lang_id">Specifies the value to be substituted in the column: lang_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesByLang_id<T>(T dataTable, int lang_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("lang_id", lang_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE   [lang_id] = @lang_id@ AND    [sent_isDeleted] IS NULL ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesByLang_id method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="sent_id">Specifies the value to be substituted in the column: sent_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesBySent_idIncludeDeleted<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE   [sent_id] = @sent_id@ ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesBySent_idIncludeDeleted method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="lang_id">Specifies the value to be substituted in the column: lang_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesByLang_idIncludeDeleted<T>(T dataTable, int lang_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("lang_id", lang_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE   [lang_id] = @lang_id@ ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesByLang_idIncludeDeleted method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="sent_id">Specifies the value to be substituted in the column: sent_id</param>
		/// <param name="lang_id">Specifies the value to be substituted in the column: lang_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesBySent_idLang_id<T>(T dataTable, int sent_id, int lang_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
		prams.Add("lang_id", lang_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM   " + 
		" [bdb_Sentences] WHERE   [sent_id] = @sent_id@ AND    [lang_id] = @lang_id@ AND    [sent_isDeleted] IS NULL ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesBySent_idLang_id method

		/// <summary>
		/// This method is to select a record from the table: in bdb_Sentences. 
		/// </summary>
		/// <typeparam name="T">Any DataTable that is typed properly matching with database data type.</typeparam>
		/// <param name="dataTable">Typed DataTable to be filled with rows from bdb_Sentences</param>
		/// <param name="sent_id">Specifies the value to be substituted in the column: sent_id</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		public static void FillSentencesByFKeySent_id<T>(T dataTable, int sent_id, string logicalDBName) where T : System.Data.DataTable
		{
			CommonMethods.InitMethod();
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);


			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				da.FillDataTable<T>(dataTable, "SELECT [sent_id] ,[lang_id] ,[sent_offCode] ,[sent_desc] ,[pict_id] ,[sent_isCreated] ,[sent_isUpdated] ,[sent_isDeleted] ,[last_sequence] ,[last_user] FROM " + 
		"[bdb_Sentences] WHERE  [sent_id] = @sent_id@ AND    [sent_isDeleted] IS NULL ", prams);
			} //End Using DBAccess
			
		} // End FillSentencesByFKeySent_id method

		/// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="sent_id">Specifies the value to be substituted in the part of where clause matching the column: sent_id.</param>
		/// <param name="lang_id">Specifies the value to be substituted in the part of where clause matching the column: lang_id.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckSentencesExists(int sent_id, int lang_id)
		{
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
		prams.Add("lang_id", lang_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
		
			using (DBAccess da = DBAccessFactory.CreateDac())
			{
				da.Connect();
				count = da.GetScalarInteger(@"SELECT Count(*) FROM bdb_Sentences WHERE   [sent_id] = @sent_id@   AND    [lang_id] = @lang_id@   AND [sent_isDeleted] IS NULL ", prams);
			}
			
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckSentencesExists method
		
	    /// <summary>
		/// This method is to Check if a row exists based on the primary key(s).
		/// </summary>
		/// <param name="sent_id">Specifies the value to be substituted in the part of where clause matching the column: sent_id.</param>
		/// <param name="lang_id">Specifies the value to be substituted in the part of where clause matching the column: lang_id.</param>
		/// <param name="logicalDBName">To point to a different database instance apart from the default setting.</param>
		/// <returns>true - if exactly one row exists for the where condition OR false - otherwise.</returns>
		public static bool CheckSentencesExists(int sent_id, int lang_id, string logicalDBName)
		{
			CommonMethods.InitMethod();
			int count;
			SqlParameterCollection prams = new SqlParameterCollection();
			prams.Add("sent_id", sent_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
		prams.Add("lang_id", lang_id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
		
			using(DBAccess da = logicalDBName == null ? DBAccessFactory.CreateDac() : DBAccessFactory.CreateDac(logicalDBName))
			{
				da.Connect();
				count = da.GetScalarInteger(@"SELECT Count(*) FROM bdb_Sentences WHERE   [sent_id] = @sent_id@   AND    [lang_id] = @lang_id@   AND [sent_isDeleted] IS NULL ", prams);
			} //End Using DBAccess
			
			if(count == 1)
				return true;
			else
				return false;
			
		} // End CheckSentencesExists method
	
	}// End of class
} // End of namespace
