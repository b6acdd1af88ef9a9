/*
 * Exposes key retrieval as a static call that forwards to one shared NextNumberGenerator, and
 * defines the key names that can be requested.
 */
using System;

namespace JALVIREN.Common.Server
{
    public class ServerFunctions
    {
        #region Private Properties
        /// <summary>
        /// Created once for the type and shared by every caller; the generator holds no fields, so
        /// concurrent calls share no state through it.
        /// </summary>
        private static NextNumberGenerator NextNumGenerator = new NextNumberGenerator();
        #endregion

        #region Public Methods

        public static int GetNextKey(KeyNames keyName)
        {
            return NextNumGenerator.GetNextKey(keyName);
        }
        #endregion

        #region KeyNames Enum

        /// <summary>
        /// Each member's name, not its numeric value, reaches the database, so renaming a member
        /// changes which key is requested.
        /// </summary>
        public enum KeyNames
        {
            col_id,
            cust_id,
            custProp_ID,
            name_id,
            pgrp_id,
            pict_id,
            prod_jalvirenNr,
            ingr_jalvirenNr,
            prop_id,
            Rep_ID,
            RepL_ID,
            replog_id,
            RFrp_ID,
            rldata_id,
            RPrp_ID,
            RTit_ID,
            sent_id,
            unit_id,
            val_id,
            trans_id,
            vcust_id,
            vsrc_id,
            sgrp_id,
            ViewID,
            lang_id,
            ft_id,
            ugrp_id,
            desc_id,
            app_ID,
            user_ID,
            task_ID,
            role_ID,
            ntpe_id
        }
        #endregion
    }
}
