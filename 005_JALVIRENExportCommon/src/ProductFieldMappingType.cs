/*
 * Holds one mapping-type identifier as GUID text, named for XML export.
 */
namespace JALVIREN.Export.Common
{
    public class ProductFieldMappingType
    {
        public const string XmlExport = "D1344722-6A8A-4C44-93F8-A829A3895825";
    }
}
