/*
 * Caps the number of product search results at 1000.
 */
namespace JALVIREN.Common
{
    public class SearchConstants
    {
        public const int MaxProductSearchResults = 1000;
    }
}
