/*
 * Contract for granting server license leases to client requests and for releasing them by ticket
 * id.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
    interface ILicenseServerProvider
    {
        ServerLicenseResponse GetServerLicenseInformation(ServerLicenseRequest serverLicenseRequest, LicenseInfo licensInformation);
        void ReleaseTicket(Guid ticketId);
    }
}
