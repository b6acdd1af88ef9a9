namespace JALVIREN.Framework.Security.ServerAuthentication20
{
    /// <summary>
    /// This interface is used to define a Security Key Provider
    /// </summary>
    public interface ISecurityKeyProvider
    {
        /// <summary>
        /// Implementations must be in an assembly signed by JALVIREN, or SecurityKeyProvider
        /// rejects them.
        /// </summary>
        string GetEncryptionKey();
        string GetEncryptionKeyIV();
    }
}
