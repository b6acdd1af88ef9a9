/*
 * Passes a derivation-set lookup by Guid straight to the static data-layer query, after the common
 * method initialisation.
 */
using System;
using JALVIREN.Configuration.DAL;
using JALVIREN.Framework.Common;

namespace JALVIREN.Configuration.BUS
{
    public class DerivationSet
    {
        public tdsconf_DerivationSet Listconf_DerivationSetByDset_Id(Guid dset_Id)
        {
            CommonMethods.InitMethod();
            return conf_DerivationSet.Listconf_DerivationSetByDset_Id(dset_Id);
        }
    }
}
