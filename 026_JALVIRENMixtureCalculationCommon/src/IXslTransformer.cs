/*
 * Internal contract that converts a result XML string into transformed text.
 */
using System.Xml.Xsl;
using JALVIREN.Framework.Common;

namespace JALVIREN.MixtureCalculation.Common
{
    interface IXslTransformer
    {
        string TransformResultXml(string resultXML);
    }
}
