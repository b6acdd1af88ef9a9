/*
 * Serves unit and unit-description lookups. Each method calls CommonMethods.InitMethod, then
 * passes its arguments straight to bdb_Units or bdb_UnitDesc and returns the typed dataset or flag
 * unchanged. The class keeps no state, so its methods can be called in any order.
 */
#region Using Directives

using System.Transactions;

using JALVIREN.Products.DAL.Properties;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Properties;

using JALVIREN.Products.DataSets;
using JALVIREN.Framework.Translation;
using JALVIREN.Framework.Common;
using JALVIREN.Common.CommonData;
using JALVIREN.BUS.Interfaces.Products.Properties;

#endregion

namespace JALVIREN.Products.BUS.Properties
{
    public class Units : IUnits
    {
        #region Methods

        /// <summary>
        /// Lists all available units.
        /// </summary>
        /// <returns>Typed Table with all available units</returns>
        public JALVIREN.Products.DataSets.Properties.tdsbdb_Units ListUnits()
        {
            CommonMethods.InitMethod();
            return (bdb_Units.ListUnits());
        }

        /// <summary>
        /// langId is nullable and goes to bdb_Units as is, so the data layer decides how a null
        /// language is resolved.
        /// </summary>
        public tdsbdb_Units ListUnitsTranslated(int? langId)
        {
            CommonMethods.InitMethod();
            return bdb_Units.ListUnitsTranslated(langId);
        }
        /// <summary>
        /// Takes no language argument, unlike the other translated unit lookups here.
        /// </summary>
        public tdsbdb_Units ListUnitsTranslatedByUnitGroupId(int ugrp_id)
        {
            CommonMethods.InitMethod();
            return bdb_Units.ListUnitsTranslatedByUnitGroupId(ugrp_id);
        }

        public tdsbdb_Units ListUnitsTranslatedByUnitId(int unit_id, int? langId)
        {
            CommonMethods.InitMethod();
            return bdb_Units.ListUnitsTranslatedByUnitId(unit_id, langId);
        }

        public DataSets.Properties.tdsbdb_UnitDesc ListUnitDescs()
        {
            CommonMethods.InitMethod();
            return bdb_UnitDesc.ListUnitDesc();
        }

        /// <summary>
        /// Passes the language id on to bdb_UnitDesc, whereas ListUnitDescs takes no language
        /// argument.
        /// </summary>
        public DataSets.Properties.tdsbdb_UnitDesc ListUnitDescsByLangID(int langID)
        {
            CommonMethods.InitMethod();
            return bdb_UnitDesc.ListUnitDescByLang_id(langID);
        }

        /// <summary>
        /// Answers through bdb_Units.CheckUnitsExists with the unit id, not through bdb_UnitDesc.
        /// </summary>
        public bool CheckUnitDescExists(int unit_id)
        {
            CommonMethods.InitMethod();
            return bdb_Units.CheckUnitsExists(unit_id);
        }
        #endregion



    }
}
