/*
 * Answers discovery requests for one service GUID: PublishServiceEndpoint builds a fixed reply
 * once, binds a UDP socket to the multicast port, joins the group and starts a thread that replies
 * to each matching request. StopThePresses leaves the group and closes the socket, which ends that
 * thread. The reply layout, 16 GUID bytes then a BinaryFormatter payload, is what
 * ServerDiscoveryClient parses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Networking
{
   public class ServerDiscoveryServer
   {
      private readonly IPAddress MulticastAddress;
      private readonly Int32 multicastPort;
      private readonly Guid ServiceId;
      /// <summary>
      /// Multicast TTL used when no ttl is given.
      /// </summary>
      private readonly Int32 DefaultGroupTTL = 10;

      private UdpClient Listener;
      /// <summary>
      /// Prebuilt reply sent unchanged to every matching requester.
      /// </summary>
      private Byte[] Response;

      public ServerDiscoveryServer(Guid serviceId, IPAddress multicastAddress, Int32 multicastPort)
      {
         ServiceId = serviceId;
         MulticastAddress = multicastAddress;
         this.multicastPort = multicastPort;
         Listener = null;
         Response = null;
      }

      public void PublishServiceEndpoint(ServerIdentification serverIdentification)
      {
         PublishServiceEndpoint(serverIdentification, DefaultGroupTTL);
      }

      public void PublishServiceEndpoint(ServerIdentification serverIdentification, Int32 ttl)
      {
         CommonMethods.InitSystemMethod();

         BinaryFormatter formatter = new BinaryFormatter();

         MemoryStream stream = new MemoryStream();
         // GUID first, so clients can drop replies for other services before deserializing.
         stream.Write(ServiceId.ToByteArray(), 0, 16);
         formatter.Serialize(stream, serverIdentification);
         Response = stream.ToArray();

         // Bound to multicastPort so requests sent to the group's port arrive here.
         Listener = new UdpClient(multicastPort);
         Listener.JoinMulticastGroup(MulticastAddress, ttl);
         Thread listenThread = new Thread(new ThreadStart(this.ThreadProc));
         listenThread.Start();
      }

      public void StopThePresses()
      {
         CommonMethods.InitSystemMethod();

         if (Listener != null)
         {
            Listener.DropMulticastGroup(MulticastAddress);
            Listener.Close();
            Listener = null;
         }
      }

      private void ThreadProc()
      {
         MethodInfo method = CommonMethods.InitSystemMethod();

         // A SocketException only skips one request; ObjectDisposedException from the closed
         // socket, or NullReferenceException once Listener is null, ends the thread.
         try
         {
            while (true)
            {
               try
               {
                  IPEndPoint ep = null;
                  // Blocks until a datagram arrives; the sender's endpoint in ep is where the
                  // reply goes.
                  Byte[] request = Listener.Receive(ref ep);

                  Tracing.WriteLine(method, "Received broadcast", TraceLevel.Extremely_Verbose);
                  // Requests shorter than 16 bytes or carrying another GUID get no reply.
                  if (request.Length >= 16)
                  {
                     Byte[] guidBytes = new Byte[16];
                     Array.Copy(request, guidBytes, 16);
                     Guid identity = new Guid(guidBytes);
                     Tracing.WriteLine(method, "Received broadcast for Guid " + identity.ToString(), TraceLevel.Extremely_Verbose);
                     if (identity == ServiceId)
                     {
                        Tracing.WriteLine(method, "Received broadcast from " + ep.Address.ToString(), TraceLevel.Extremely_Verbose);
                        Listener.Send(Response, Response.Length, ep);
                     }
                  }
               }
               catch (SocketException)
               {
               }
            }
         }
         catch (ObjectDisposedException)
         {
         }
         catch (NullReferenceException)
         {
         }
      }
   }
}
