/*
 * Finds servers on a local network by multicast: the service GUID goes out as a 16-byte UDP
 * datagram, and a worker run through a delegate's BeginInvoke reads replies on the same socket
 * until one starts with that GUID. The rest of that reply is deserialized as a
 * ServerIdentification, and LocateServer closes the socket if the wait times out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace JALVIREN.Framework.Networking
{
   public sealed class ServerDiscoveryClient
   {
      private ServerDiscoveryClient() { }

      public static List<ServerIdentification> LocateServer(IPAddress multicastAddress, Int32 multicastPort, Guid serviceId)
      {
         return ServerDiscoveryClient.LocateServer(multicastAddress, multicastPort, serviceId, DefaultClientTimeout);
      }

      public static List<ServerIdentification> LocateServer(IPAddress multicastAddress, Int32 multicastPort, Guid serviceId, TimeSpan timeout)
      {
         // Spans beyond Int32.MaxValue ms are capped before the int overload clamps again.
         return ServerDiscoveryClient.LocateServer(multicastAddress, multicastPort, serviceId, (Int32)Math.Min(timeout.TotalMilliseconds, Int32.MaxValue));
      }


      public static List<ServerIdentification> LocateServer(IPAddress multicastAddress, Int32 multicastPort, Guid serviceId, Int32 millisecondTimeout)
      {
         // Any timeout is forced into 10000 to 30000 ms; for example 5000 becomes 10000 and 60000
         // becomes 30000.
         if (millisecondTimeout < 10000)
         {
            millisecondTimeout = 10000;
         }
         else if (millisecondTimeout > 30000)
         {
            millisecondTimeout = 30000;
         }

         // Replies return to the local port this unbound client gets on Send, so the worker must
         // receive on this same client.
         UdpClient client = new UdpClient();
         Byte[] requestData = serviceId.ToByteArray();
         IPEndPoint ep = new IPEndPoint(multicastAddress, multicastPort);

         client.Send(requestData, requestData.Length, ep);

         ResponseAccumProc proc = new ResponseAccumProc(ServerDiscoveryClient.ResponseAccumProcImpl);

         IAsyncResult result = proc.BeginInvoke(client, serviceId, null, null);

         List<ServerIdentification> responses = null;
         // On timeout the socket is closed to end the worker's blocking Receive and null is
         // returned; otherwise the worker's list holds at most one server.
         if (!result.AsyncWaitHandle.WaitOne(millisecondTimeout, false))
         {
            Console.WriteLine("TIMED OUT!");
            client.Close();
         }
         else
         {
            responses = proc.EndInvoke(result);
         }

         return responses;
      }

      /// <summary>
      /// Datagrams under 16 bytes or with another GUID are skipped; on a match the stream sits just
      /// past the GUID, so only the payload is deserialized.
      /// </summary>
      internal static List<ServerIdentification> ResponseAccumProcImpl(UdpClient udpClient, Guid serviceId)
      {
         List<ServerIdentification> responses = new List<ServerIdentification>();
         try
         {
            IPEndPoint remoteEP;
            MemoryStream stream;
            do
            {
               remoteEP = null;
               Byte[] response = udpClient.Receive(ref remoteEP);
               stream = new MemoryStream(response, false);
               if (response.Length >= 16)
               {
                  Byte[] guidBytes = new Byte[16];
                  stream.Read(guidBytes, 0, 16);
                  if (new Guid(guidBytes) == serviceId)
                  {
                     break;
                  }
               }
            }
            while (true);

            BinaryFormatter f = new BinaryFormatter();
            f.Binder = new ServerIdentificationBinder();
            ServerIdentification di = (ServerIdentification)f.Deserialize(stream);
            // The address the reply came from replaces whatever address the server serialized.
            di.IPAddress = remoteEP.Address.ToString();
            responses.Add(di);
         }
         catch (ObjectDisposedException)
         {
         }
         // ObjectDisposedException from a closed socket yields an empty list.
         return responses;
      }

      private static int DefaultClientTimeout = 10000;

      internal delegate List<ServerIdentification> ResponseAccumProc(UdpClient udpClient, Guid serviceId);

      private sealed class ServerIdentificationBinder : SerializationBinder
      {
         /// <summary>
         /// Only ServerIdentification's full name binds; any other type throws, uncaught here, out
         /// through EndInvoke.
         /// </summary>
         public override Type BindToType(String assemblyName, String typeName)
         {
            if (typeName == typeof(ServerIdentification).FullName)
            {
               return typeof(ServerIdentification);
            }
            throw new SerializationException("Unexpected type in discovery response: " + typeName);
         }
      }

   }
}
