/*
 * Exposes the client's permissions as read-only flags. Each property pairs a task name from
 * SecurityTasks with an action from SecurityActions. It asks ClientSecurity.IsTaskAllowed on every
 * read, so no result is cached in this class.
 */
namespace JALVIREN.MixtureCalculation.Common
{
    using Framework.Security;
    
    public static class Permissions
    {
        /// <summary>
        /// Task names as the security system knows them. The MixLab task backs two checks that use
        /// different actions.
        /// </summary>
        private class SecurityTasks
        {
            internal const string Calculate = "MixtureCalculation_Calculate";
            internal const string ImportIngredient = "MixLab_ImportIngredient";
            internal const string Labelling = "MixLab_Labelling";
            internal const string MixLab = "GuiMixtureCalculation";
            internal const string MixLabTest = "GuiMixtureCalculationTest";
            internal const string ReadExtendedLog = "MixLab_ReadExtendedLog";
            internal const string SaveLabelToKosmos = "MixLab_SaveLabel";
        }

        /// <summary>
        /// Action names. The context action is checked against the MixLab task rather than a task
        /// of its own.
        /// </summary>
        private class SecurityActions
        {
            internal const string Run = "Run";
            internal const string Edit = "Edit";
            internal const string IsJalvirenUser = "JALVIRENContext";
        }

        public static bool HasCalculatePermission
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.Calculate, SecurityActions.Run);
            }
        }

        public static bool HasImportIngredientPermission
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.ImportIngredient, SecurityActions.Run);
            }
        }

        public static bool HasLabellingPermission
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.Labelling, SecurityActions.Run);
            }
        }

        public static bool HasReadExtendedLogPermission
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.ReadExtendedLog, SecurityActions.Run);
            }
        }

        /// <summary>
        /// Unlike the other task checks, saving a label needs the Edit action, not Run.
        /// </summary>
        public static bool HasSaveLabelToKosmosPermission
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.SaveLabelToKosmos, SecurityActions.Edit);
            }
        }

        public static bool IsMixLabUser
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.MixLab, SecurityActions.Run);
            }
        }
        
        /// <summary>
        /// Shares its task with IsMixLabUser and differs only in the action, so the two flags can
        /// differ for the same user.
        /// </summary>
        public static bool IsJalvirenUser
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.MixLab, SecurityActions.IsJalvirenUser);
            }
        }

        /// <summary>
        /// Checks the test variant of the GUI task, which is separate from IsMixLabUser.
        /// </summary>
        public static bool IsTester
        {
            get
            {
                return ClientSecurity.IsTaskAllowed(SecurityTasks.MixLabTest, SecurityActions.Run);
            }
        }
    }
}
