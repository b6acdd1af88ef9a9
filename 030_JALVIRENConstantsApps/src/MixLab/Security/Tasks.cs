/*
 * Task-name string constants for MixLab. Several values differ from their member names: MixLab
 * maps to GuiMixtureCalculation and MixLab_Calculate to MixtureCalculation_Calculate. Any
 * comparison therefore sees the string value, not the name.
 */
namespace JALVIREN.Constants.Apps.MixLab.Security
{
    public class Tasks
    {
        public const string MixLab = "GuiMixtureCalculation";

        public const string MixLab_Calculate = "MixtureCalculation_Calculate";

        public const string MixLab_ImportIngredient = "MixLab_ImportIngredient";

        public const string MixLab_Labelling = "MixLab_Labelling";

        public const string MixLab_ReadExtendedLog = "MixLab_ReadExtendedLog";

        public const string MixLabTest = "GuiMixtureCalculationTest";
    }
}
