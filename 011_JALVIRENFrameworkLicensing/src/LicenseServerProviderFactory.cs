namespace JALVIREN.Framework.Licensing
{
    class LicenseServerProviderFactory
    {
        /// <summary>
        /// Create a license server provider
        /// </summary>
        /// <returns></returns>
        internal static ILicenseServerProvider CreateLicenseServerProvider()
        {
            // Always the concurrent provider; there is no other choice.
            return new ConcurrentLicenseServerProvider();
        }
    }
}
