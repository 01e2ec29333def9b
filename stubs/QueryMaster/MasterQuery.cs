// Stand-in for the QueryMaster library, which no registry serves: the members ServerBrowser calls to ask a
// master server over UDP for the list of game servers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace QueryMaster {
    public enum Region : byte {
        Rest_of_the_world = 0xFF
    }

    public class IpFilter {
        public string GameDirectory;
    }

    /// <param name="endPoints">Every address received, the closing 0.0.0.0:0 included; null when the master server did not answer.</param>
    public delegate void MasterIpCallback(ReadOnlyCollection<IPEndPoint> endPoints);

    public static class MasterQuery {
        public static MasterServer GetMasterServerInstance(string ip, int port) {
            return new MasterServer(new IPEndPoint(IPAddress.Parse(ip), port));
        }
    }

    public class MasterServer {
        private const int Timeout = 3000;
        private static readonly IPEndPoint LastAddress = new IPEndPoint(IPAddress.Any, 0);
        private readonly IPEndPoint endPoint;

        internal MasterServer(IPEndPoint endPoint) {
            this.endPoint = endPoint;
        }

        /// <summary>Asks for page after page until 0.0.0.0:0 arrives, then calls callback on this thread.</summary>
        public void GetAddresses(Region region, MasterIpCallback callback, IpFilter filter) {
            List<IPEndPoint> addresses = new List<IPEndPoint>();
            IPEndPoint seed = LastAddress;
            using (UdpClient client = new UdpClient()) {
                client.Client.SendTimeout = Timeout;
                client.Client.ReceiveTimeout = Timeout;
                try {
                    do {
                        byte[] request = Server.Concat(new byte[] { 0x31, (byte)region },
                            Encoding.UTF8.GetBytes(seed + "\0\\gamedir\\" + filter.GameDirectory + "\0"));
                        byte[] reply = Server.Ask(client, endPoint, request, new Stopwatch());
                        for (int i = 6; i + 6 <= reply.Length; i += 6) {
                            seed = new IPEndPoint(new IPAddress(new ArraySegment<byte>(reply, i, 4).ToArray()), reply[i + 4] << 8 | reply[i + 5]);
                            addresses.Add(seed);
                        }
                    } while (!seed.Equals(LastAddress));
                } catch (TimeoutException) {
                    callback(null);
                    return;
                }
            }
            callback(addresses.AsReadOnly());
        }
    }
}
