/*
 * Process-wide, lock-guarded state of the license server: a cache of validated licenses keyed by
 * product name, and the list of active client sessions. The single instance is created with the
 * class. It starts a timer that purges expired sessions every five minutes, in addition to the
 * purge ConcurrentLicenseServerProvider runs on each request.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using Timer = System.Threading.Timer;

namespace JALVIREN.Framework.Licensing
{
    sealed class LicenseServerState
    {
        private static readonly LicenseServerState m_Instance = new LicenseServerState();

        private LicenseServerState()
        {
            // 300000 ms is 5 minutes, and AutoReset repeats the sweep at that interval.
            StateTimer = new System.Timers.Timer(300000);
            StateTimer.AutoReset = true;
            StateTimer.Elapsed += HandleStateTimerElapsed;
            StateTimer.Start();
        }

        private System.Timers.Timer StateTimer;

        /// <summary>
        /// Runs on a thread-pool thread, so it depends on the same lock that request handling uses.
        /// </summary>
        void HandleStateTimerElapsed(object sender, ElapsedEventArgs e)
        {
            RemoveExpiredClients();
        }

        Dictionary<String, LicenseInfo> ProductLicenses = new Dictionary<String, LicenseInfo>();

        private List<ActiveClientInfo> m_ActiveClients = new List<ActiveClientInfo>();

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it affect the sessions that
        /// seat counting sees.
        /// </summary>
        public List<ActiveClientInfo> ActiveClients
        {
            get { return m_ActiveClients; }
        }

        public void ClearRegisteredLicenses()
        {
            lock (this)
            {
                ProductLicenses.Clear();
            }
        }

        /// <summary>
        /// The cache key is the product name alone, so once a product's license is cached, later
        /// calls get it regardless of productVersion. Only successful loads are cached, so a
        /// missing license is looked up on disk again for each request. The file is read while the
        /// lock is held.
        /// </summary>
        public LicenseInfo GetLicenseInfo(string productName, string productVersion)
        {

            lock (this)
            {
                var licenseKey = String.Format("{0}", productName);
                if (ProductLicenses.ContainsKey(licenseKey))
                    return ProductLicenses[licenseKey];

                var LicenseManager = new LicenseFileManager();
                {
                    var LicenseInfo = LicenseManager.GetLicenseInfo(productName, productVersion);
                    if (LicenseInfo != null)
                    {
                        ProductLicenses.Add(licenseKey, LicenseInfo);
                        return LicenseInfo;
                    }
                }
                return null;
            }
        }


        internal void RemoveExpiredClients()
        {
            lock (this)
            {
                var currentTime = DateTime.Now;
                // Walks backwards so that removing an entry does not shift the entries still to be
                // visited.
                for (int i = m_ActiveClients.Count - 1; i >= 0; i--)
                {
                    if (DateTime.Compare(currentTime, m_ActiveClients[i].SessionExpirationTime) > 0)
                        m_ActiveClients.Remove(m_ActiveClients[i]);
                }
            }
        }

        internal ActiveClientInfo GetActiveClient(string productName, string productVersion, string machineName, int processId)
        {
            lock (this)
            {
                foreach (var client in m_ActiveClients)
                {
                    if (client.ProductName == productName && client.ProductVersion == productVersion && client.MachineName == machineName && client.ProcessId == processId)
                        return client;
                }
                return null;
            }
        }

        /// <summary>
        /// Counts sessions by product name only; the version is not compared.
        /// </summary>
        internal int GetNumberOfActiveClientsByProductAndVersion(string productName)
        {
            var count = 0;
            lock (this)
            {
                foreach (var client in m_ActiveClients)
                {
                    if (client.ProductName == productName)
                        count++;
                }
                return count;
            }
        }

        internal void AddActiveClient(ActiveClientInfo client)
        {
            lock (this)
            {
                m_ActiveClients.Add(client);
            }
        }

        public static LicenseServerState Instance
        {
            get { return m_Instance; }
        }

    }
}
