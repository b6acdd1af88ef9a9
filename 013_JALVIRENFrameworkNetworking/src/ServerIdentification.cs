/*
 * Carries a server's name, address and port; serializable so BinaryFormatter can send it, and the
 * client replaces IPAddress with the reply's sender.
 */
using System;

namespace JALVIREN.Framework.Networking
{
   [Serializable]
   public class ServerIdentification
   {
      public String ServerName { get; set; }
      public Int32 Port { get; set; }

      public String IPAddress { get; set; }

      public ServerIdentification(String serverName, String ipAddress, Int32 port)
      {
         ServerName = serverName;
         IPAddress = ipAddress;
         Port = port;
      }
   }

}
