/*
 * Decides whether a client process may use a server license and tracks the seats in use.
 * GetServerLicenseInformation checks the request and license, then purges expired sessions in the
 * shared LicenseServerState singleton. It then renews the caller's existing session, refuses a new
 * one when the product's seats are used up, or records a new session keyed by a fresh lease GUID.
 * ReleaseTicket frees a seat early by removing the session whose TicketId matches.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Licensing
{
    class ConcurrentLicenseServerProvider : ILicenseServerProvider
    {
        #region ILicenseServerProvider Members

        /// <summary>
        /// Checks run in a fixed order and return on the first failure: missing input, a license
        /// that is not a server license, then expiry. The response is filled in as valid before the
        /// seat checks, so a MaxConcurrentUsersReached answer still carries the expiration, lease
        /// and license-count fields.
        /// </summary>
        public ServerLicenseResponse GetServerLicenseInformation(ServerLicenseRequest request, LicenseInfo licenseInformation)
        {
            // Initialize anything which needs to be initialized
            CommonMethods.InitSystemMethod();

            ServerLicenseResponse response = new ServerLicenseResponse();

            DateTime currentTime = DateTime.Now;

            ActiveClientInfo client = null;

            DebugWrite("GetServerLicenseInformation: checking parameters");
            if (request == null || licenseInformation == null)
            {
                DebugWrite("GetServerLicenseInformation: exit with license not activated");
                response.FailureReason = LicenseFailureReason.LicenseNotActivated;
                return response;
            }

            if (licenseInformation.LicenseType != LicenseTypes.Server)
            {
                DebugWrite("GetServerLicenseInformation: exit with license not activated because not a server license");
                response.FailureReason = LicenseFailureReason.LicenseNotActivated;
                return response;
            }

            // Is the license expired
            if (DateTime.Compare(currentTime, licenseInformation.LicenseExpiration) > 0)
            {
                // Reached only when Compare is positive, that is, when the current time is
                // strictly later than LicenseExpiration; a request at exactly that instant still
                // passes.
                DebugWrite("GetServerLicenseInformation: exit with license expired");
                response.FailureReason = LicenseFailureReason.LicenseExpired;
                return response;
            }

            response.FailureReason = LicenseFailureReason.ValidLicense;
            response.ExpirationDate = licenseInformation.LicenseExpiration;
            // The lease lasts 5 minutes: TimeSpan(0,5,0) is 300 seconds × 10,000,000 ticks =
            // 3,000,000,000 ticks.
            response.LeaseDurationTicks = new TimeSpan(0,5,0).Ticks;
            // A new GUID on every call; it becomes a stored TicketId only when a new session is
            // recorded further down.
            response.LeaseId = Guid.NewGuid();
            response.LicensedTo = licenseInformation.LicensedTo;
            response.NumberOfLicenses = licenseInformation.NumberOfLicenses;
            response.LicenseType = LicenseTypes.Server;

            // Check active clients
            LicenseServerState.Instance.RemoveExpiredClients();

            // Expired sessions were purged just before, so a process whose session lapsed is
            // treated as new and must find a free seat again. A match needs product, version,
            // machine and process id all to be equal.
            client = LicenseServerState.Instance.GetActiveClient(request.ProductName, request.ProductVersion, request.MachineName, request.ProcessId);
            if (client != null)
            {
                DebugWrite("GetServerLicenseInformation: Update session time");
                // Renewal skips the seat check, so a process already holding a seat keeps it even
                // when the limit is reached.
                client.SessionExpirationTime = CalculateNewSessionExpirationTime();
                return response;
            }

            // Check if the max number of users has been reached
            if (LicenseServerState.Instance.GetNumberOfActiveClientsByProductAndVersion(request.ProductName) >= licenseInformation.NumberOfLicenses)
            {
                // The count covers every active session with the same product name, whatever its
                // version. Example: with NumberOfLicenses 3 and three live sessions, 3 >= 3 holds,
                // so a fourth process is refused while the three existing ones can still renew.
                DebugWrite("GetServerLicenseInformation: exit with maximum concurrent users reached");
                response.FailureReason = LicenseFailureReason.MaxConcurrentUsersReached;
                return response;
            }

            // The new session stores the response's LeaseId as its TicketId, which is the value a
            // client hands back to ReleaseTicket.
            client = new ActiveClientInfo();
            client.ProductName = request.ProductName;
            client.ProductVersion = request.ProductVersion;
            client.MachineName = request.MachineName;
            client.ProcessId = request.ProcessId;
            client.SessionExpirationTime = CalculateNewSessionExpirationTime();
            client.TicketId = response.LeaseId;
            LicenseServerState.Instance.AddActiveClient(client);

            DebugWrite("GetServerLicenseInformation: adding new session");
            return response;
        }

        /// <summary>
        /// An unknown ticketId matches nothing, and the call then does nothing. Only the first
        /// session with that TicketId is removed.
        /// </summary>
        public void ReleaseTicket(Guid ticketId)
        {
            // Initialize anything which needs to be initialized
            CommonMethods.InitSystemMethod();

            var activeClients = LicenseServerState.Instance.ActiveClients;
            ActiveClientInfo clientToReleaseInfo = null;

            // Find client in the list
            foreach (ActiveClientInfo info in activeClients)
            {
                if (info.TicketId == ticketId)
                {
                    clientToReleaseInfo = info;
                    break;
                }
            }
            if (clientToReleaseInfo != null)
            {
                // found. Remove the client from the activated users list
                Console.WriteLine(Environment.NewLine + "Releasing client " + clientToReleaseInfo.ProcessId);

                activeClients.Remove(clientToReleaseInfo);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Sessions last 60 minutes from each grant or renewal. RemoveExpiredClients drops a
        /// session once this time has passed.
        /// </summary>
        private DateTime CalculateNewSessionExpirationTime()
        {
            // 1 hour
            return DateTime.Now.AddMinutes(60);
        }

        private void DebugWrite(string message)
        {
        }
		#endregion
    }
}
