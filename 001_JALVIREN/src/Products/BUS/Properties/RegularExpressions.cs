#region Using Directives

using System;
using System.Transactions;

using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DataSets.Properties;

using JALVIREN.Products.DataSets;
using JALVIREN.Framework.Translation;
using JALVIREN.Framework.Common;
using JALVIREN.Common.CommonData;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using JALVIREN.BUS.Interfaces.Products.Properties;
using System.Linq;

#endregion

namespace JALVIREN.Products.BUS.Properties
{
	/// <summary>
	/// Business-layer front for validation pattern lookups; every method initialises first, then
	/// returns the data-layer table unchanged.
	/// </summary>
	public class RegularExpressions : IRegularExpressions
	{
		#region Methods

		/// <summary>
		/// Filters by both property and column number; both values go to the data layer as they
		/// are, with no range check here.
		/// </summary>
		public tdsbdb_RegularExpressions ListRegularExpressionsByPropertyAndColumnNumber(int prop_id, int col_Number)
		{
			CommonMethods.InitMethod();
			return (bdb_RegularExpressions.ListRegularExpressionsByPropertyAndColumnNumber(prop_id, col_Number));
		}

		/// <summary>
		/// Obtains all nessesary regular expressions according to the specific data type.
		/// </summary>
		/// <param name="dtyp_id">The ID of a Data Type, on which the Regular Expression will be filtered by</param>
		/// <returns>Typed Table with the filtered Regular Expressions</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_RegularExpressions ListRegularExpressionsByDataType(int dtyp_id)
		{
			CommonMethods.InitMethod();
			return (bdb_RegularExpressions.ListRegularExpressionsByDataType(dtyp_id));
		}		



		/// <summary>
		/// Obtains all available Regular Expressions from the database
		/// </summary>
		/// <returns>Typed Table with available Regular Expressions</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_RegularExpressions ListRegularExpressions()
		{
			CommonMethods.InitMethod();
			return (bdb_RegularExpressions.ListRegularExpressions());
		}

		/// <summary>
		/// Lists the regular expression according to a given GUID
		/// </summary>
		/// <param name="re_id">The formatted GUID related to a given Regular Expression</param>
		/// <returns>Typed Table with the specified Regular Expression</returns>
		public tdsbdb_RegularExpressions ListRegularExpressionsByRe_id(Guid re_id)
		{
			CommonMethods.InitMethod();
			return (bdb_RegularExpressions.ListRegularExpressionsByRe_id(re_id));
		}

		#endregion
	} 
}
