// Stand-in: the service host of the JALVIREN and MixLab services is not in the tree. This console
// program self-hosts them on the loopback address until Enter (or Ctrl+C) is pressed.
using System;
using System.Configuration;
using System.Threading;

namespace JALVIREN.ServiceHostStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServiceBaseAddress"];
            ServiceHosts hosts = new ServiceHosts();
            try
            {
                foreach (Uri address in hosts.Open(baseAddress))
                {
                    Console.WriteLine("Listening on " + address);
                }
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                if (!Console.IsInputRedirected)
                {
                    Console.WriteLine("Press Enter to stop.");
                    new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
                }
                stop.WaitOne();
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }
            finally
            {
                hosts.Close();
            }
        }
    }
}
