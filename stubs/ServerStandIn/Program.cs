// Stand-in for the servers that ServerBrowser browses and that can't be had here: one master server and the
// game servers it lists, all on 127.0.0.1 only, speaking the UDP query protocols (master query, A2S_INFO,
// A2S_PLAYER with its challenge). Usage: ServerStandIn.exe [master port, 27010] [data file, servers.txt].
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ServerStandIn {
    static class Program {
        /// <summary>Addresses in one reply of the master server: few, so that clients page.</summary>
        private const int PageSize = 2;

        static void Main(string[] args) {
            int masterPort = args.Length > 0 ? int.Parse(args[0]) : 27010;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servers.txt");
            List<string[]> servers = File.ReadAllLines(file)
                .Where(line => line.Trim() != "" && !line.StartsWith("#"))
                .Select(line => line.Split('|'))
                .ToList();

            Serve(masterPort, request => MasterReply(request, servers));
            Random random = new Random();
            foreach (string[] server in servers.Where(server => server.Length > 2)) {
                byte[] challenge = BitConverter.GetBytes(random.Next());
                Serve(int.Parse(server[0]), request => GameReply(request, server, challenge));
            }
            Console.WriteLine("Master server on 127.0.0.1:" + masterPort);
            Thread.Sleep(Timeout.Infinite);
        }

        private static void Serve(int port, Func<byte[], byte[]> answer) {
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(() => {
                while (true) {
                    IPEndPoint client = null;
                    byte[] reply = answer(socket.Receive(ref client));
                    if (reply != null) {
                        socket.Send(reply, reply.Length, client);
                    }
                }
            }).Start();
        }

        /// <summary>Request: 0x31, region, seed "ip:port", filter "\key\value...". Every region lists all servers.</summary>
        private static byte[] MasterReply(byte[] request, List<string[]> servers) {
            if (request.Length < 2 || request[0] != 0x31) {
                return null;
            }
            string[] text = Encoding.UTF8.GetString(request, 2, request.Length - 2).Split('\0');
            // The region byte is ignored and only the gamedir filter key is applied. The Steam
            // master server also filters by region and by keys such as \map\ and \secure\.
            string[] filter = text.Length > 1 ? text[1].Split('\\') : new string[0];
            string folder = null;
            for (int i = 1; i + 1 < filter.Length; i += 2) {
                if (filter[i] == "gamedir") {
                    folder = filter[i + 1];
                }
            }
            List<IPEndPoint> list = servers.Where(server => folder == null || server[1] == folder)
                .Select(server => new IPEndPoint(IPAddress.Loopback, int.Parse(server[0])))
                .Concat(new[] { new IPEndPoint(IPAddress.Any, 0) })
                .ToList();
            int start = text[0] == "0.0.0.0:0" ? 0 : list.FindIndex(address => address.ToString() == text[0]) + 1;

            MemoryStream reply = new MemoryStream();
            reply.Write(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0x66, 0x0A }, 0, 6);
            foreach (IPEndPoint address in list.Skip(start).Take(PageSize)) {
                reply.Write(address.Address.GetAddressBytes(), 0, 4);
                reply.WriteByte((byte)(address.Port >> 8));
                reply.WriteByte((byte)address.Port);
            }
            return reply.ToArray();
        }

        /// <summary>
        /// A2S_INFO (0x54) and A2S_PLAYER (0x55) are answered from the server's line when the request ends with the
        /// server's challenge, else with that challenge (0x41).
        /// </summary>
        private static byte[] GameReply(byte[] request, string[] server, byte[] challenge) {
            if (request.Length < 9 || (request[4] != 0x54 && request[4] != 0x55)) {
                return null;
            }
            MemoryStream stream = new MemoryStream();
            BinaryWriter reply = new BinaryWriter(stream);
            reply.Write(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });
            string[][] players = server[9].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(player => player.Split(':'))
                .ToArray();

            if (!request.Skip(request.Length - 4).SequenceEqual(challenge)) {
                reply.Write((byte)0x41);
                reply.Write(challenge);
            } else if (request[4] == 0x54) {
                reply.Write(new byte[] { 0x49, 48 }); // type, protocol
                foreach (string text in new[] { server[2], server[3], server[1], server[4] }) {
                    WriteString(reply, text); // name, map, game folder, description
                }
                reply.Write((short)0); // app id
                // Server type and environment are fixed to 'd' and 'l' here, whereas real servers
                // report their own.
                reply.Write(new[] {
                    (byte)players.Length, byte.Parse(server[5]), byte.Parse(server[6]),
                    (byte)'d', (byte)'l', byte.Parse(server[7]), byte.Parse(server[8])
                });
                // The reply stops after the version string, without the extra-data flag byte and
                // optional fields that Source servers append.
                WriteString(reply, "1.0");
            } else {
                reply.Write(new byte[] { 0x44, (byte)players.Length });
                for (int i = 0; i < players.Length; i++) {
                    reply.Write((byte)i);
                    WriteString(reply, players[i][0]);
                    reply.Write(int.Parse(players[i][1]));
                    reply.Write(float.Parse(players[i][2], CultureInfo.InvariantCulture));
                }
            }
            return stream.ToArray();
        }

        private static void WriteString(BinaryWriter writer, string text) {
            writer.Write(Encoding.UTF8.GetBytes(text + "\0"));
        }
    }
}
