/*
 * Two XSL style options, Jalviren and Public, with default values 0 and 1.
 */
using System.Xml.Xsl;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.Common
{
    public enum XslStyle
    {
        Jalviren,
        Public
    }
}
