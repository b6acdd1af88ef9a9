/*
 * Records the outcome of a licence check: the LicenseInfo, the failure reason, a ticket id and the
 * moment the ticket stops being valid. IsValid combines reason and expiry, so a ticket is usable
 * only while its reason is ValidLicense and the current local time has not passed the expiry.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
    /// <summary>
    /// Class indicating the origin of an obtained license
    /// </summary>
    internal sealed class LicenseTicket
    {
        #region Public properties

        public Guid TicketID
        {
            get { return m_TicketId; }
        }

        /// <summary>
        /// An expiry equal to DateTime.Now still counts as valid, since only a later current time
        /// fails; the expiry is compared against local time.
        /// </summary>
        public bool IsValid
        {
            get 
            {
                // if a license failure occured it is automatically invalid
                if (m_LicenceFailure != LicenseFailureReason.ValidLicense)
                {
                    return false;
                }

                // check if the ticket time expired
                if (DateTime.Compare(DateTime.Now, m_TicketExpirationTime) > 0)
                {
                    return false;
                }

                // all checks out fine
                return true;
            }
        }

        public LicenseInfo Info
        {
            get
            {
                return m_Info;
            }
        }

        public LicenseFailureReason LicenseFailure
        {
            get
            {
                return m_LicenceFailure;
            }

            // Setting any reason other than ValidLicense makes IsValid false from then on.
            set
            {
                m_LicenceFailure = value;
            }
        }

        #endregion


        #region Private variables

        private LicenseInfo m_Info;
        private DateTime m_TicketExpirationTime;
        private LicenseFailureReason m_LicenceFailure;
        private Guid m_TicketId;
        #endregion

        #region Constructors

        /// <summary>
        /// Assigns a fresh random ticket id.
        /// </summary>
        internal LicenseTicket(LicenseInfo info, LicenseFailureReason reason, DateTime expirationTime)
        {
            m_TicketId = Guid.NewGuid();

            m_TicketExpirationTime = expirationTime;
            m_Info = info;
            m_LicenceFailure = reason;
        }

        /// <summary>
        /// Keeps the supplied id, so a ticket can be recreated under the identity of an earlier
        /// one.
        /// </summary>
        internal LicenseTicket(Guid ticketId, LicenseInfo info, LicenseFailureReason reason, DateTime expirationTime)
        {
            m_TicketId = ticketId;

            m_TicketExpirationTime = expirationTime;
            m_Info = info;
            m_LicenceFailure = reason;
        }

        #endregion


    }
}
