using JALVIREN.Framework.Common.Exceptions;


namespace JALVIREN.Framework.Licensing
{
    /// <summary>
    /// Licensing manager class.
    /// </summary>
    public sealed class LicenseManager
    {
        /// <summary>
        /// Created once by the static initializer, and the private constructor allows no other
        /// instance, so every caller shares one ticket and one failure reason.
        /// </summary>
        private static LicenseManager m_CurrentLicenceManager = new LicenseManager();
        /// <summary>
        /// Only IsLicensed and the cached-ticket branch of GetLicenseMode copy the ticket's failure
        /// here. When the ticket is null the previous value is kept, so this stays ValidLicense until a
        /// ticket has been seen.
        /// </summary>
        private LicenseFailureReason m_LicenseFailureReason = LicenseFailureReason.ValidLicense;
        /// <summary>
        /// Reading the field rather than LicenseProvider lets ReleaseTicket skip releasing without
        /// creating a provider when none was ever made.
        /// </summary>
        private ILicenseProvider m_LicenceProvider;
        /// <summary>
        /// The cached ticket is fetched again only when it is null or reports IsValid as false.
        /// </summary>
        private LicenseTicket Ticket { get; set; }

        /// <summary>
        /// Gets the license provider.
        /// </summary>
        private ILicenseProvider LicenseProvider
        {
            get
            {
                // Create provider if it is null
                if (m_LicenceProvider == null)
                {
                    LicenseProviderFactory licenseProviderFactory = new LicenseProviderFactory();
                    // The factory result is cached. If it returns null, the next access calls the
                    // factory again.
                    m_LicenceProvider = licenseProviderFactory.CreateLicenseProvider();
                }

                // return current license provider
                return m_LicenceProvider;
            }
        }

        /// <summary>
        /// Gets the current license manager.
        /// </summary>
        public static LicenseManager Current
        {
            // Always the same instance, so state set by one caller is seen by all.
            get
            {
                // return current license manager instance
                return m_CurrentLicenceManager;
            }
        }
        /// <summary>
        /// Returns the info of whatever ticket is cached, even one that is not valid. It is null
        /// only until the first fetch.
        /// </summary>
        public LicenseInfo Info
        {
            get
            {
                // Check if license ticket exist
                if (Ticket == null)
                {
                    // License is not validated so license information not exist
                    return null;
                }

                // Return license information
                return Ticket.Info;
            }
        }

        /// <summary>
        /// Gets license failure reason.
        /// </summary>
        public LicenseFailureReason LicenseFailureReason
        {
            get
            {
                // Return license fail reason
                return m_LicenseFailureReason;
            }
        }

        /// <summary>
        /// Disallow to create class instance.
        /// </summary>
        private LicenseManager()
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="LicenseManager"/> class.
        /// </summary>
        ~LicenseManager()
        {
        }

        /// <summary>
        /// Checks if current console is licensed.
        /// </summary>
        /// <param name="product">Product name.</param>
        /// <param name="productVersion">Product version.</param>
        /// <returns>Returns true if licensed, otherwise false.</returns>
        public bool IsLicensed(string product, string productVersion)
        {
            // Check if we have a ticket
            if (!IsCurrentTicketValid())
            {
                // Request for license ticket
                Ticket = LicenseProvider.GetLicenseTicket(product, productVersion);
            }

            // Register failure reason
            if (Ticket != null)
            {
                // Register license failure
                m_LicenseFailureReason = Ticket.LicenseFailure;
            }

            // Return ticket status
            return IsCurrentTicketValid();
        }

        /// <summary>
        /// Gets the license mode.
        /// </summary>
        /// <param name="product">Product name.</param>
        /// <param name="productVersion">Product version.</param>
        /// <returns></returns>
        public LicenseModes GetLicenseMode(string product, string productVersion)
        {
            // Check if valid ticket exist
            if (!IsCurrentTicketValid())
            {
                // Request for license ticket
                Ticket = LicenseProvider.GetLicenseTicket(product, productVersion);

                // Check if ticket provides license information
                if (Ticket.Info != null)
                {
                    // Return license mode
                    return Ticket.Info.LicenseMode;
                }

                // Return default mode
                return LicenseModes.None;
            }
            else
            {
                // Register failure reason
                if (Ticket != null)
                {
                    // Register license failure
                    m_LicenseFailureReason = Ticket.LicenseFailure;

                    // Check if ticket provides license information
                    if (Ticket.Info != null)
                    {
                        // Return license mode
                        return Ticket.Info.LicenseMode;
                    }

                    // Return default mode
                    return LicenseModes.None;
                }
            }

            // Return default mode
            return LicenseModes.None;
        }

        /// <summary>
        /// Loads license response.
        /// </summary>
        /// <param name="licenseResponse">License response.</param>
        public void LoadLicenseResponse(string licenseResponse)
        {
            // Check if this is valid License
            if (!LicenseProvider.IsLicenseResponseValid(licenseResponse))
            {
                // All three failures use the same message, so callers cannot tell which step
                // failed.
                throw new TechnicalException("Load license response failed");
            }

            // Declared outside the try so the result can be checked after the catch.
            bool saved;
            try
            {
                // Save license response
                saved = LicenseProvider.SaveActivatedLicense(licenseResponse);
            }
            catch
            {
                // Any exception from saving is replaced and not kept as the inner exception.
                throw new TechnicalException("Load license response failed");
            }

            // Check if license provider was able to save license response
            if (!saved)
            {
                throw new TechnicalException("Load license response failed");
            }
        }

        /// <summary>
        /// Generates license request.
        /// </summary>
        /// <param name="product">Product name.</param>
        /// <param name="productVersion">Product version.</param>
        /// <param name="clientName">Client name.</param>
        /// <param name="serialNumber">Serial number.</param>
        public string GenerateLicenseRequest(string product, string productVersion, string clientName, string serialNumber)
        {
            // Generate license request
            return LicenseProvider.GenerateLicenseRequest(product, productVersion, clientName, serialNumber);
        }

        /// <summary>
        /// Checks if license provider support client activation.
        /// </summary>
        /// <returns>Returns boolean that determines if client activation is allowed.</returns>
        public bool IsClientActivationAllowed()
        {
            // Check if provider allows client activation
            return LicenseProvider.IsClientActivationAllowed();
        }

        /// <summary>
        /// Releases the Ticket.
        /// </summary>
        public void ReleaseTicket()
        {
            // Release ticket
            if (m_LicenceProvider != null)
            {
                // Ticket is passed as is, even when null. The cached ticket is not cleared here,
                // so later checks still read its IsValid.
                m_LicenceProvider.ReleaseTicket(Ticket);
            }
        }

        /// <summary>
        /// Checks if current ticket is not null.
        /// </summary>
        private bool IsCurrentTicketValid()
        {
            // Check if ticket is null and is not valid
            if (Ticket == null || !Ticket.IsValid)
            {
                // Return ticket is not valid
                return false;
            }

            // Return ticket is valid
            return true;
        }
    }
}
