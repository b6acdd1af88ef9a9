/*
 * Finds a free port by binding a UdpClient to port 0 and closing it, then starts a discovery
 * server there and sends it a 17-byte datagram followed by the bare 16-byte service id. The test
 * expects an answer that starts with that id, and the server is stopped in finally whatever the
 * outcome.
 */
using System;
using System.Net;
using System.Net.Sockets;
using JALVIREN.Framework.Networking;
using Xunit;

namespace JALVIREN.Tests.Framework
{
    /// <summary>
    /// 013 ServerDiscoveryServer on a free port of its own, asked over loopback as
    /// ServerDiscoveryClient asks (the service GUID as the datagram).
    /// </summary>
    public class ServerDiscoveryTests
    {
        [Fact]
        public void TheServerStillAnswersAfterADatagramLongerThanTheServiceId()
        {
            int port;
            using (UdpClient free = new UdpClient(0))
            {
                port = ((IPEndPoint)free.Client.LocalEndPoint).Port;
            }
            Guid serviceId = Guid.NewGuid();
            ServerDiscoveryServer server = new ServerDiscoveryServer(serviceId, IPAddress.Parse("239.255.42.99"), port);
            server.PublishServiceEndpoint(new ServerIdentification("server", null, 8733));
            try
            {
                using (UdpClient client = new UdpClient())
                {
                    // A five-second receive timeout makes a silent server fail the test with an
                    // exception instead of hanging it.
                    client.Client.ReceiveTimeout = 5000;
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Loopback, port);
                    // The service id followed by one zero byte, which the server must survive and
                    // still answer the next datagram.
                    byte[] longer = new byte[17];
                    serviceId.ToByteArray().CopyTo(longer, 0);
                    client.Send(longer, longer.Length, endPoint);
                    client.Send(serviceId.ToByteArray(), 16, endPoint);

                    IPEndPoint from = null;
                    byte[] response = client.Receive(ref from);
                    byte[] answeredId = new byte[16];
                    // The answer starts with the 16 bytes of the service id.
                    Array.Copy(response, answeredId, 16);
                    Assert.Equal(serviceId, new Guid(answeredId));
                }
            }
            finally
            {
                server.StopThePresses();
            }
        }
    }
}
