/*
 * Holds Guid strings that identify the automatic and manual chemical formula picture types.
 */
namespace JALVIREN.Common
{
    public class PictureTypes
    {
        public const string ChemicalFormulaAuto = "F710E518-3DB8-4739-80C3-64EA955722DD";
        public const string ChemicalFormulaManual = "B61A101B-9910-421E-8DA6-6D03DAE418C9";
    }
}
