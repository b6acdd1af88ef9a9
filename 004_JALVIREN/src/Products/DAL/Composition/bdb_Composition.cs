using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.DAL.Composition
{
	/// <summary>
	/// bdb_Composition
	/// </summary>
	public class bdb_Composition
	{
        /// <summary>
        /// Reads every composition row of one product. When ExludeJalvirenNrFromComposition is true, a
        /// row whose ingredient number equals the product number is left out, so a product listed
        /// as an ingredient of itself is dropped. An unknown product number gives an empty table,
        /// not null. Unlike the overloads that take a logical database name, this one always uses
        /// the default database.
        /// </summary>
        public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByProd_bignr(int prod_bignr, bool ExludeJalvirenNrFromComposition = false)
        {
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // usar T-SQL parameters nas queries SQL, não usar C# string.Format com o input do utilizador
            //     Isto é particularmente importante em queries com datas e looup tables.
            //     O parâmetro "OrderBy" do MSSQL é um caso que não permite uso de parâmetros (ou nomes de campos)
            //     Nesses casos, deve ser o método que chama a DAL a criar a string.

            StringBuilder sqlstr = new StringBuilder();
            sqlstr.AppendLine(" SELECT    [prod_bignr] ");
            sqlstr.AppendLine("          ,[ingr_order] ");
            sqlstr.AppendLine("          ,[ingr_bignr] ");
            sqlstr.AppendLine("          ,[conc] ");
            sqlstr.AppendLine("          ,[onSds] ");
            sqlstr.AppendLine("          ,[concSds] ");
            sqlstr.AppendLine("          ,[reasonSds] ");
            sqlstr.AppendLine("          ,[confidential] ");
            sqlstr.AppendLine("          ,[inPsn] ");
            sqlstr.AppendLine("          ,[function] ");
            sqlstr.AppendLine("          ,[created] ");
            sqlstr.AppendLine("          ,[updated] ");
            sqlstr.AppendLine("          ,[deleted] ");
            sqlstr.AppendLine("          ,[last_sequence] ");
            sqlstr.AppendLine("          ,[last_user] ");
            sqlstr.AppendLine("          ,[conjunction] ");
            sqlstr.AppendLine("          ,[detergents] ");
            sqlstr.AppendLine("          ,[goal] ");
            sqlstr.AppendLine("          ,[nameLabelling] ");
            sqlstr.AppendLine("          ,[nameAddInfo] ");
            sqlstr.AppendLine(" FROM    [bdb_Composition] ");
            // The placeholder is written as @prod_bignr@, as in every query in this class. It must
            // match the name given to sqlP.Add without the @ signs, or the value is never bound to
            // the query.
            sqlstr.AppendLine(" WHERE        [prod_bignr] = @prod_bignr@ ");

            // The filter is appended after the WHERE line, so it has to start with AND. If another
            // condition is placed between the two, it must keep that form or the SQL becomes
            // invalid.
            if (ExludeJalvirenNrFromComposition)
            {
                // A row where ingr_bignr is NULL fails this comparison, so it is also left out
                // whenever the flag is set.
                sqlstr.AppendLine("          AND prod_bignr != ingr_bignr ");
            }


            // The product number goes in as a typed Int32 parameter. The other filters in this
            // query are fixed text and never come from the caller, so the string built here holds
            // no user input.
            SqlParameterCollection sqlP = new SqlParameterCollection();
            sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);

            // Create the DataSet manager and contract
            JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

            // Create the DAL manager from the Logical DB Name
            using (DBAccess myDac = DBAccessFactory.CreateDac())
            {
                // The connection is opened inside the using block, so it is released even when the
                // fill throws. The exception still reaches the caller, and the table may be partly
                // filled at that point.
                myDac.Connect();
                myDac.FillDataTable(myDataSet.bdb_Composition, sqlstr.ToString(), sqlP);
            }

            // The DataSet is created by this method and belongs to the caller. Nothing in this
            // class keeps a reference to it.
            return myDataSet;
        }

        /// <summary>
        /// Same query as ListCompositionByProd_bignr, but only rows with onSds = 1 are returned. A
        /// row whose onSds is NULL or 0 is never returned. The exclusion flag works the same way,
        /// and the default database is always used.
        /// </summary>
        public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionOnSdsByProd_bignr(int prod_bignr, bool ExludeJalvirenNrFromComposition = false)
        {
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // usar T-SQL parameters nas queries SQL, não usar C# string.Format com o input do utilizador
            //     Isto é particularmente importante em queries com datas e looup tables.
            //     O parâmetro "OrderBy" do MSSQL é um caso que não permite uso de parâmetros (ou nomes de campos)
            //     Nesses casos, deve ser o método que chama a DAL a criar a string.

            StringBuilder sqlstr = new StringBuilder();
            sqlstr.AppendLine(" SELECT    [prod_bignr] ");
            sqlstr.AppendLine("          ,[ingr_order] ");
            sqlstr.AppendLine("          ,[ingr_bignr] ");
            sqlstr.AppendLine("          ,[conc] ");
            sqlstr.AppendLine("          ,[onSds] ");
            sqlstr.AppendLine("          ,[concSds] ");
            sqlstr.AppendLine("          ,[reasonSds] ");
            sqlstr.AppendLine("          ,[confidential] ");
            sqlstr.AppendLine("          ,[inPsn] ");
            sqlstr.AppendLine("          ,[function] ");
            sqlstr.AppendLine("          ,[created] ");
            sqlstr.AppendLine("          ,[updated] ");
            sqlstr.AppendLine("          ,[deleted] ");
            sqlstr.AppendLine("          ,[last_sequence] ");
            sqlstr.AppendLine("          ,[last_user] ");
            sqlstr.AppendLine("          ,[conjunction] ");
            sqlstr.AppendLine("          ,[detergents] ");
            sqlstr.AppendLine("          ,[goal] ");
            sqlstr.AppendLine("          ,[nameLabelling] ");
            sqlstr.AppendLine("          ,[nameAddInfo] ");
            sqlstr.AppendLine(" FROM    [bdb_Composition] ");
            sqlstr.AppendLine(" WHERE        [prod_bignr] = @prod_bignr@ ");
            // The onSds filter comes before the optional exclusion. Both start with AND, so the
            // two can be swapped without changing the result.
            sqlstr.AppendLine("          AND onSds = 1 ");


            // If the flag is false, rows where the product appears as its own ingredient stay in
            // the result.
            if (ExludeJalvirenNrFromComposition)
            {
                sqlstr.AppendLine("          AND prod_bignr != ingr_bignr ");
            }


            SqlParameterCollection sqlP = new SqlParameterCollection();
            sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);

            // Create the DataSet manager and contract
            JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

            // Create the DAL manager from the Logical DB Name
            using (DBAccess myDac = DBAccessFactory.CreateDac())
            {
                myDac.Connect();
                myDac.FillDataTable(myDataSet.bdb_Composition, sqlstr.ToString(), sqlP);
            }

            return myDataSet;
        }

		/// <summary>
		/// Returns all Composition records
		/// </summary>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListComposition()
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // usar T-SQL parameters nas queries SQL, não usar C# string.Format com o input do utilizador
            //     Isto é particularmente importante em queries com datas e looup tables.
            //     O parâmetro "OrderBy" do MSSQL é um caso que não permite uso de parâmetros (ou nomes de campos)
            //     Nesses casos, deve ser o método que chama a DAL a criar a string.

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Passing null for logicalDBName makes FillComposition use the default database.
			FillComposition(myDataSet.bdb_Composition, null);
 
			return myDataSet;
		}

        /// <summary>
        /// Like ListComposition(), but on the named database. Passing null here falls back to the
        /// default database. The whole table is read with no filter, so the size of the result
        /// grows with the table.
        /// </summary>
        public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListComposition(string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // usar T-SQL parameters nas queries SQL, não usar C# string.Format com o input do utilizador
            //     Isto é particularmente importante em queries com datas e looup tables.
            //     O parâmetro "OrderBy" do MSSQL é um caso que não permite uso de parâmetros (ou nomes de campos)
            //     Nesses casos, deve ser o método que chama a DAL a criar a string.

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			FillComposition(myDataSet.bdb_Composition, logicalDBName);
 
			return myDataSet;
		}

        /// <summary>
        /// Returns Composition record by PK.
        /// </summary>
        /// <param name="prod_bignr">prod_bignr</param>
        public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByProd_bignr(int prod_bignr)
        {
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // This overload has the same two-int shape as ListCompositionByProd_bignr(int, bool)
            // when a bool literal is passed. A call with only an int picks this overload, which
            // has no exclusion filter, not the one with the default false.
            JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

            // The null database name selects the default database inside
            // FillCompositionByProd_bignr.
            FillCompositionByProd_bignr(myDataSet.bdb_Composition, prod_bignr, null);

            return myDataSet;
        }

		/// <summary>
		/// Returns Composition record by UK.
		/// </summary>
		/// <param name="ingr_order">ingr_order</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByIngr_order(int ingr_order)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on ingr_order alone. The same order value can exist under several products,
			// so more than one row can come back.
			FillCompositionByIngr_order(myDataSet.bdb_Composition, ingr_order, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by PK.
		/// </summary>
		/// <param name="prod_bignr">prod_bignr</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByProd_bignr(int prod_bignr, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// A null logicalDBName behaves the same as the overload without a name.
			FillCompositionByProd_bignr(myDataSet.bdb_Composition, prod_bignr, logicalDBName);

			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by UK.
		/// </summary>
		/// <param name="ingr_order">ingr_order</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByIngr_order(int ingr_order, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// A null logicalDBName uses the default database.
			FillCompositionByIngr_order(myDataSet.bdb_Composition, ingr_order, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by PK.
		/// </summary>
		/// <param name="prod_bignr">prod_bignr</param>
		/// <param name="ingr_order">ingr_order</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByProd_bignrIngr_order(int prod_bignr, int ingr_order)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Both key parts are bound. At most one row is expected when the pair is unique in the
			// table.
			FillCompositionByProd_bignrIngr_order(myDataSet.bdb_Composition, prod_bignr, ingr_order, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by PK.
		/// </summary>
		/// <param name="prod_bignr">prod_bignr</param>
		/// <param name="ingr_order">ingr_order</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByProd_bignrIngr_order(int prod_bignr, int ingr_order, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Same lookup as the overload above, on the named database, or the default one if the
			// name is null.
			FillCompositionByProd_bignrIngr_order(myDataSet.bdb_Composition, prod_bignr, ingr_order, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey IngredientsIngr_bignr.
		/// </summary>
		/// <param name="ingr_bignr">ingr_bignr</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyIngr_bignr(int ingr_bignr)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Returns every product that uses this ingredient. If there is no match, the table is
			// empty.
			FillCompositionByFKeyIngr_bignr(myDataSet.bdb_Composition, ingr_bignr, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionProd_bignr.
		/// </summary>
		/// <param name="prod_bignr">prod_bignr</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyProd_bignr(int prod_bignr)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// This reads the same rows as FillCompositionByProd_bignr. The only difference is the
			// whitespace in the SQL text.
			FillCompositionByFKeyProd_bignr(myDataSet.bdb_Composition, prod_bignr, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey Conjunction.
		/// </summary>
		/// <param name="conjunction">conjunction</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyConjunction(int conjunction)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Each FKey lookup below binds one Int32 to the column it is named after. A value with
			// no matching rows gives an empty table, never null.
			FillCompositionByFKeyConjunction(myDataSet.bdb_Composition, conjunction, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionDetergents.
		/// </summary>
		/// <param name="detergents">detergents</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyDetergents(int detergents)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on the detergents column.
			FillCompositionByFKeyDetergents(myDataSet.bdb_Composition, detergents, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey FunctionName.
		/// </summary>
		/// <param name="function">function</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyFunction(int function)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The column is bracketed as [function] in the SQL. The parameter is also named
			// function, which is a reserved word in C# only inside this method's signature, so it
			// compiles as shown.
			FillCompositionByFKeyFunction(myDataSet.bdb_Composition, function, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionGoal.
		/// </summary>
		/// <param name="goal">goal</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyGoal(int goal)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on the goal column.
			FillCompositionByFKeyGoal(myDataSet.bdb_Composition, goal, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionNameAddInfo.
		/// </summary>
		/// <param name="nameAddInfo">nameAddInfo</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyNameAddInfo(int nameAddInfo)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on the nameAddInfo column.
			FillCompositionByFKeyNameAddInfo(myDataSet.bdb_Composition, nameAddInfo, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionNameLabelling.
		/// </summary>
		/// <param name="nameLabelling">nameLabelling</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyNameLabelling(int nameLabelling)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on the nameLabelling column.
			FillCompositionByFKeyNameLabelling(myDataSet.bdb_Composition, nameLabelling, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionReasonSds.
		/// </summary>
		/// <param name="reasonSds">reasonSds</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyReasonSds(int reasonSds)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// Filters on the reasonSds column.
			FillCompositionByFKeyReasonSds(myDataSet.bdb_Composition, reasonSds, null);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey IngredientsIngr_bignr.
		/// </summary>
		/// <param name="ingr_bignr">ingr_bignr</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyIngr_bignr(int ingr_bignr, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The same ingredient lookup as above, on the named database, or the default one if
			// the name is null.
			FillCompositionByFKeyIngr_bignr(myDataSet.bdb_Composition, ingr_bignr, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionProd_bignr.
		/// </summary>
		/// <param name="prod_bignr">prod_bignr</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyProd_bignr(int prod_bignr, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The same product lookup as above, on the named database.
			FillCompositionByFKeyProd_bignr(myDataSet.bdb_Composition, prod_bignr, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey Conjunction.
		/// </summary>
		/// <param name="conjunction">conjunction</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyConjunction(int conjunction, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The conjunction lookup, on the named database.
			FillCompositionByFKeyConjunction(myDataSet.bdb_Composition, conjunction, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionDetergents.
		/// </summary>
		/// <param name="detergents">detergents</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyDetergents(int detergents, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The detergents lookup, on the named database.
			FillCompositionByFKeyDetergents(myDataSet.bdb_Composition, detergents, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey FunctionName.
		/// </summary>
		/// <param name="function">function</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyFunction(int function, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The function lookup, on the named database.
			FillCompositionByFKeyFunction(myDataSet.bdb_Composition, function, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionGoal.
		/// </summary>
		/// <param name="goal">goal</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyGoal(int goal, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The goal lookup, on the named database.
			FillCompositionByFKeyGoal(myDataSet.bdb_Composition, goal, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionNameAddInfo.
		/// </summary>
		/// <param name="nameAddInfo">nameAddInfo</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyNameAddInfo(int nameAddInfo, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The nameAddInfo lookup, on the named database.
			FillCompositionByFKeyNameAddInfo(myDataSet.bdb_Composition, nameAddInfo, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionNameLabelling.
		/// </summary>
		/// <param name="nameLabelling">nameLabelling</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyNameLabelling(int nameLabelling, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The nameLabelling lookup, on the named database.
			FillCompositionByFKeyNameLabelling(myDataSet.bdb_Composition, nameLabelling, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// Returns Composition record by FKey CompositionReasonSds.
		/// </summary>
		/// <param name="reasonSds">reasonSds</param>
		public static JALVIREN.Products.DataSets.Composition.tdsbdb_Composition ListCompositionByFKeyReasonSds(int reasonSds, string logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			JALVIREN.Products.DataSets.Composition.tdsbdb_Composition myDataSet = new JALVIREN.Products.DataSets.Composition.tdsbdb_Composition();

			// The reasonSds lookup, on the named database.
			FillCompositionByFKeyReasonSds(myDataSet.bdb_Composition, reasonSds, logicalDBName);
 
			return myDataSet;
		}

		/// <summary>
		/// FillComposition
		/// </summary>
        public static void FillComposition<T>(T dataTable, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

            // usar T-SQL parameters nas queries SQL, não usar C# string.Format com o input do utilizador
            //     Isto é particularmente importante em queries com datas e looup tables.
            //     O parâmetro "OrderBy" do MSSQL é um caso que não permite uso de parâmetros (ou nomes de campos)
            //     Nesses casos, deve ser o método que chama a DAL a criar a string.

			// Create the DAL manager from the Logical DB Name
            DBAccess myDac;

            // Only null selects the default database. An empty string is passed on unchanged to
            // CreateDac(logicalDBName).
            if (logicalDBName == null)
            {
                myDac = DBAccessFactory.CreateDac();
            }
            else
            {
                myDac = DBAccessFactory.CreateDac(logicalDBName);
            }

            // The access object is created before the using block but disposed by it. If CreateDac
            // throws, there is nothing to dispose.
            using (myDac)
			{
				myDac.Connect();
                // No parameters are passed and no WHERE clause is used. Rows are appended to the
                // caller's table, so a table that already holds rows can end up with duplicates,
                // depending on its keys.
                myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM    [bdb_Composition] ");
			}
		}

		/// <summary>
		/// FillCompositionByProd_bignr
		/// Fills DataTable by PK
		/// </summary>
        public static void FillCompositionByProd_bignr<T>(T dataTable, Int32 prod_bignr, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			// This is assigned in both branches below before use, which C# definite assignment
			// requires.
			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The parameter collection is built before the connection is chosen. The order does
			// not matter, because the collection does not depend on the database.
			sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				// Default database.
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				// The filled table is the caller's own, which is why the T : DataTable constraint
				// allows any typed table. Its columns should match the twenty selected here.
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM    [bdb_Composition] WHERE   [prod_bignr] = @prod_bignr@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByIngr_order
		/// Fills DataTable by UKey
		/// </summary>
        public static void FillCompositionByIngr_order<T>(T dataTable, Int32 ingr_order, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// Only ingr_order is bound, so rows from every product with that order value come
			// back.
			sqlP.Add("ingr_order", ingr_order, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM    [bdb_Composition] WHERE   [ingr_order] = @ingr_order@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByProd_bignrIngr_order
		/// Fills DataTable by compound PK
		/// </summary>
        public static void FillCompositionByProd_bignrIngr_order<T>(T dataTable, Int32 prod_bignr, Int32 ingr_order, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);
			// Both parameters have to be added, because the query text refers to both
			// placeholders.
			sqlP.Add("ingr_order", ingr_order, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				// Both conditions must hold. This is the same pair of columns that
				// CheckCompositionExists counts.
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM    [bdb_Composition] WHERE   [prod_bignr] = @prod_bignr@ AND    [ingr_order] = @ingr_order@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyIngr_bignr
		/// </summary>
        public static void FillCompositionByFKeyIngr_bignr<T>(T dataTable, Int32 ingr_bignr, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The ingredient number is bound as an Int32.
			sqlP.Add("ingr_bignr", ingr_bignr, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				// Rows are appended to whatever the table already holds.
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [ingr_bignr] = @ingr_bignr@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyProd_bignr
		/// </summary>
        public static void FillCompositionByFKeyProd_bignr<T>(T dataTable, Int32 prod_bignr, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The same binding as FillCompositionByProd_bignr.
			sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [prod_bignr] = @prod_bignr@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyConjunction
		/// </summary>
        public static void FillCompositionByFKeyConjunction<T>(T dataTable, Int32 conjunction, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The conjunction value is bound as an Int32.
			sqlP.Add("conjunction", conjunction, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [conjunction] = @conjunction@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyDetergents
		/// </summary>
        public static void FillCompositionByFKeyDetergents<T>(T dataTable, Int32 detergents, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The detergents value is bound as an Int32.
			sqlP.Add("detergents", detergents, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [detergents] = @detergents@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyFunction
		/// </summary>
        public static void FillCompositionByFKeyFunction<T>(T dataTable, Int32 function, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The parameter name function must match the @function@ placeholder in the query.
			sqlP.Add("function", function, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [function] = @function@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyGoal
		/// </summary>
        public static void FillCompositionByFKeyGoal<T>(T dataTable, Int32 goal, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The goal value is bound as an Int32.
			sqlP.Add("goal", goal, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [goal] = @goal@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyNameAddInfo
		/// </summary>
        public static void FillCompositionByFKeyNameAddInfo<T>(T dataTable, Int32 nameAddInfo, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The nameAddInfo value is bound as an Int32.
			sqlP.Add("nameAddInfo", nameAddInfo, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [nameAddInfo] = @nameAddInfo@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyNameLabelling
		/// </summary>
        public static void FillCompositionByFKeyNameLabelling<T>(T dataTable, Int32 nameLabelling, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The nameLabelling value is bound as an Int32.
			sqlP.Add("nameLabelling", nameLabelling, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [nameLabelling] = @nameLabelling@ ", sqlP);
			}
		}

		/// <summary>
		/// FillCompositionByFKeyReasonSds
		/// </summary>
        public static void FillCompositionByFKeyReasonSds<T>(T dataTable, Int32 reasonSds, String logicalDBName) where T : DataTable
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			DBAccess myDac;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			// The reasonSds value is bound as an Int32.
			sqlP.Add("reasonSds", reasonSds, DbType.Int32, ParameterDirection.Input);

			// Create the DAL manager from the Logical DB Name
			if (logicalDBName == null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			using (myDac)
			{
				myDac.Connect();
				myDac.FillDataTable(dataTable, "SELECT [prod_bignr] ,[ingr_order] ,[ingr_bignr] ,[conc] ,[onSds] ,[concSds] ,[reasonSds] ,[confidential] ,[inPsn] ,[function] ,[created] ,[updated] ,[deleted] ,[last_sequence] ,[last_user] ,[conjunction] ,[detergents] ,[goal] ,[nameLabelling] ,[nameAddInfo] FROM [bdb_Composition] WHERE  [reasonSds] = @reasonSds@ ", sqlP);
			}
		}



		/// <summary>
		/// Checks if a certain object exists in the data base.
		/// Returns true only if exactly one result is found.
		/// </summary>
		public static bool CheckCompositionExists(Int32 prod_bignr,Int32 ingr_order)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			// This is always set inside the using block before it is read. If GetScalarInteger
			// throws, the method leaves before the comparison.
			int count;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);
			sqlP.Add("ingr_order", ingr_order, DbType.Int32, ParameterDirection.Input);

			// This overload always uses the default database.
			using (DBAccess myDac = DBAccessFactory.CreateDac())
			{
				myDac.Connect();

				// COUNT(*) never returns NULL, so an absent pair gives 0.
				count = myDac.GetScalarInteger("SELECT Count(*) FROM bdb_Composition WHERE   [prod_bignr] = @prod_bignr@   AND    [ingr_order] = @ingr_order@ ", sqlP);
			}

		    // Only exactly one match counts as existing. A count of 0 returns false, and so does a
		    // count of 2 or more from duplicate rows.
		    if (count == 1) 
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks if a certain object exists in the data base.
		/// Returns true only if exactly one result is found.
		/// </summary>
        public static bool CheckCompositionExists(Int32 prod_bignr,Int32 ingr_order,String logicalDBName)
		{
            // usar CommonMethods.InitMethod() como primeiro statment de todos os métodos que acedam à camada DAL, 
            //     de modo a que características globais da aplicação estejam disponíveis, p.ex., a lingua onde 
            //     se fez o último login na aplicação Web.
            CommonMethods.InitMethod();

			int count;

			SqlParameterCollection sqlP = new SqlParameterCollection();
			sqlP.Add("prod_bignr", prod_bignr, DbType.Int32, ParameterDirection.Input);
			sqlP.Add("ingr_order", ingr_order, DbType.Int32, ParameterDirection.Input);

			DBAccess myDac;

			// A null name selects the default database, the same as the overload above.
			if(logicalDBName==null)
			{
				myDac = DBAccessFactory.CreateDac();
			}
			else
			{
				myDac = DBAccessFactory.CreateDac(logicalDBName);
			}

			// The connection is disposed even if the count query fails.
			using (myDac)
			{
				myDac.Connect();

				count = myDac.GetScalarInteger("SELECT Count(*) FROM bdb_Composition WHERE   [prod_bignr] = @prod_bignr@   AND    [ingr_order] = @ingr_order@ ", sqlP);
			}

		    // The same rule as the default-database overload: a count of 0 or of 2 or more returns
		    // false.
		    if (count == 1) 
			{
				return true;
			}

			return false;
		}
	}
}
