// Stand-in for the QueryMaster library, which no registry serves: the members ServerBrowser calls to query a
// game server over UDP (A2S_INFO for its details, A2S_PLAYER for its players).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace QueryMaster {
    public enum EngineType {
        Source
    }

    public static class ServerQuery {
        /// <summary>The bool is not used by this stand-in.</summary>
        public static Server GetServerInstance(EngineType type, string ip, ushort port, bool option, int sendTimeout, int receiveTimeout) {
            return new Server(new IPEndPoint(IPAddress.Parse(ip), port), sendTimeout, receiveTimeout);
        }
    }

    public class ServerInfo {
        public string Name;
        public string Map;
        public string Description;
        public byte Players;
        public byte MaxPlayers;
        public byte Bots;
        public bool IsPrivate;
        public bool IsSecure;
        public long Ping;
    }

    public class Player {
        public string Name;
        public int Score;
        public TimeSpan Time;
    }

    public class Server {
        private static readonly byte[] PlayerRequest = { 0xFF, 0xFF, 0xFF, 0xFF, 0x55 };
        private static readonly byte[] InfoRequest = Concat(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }, Encoding.ASCII.GetBytes("TSource Engine Query\0"));
        private readonly IPEndPoint endPoint;
        private readonly int sendTimeout;
        private readonly int receiveTimeout;

        internal Server(IPEndPoint endPoint, int sendTimeout, int receiveTimeout) {
            this.endPoint = endPoint;
            this.sendTimeout = sendTimeout;
            this.receiveTimeout = receiveTimeout;
        }

        /// <exception cref="TimeoutException">No reply came within the receive timeout.</exception>
        public ServerInfo GetInfo() {
            Stopwatch watch = new Stopwatch();
            BinaryReader reply = Query(InfoRequest, new byte[0], watch);
            ServerInfo info = new ServerInfo();
            reply.ReadByte(); // protocol
            info.Name = ReadString(reply);
            info.Map = ReadString(reply);
            ReadString(reply); // game folder
            info.Description = ReadString(reply);
            reply.ReadInt16(); // app id
            info.Players = reply.ReadByte();
            info.MaxPlayers = reply.ReadByte();
            info.Bots = reply.ReadByte();
            reply.ReadBytes(2); // server type, environment
            info.IsPrivate = reply.ReadByte() == 1;
            info.IsSecure = reply.ReadByte() == 1;
            info.Ping = watch.ElapsedMilliseconds;
            return info;
        }

        /// <exception cref="TimeoutException">No reply came within the receive timeout.</exception>
        public ReadOnlyCollection<Player> GetPlayers() {
            BinaryReader reply = Query(PlayerRequest, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }, new Stopwatch());
            List<Player> players = new List<Player>();
            for (int count = reply.ReadByte(); count > 0; count--) {
                reply.ReadByte(); // index
                players.Add(new Player {
                    Name = ReadString(reply),
                    Score = reply.ReadInt32(),
                    Time = TimeSpan.FromSeconds(reply.ReadSingle())
                });
            }
            return players.AsReadOnly();
        }

        /// <summary>
        /// Sends request + challenge; a challenge reply (0x41) is answered once with its 4 bytes in place of
        /// the challenge. Returns the reply after its header and type byte; watch times the last round trip.
        /// </summary>
        private BinaryReader Query(byte[] request, byte[] challenge, Stopwatch watch) {
            using (UdpClient client = new UdpClient()) {
                client.Client.SendTimeout = sendTimeout;
                client.Client.ReceiveTimeout = receiveTimeout;
                byte[] reply = Ask(client, endPoint, Concat(request, challenge), watch);
                // A single datagram is taken as the whole reply, after at most one challenge
                // round. Split replies, which start with FF FF FF FE and which QueryMaster
                // reassembles, are not joined here.
                if (reply[4] == 0x41) {
                    reply = Ask(client, endPoint, Concat(request, new ArraySegment<byte>(reply, 5, 4).ToArray()), watch);
                }
                return new BinaryReader(new MemoryStream(reply, 5, reply.Length - 5));
            }
        }

        internal static byte[] Ask(UdpClient client, IPEndPoint endPoint, byte[] request, Stopwatch watch) {
            watch.Restart();
            client.Send(request, request.Length, endPoint);
            try {
                IPEndPoint from = null;
                byte[] reply = client.Receive(ref from);
                watch.Stop();
                return reply;
            } catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut) {
                throw new TimeoutException("No reply from " + endPoint, ex);
            }
        }

        internal static byte[] Concat(byte[] first, byte[] second) {
            byte[] all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }

        private static string ReadString(BinaryReader reader) {
            List<byte> bytes = new List<byte>();
            for (byte b = reader.ReadByte(); b != 0; b = reader.ReadByte()) {
                bytes.Add(b);
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
