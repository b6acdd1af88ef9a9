namespace JALVIREN.Products
{
    /// <summary>
    /// One version of a product: its JALVIREN number with major and minor version. The development
    /// version is the working (active) copy in bdb_Products; production versions are the released
    /// copies in the pv_ tables.
    /// </summary>
    public class ProductVersion
    {
        /// <summary>
        /// The current working version of a product (version 0.0).
        /// </summary>
        public ProductVersion(int bignr) : this(bignr, 0, 0, true, false) { }

        public ProductVersion(int bignr, int vMajor, int vMinor, bool isDevelopmentVersion, bool isProductionVersion)
        {
            JalvirenNr = bignr;
            MajorVersion = vMajor;
            MinorVersion = vMinor;
            IsActive = isDevelopmentVersion;
            IsProduction = isProductionVersion;
        }

        public int JalvirenNr { get; }
        public int MajorVersion { get; }
        public int MinorVersion { get; }

        /// <summary>True for the development (working) version.</summary>
        public bool IsActive { get; }

        /// <summary>True for a released version, read from the pv_ tables.</summary>
        public bool IsProduction { get; }
    }
}
