/*
 * Resolves one ISecurityKeyProvider per process, lazily and under a lock, and forwards key and IV
 * requests to it. The service locator's registration is tried first, and any failure there falls
 * back to the database-backed provider. The chosen instance is cached only after its assembly
 * evidence passes CommonMethods.IsSignedByJALVIREN.
 */
using CommonServiceLocator;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Security.ServerAuthentication20
{
    /// <summary>
    /// This class is used to acquire two STATIC keys
    /// which are used to encrypt/decrypt security-token
    /// </summary>
    public static class SecurityKeyProvider
    {
        private static ISecurityKeyProvider _securityKeyProvider = null;
        private static object lockObject = new object();

        /// <summary>
        /// We are using the ServiceLocator to retreive the current implementation the ISecurityKeyProvider interface which implementation is registered for the goven context
        /// </summary>
        private static ISecurityKeyProvider CurrentSecurityKeyProvider
        {
            get
            {
                // The lock makes resolution and the evidence check happen once, even when several
                // threads ask for the first key at the same time.
                lock (lockObject)
                {
                    if (_securityKeyProvider != null)
                    {
                        return _securityKeyProvider;
                    }
                    else
                    {
                        try
                        {
                            _securityKeyProvider = ServiceLocator.Current.GetInstance<ISecurityKeyProvider>();
                        }
                        catch
                        {
                            // Any exception from the locator, such as a missing registration,
                            // lands here instead of reaching the caller.
                            _securityKeyProvider = new DatabaseSecurityKeyProvider();
                        }

                        if (!CommonMethods.IsSignedByJALVIREN(_securityKeyProvider.GetType().Assembly.Evidence))
                        {
                            // The field is cleared before throwing so a rejected provider is never
                            // served. Every later call repeats resolution and throws again while
                            // the registration stays the same.
                            _securityKeyProvider = null;
                            throw new Framework.Common.Exceptions.TechnicalException("SecurityKeyProvider class instantiated that isn't signed by JALVIREN");
                        }
                        return _securityKeyProvider;
                    }
                }
            }
        }

        public static string GetEncryptionKey()
        {
            CommonMethods.InitSystemMethod();

            return CurrentSecurityKeyProvider.GetEncryptionKey();
        }

        public static string GetEncryptionKeyIV()
        {
            CommonMethods.InitSystemMethod();

            return CurrentSecurityKeyProvider.GetEncryptionKeyIV();
        }
    }
}
