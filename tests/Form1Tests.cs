/*
 * Runs the ServerStandIn process once per test class as an xunit fixture, serving a master server
 * and four game servers on free loopback ports. The tests then drive Form1 through its controls,
 * found by name: they type an address into textBox1, click button1, and pump the message loop
 * until rows appear. They check the listed rows, the details and players shown when a row is
 * selected, copying to the clipboard, and the status text for malformed or silent addresses. Each
 * test gets its own window, which its Dispose closes, while all of them share one StandIn process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ServerBrowser.Tests {
    /// <summary>The stand-in master and game servers (stubs/ServerStandIn) on free loopback ports.</summary>
    public sealed class StandIn : IDisposable {
        public readonly int Master = FreePort(), Dust = FreePort(), Office = FreePort(), Silent = FreePort(), Other = FreePort();
        private readonly Process process;

        public StandIn() {
            string data = Path.GetTempFileName();
            // Fields are port|folder|name|map|description|max players|bots|private|secure|players,
            // and each player is name:score:seconds. Silent has only two fields, so no socket
            // answers for it, yet the master still lists it; Other sits in the dod folder, outside
            // the two rows the tests expect.
            File.WriteAllLines(data, new[] {
                Dust + "|cstrike|Dust|de_dust2||20|0|0|0|Alice:12:754.5,Bob:3:61",
                Silent + "|cstrike",
                Office + "|cstrike|Office|cs_office|Counter-Strike 1.6|16|2|1|1|Carol:25:3600",
                Other + "|dod|Other|dod_anzio|Day of Defeat|32|0|0|1|Dan:1:10"
            });
            process = Process.Start(new ProcessStartInfo("mono", "ServerStandIn.exe " + Master + " " + data) {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            process.StandardOutput.ReadLine();
        }

        public void Dispose() {
            process.Kill();
        }

        private static int FreePort() {
            using (UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) {
                return ((IPEndPoint)socket.Client.LocalEndPoint).Port;
            }
        }
    }

    public class Form1Tests : IClassFixture<StandIn>, IDisposable {
        private readonly StandIn servers;
        private Form1 form;

        public Form1Tests(StandIn servers) {
            this.servers = servers;
        }

        public void Dispose() {
            // Mono's DataGridView clears its selection while it is disposed, and the selection handler would
            // then fill the players table that is already gone.
            Servers.Rows.Clear();
            form.Dispose();
        }

        /// <summary>The window, opened on the test's own thread, which pumps its messages.</summary>
        private Form1 Form {
            get {
                if (form == null) {
                    form = new Form1();
                    form.Show();
                }
                return form;
            }
        }

        /// <summary>
        /// With searchAllChildren set, nested controls are found too; Single fails the test if the
        /// name matches no control or more than one.
        /// </summary>
        private T Find<T>(string name) where T : Control {
            return (T)Form.Controls.Find(name, true).Single();
        }

        private DataGridView Servers => Find<DataGridView>("TableServers");

        private string Status => Find<Label>("infoText").Text;

        private void Start(string address) {
            Find<TextBox>("textBox1").Text = address;
            Find<Button>("button1").PerformClick();
        }

        private DataGridViewRow Row(int port) {
            // Cell 4 holds the "ip:port" text, and Single fails if the port is missing or listed
            // twice.
            return Servers.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[4].Value == "127.0.0.1:" + port);
        }

        /// <summary>Pumps messages for the given time, and on until the table lists at least listed rows (10 s at most).</summary>
        private void Pump(int milliseconds, int listed = 0) {
            // && binds tighter than ||. Pump(4000, 2) runs at least 4 s and keeps going until 2
            // rows exist or 10 s pass; Pump(500) has listed 0, so it stops at about 500 ms.
            for (Stopwatch watch = Stopwatch.StartNew();
                 watch.ElapsedMilliseconds < milliseconds || Servers.RowCount < listed && watch.ElapsedMilliseconds < 10000;
                 Thread.Sleep(10)) {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Presses Старт for the stand-in and pumps messages past the 3 s that the silent server is given, and on
        /// until both answering servers are listed.
        /// </summary>
        private DataGridViewRow[] List(StandIn standIn) {
            Start("127.0.0.1:" + standIn.Master);
            Pump(4000, 2);
            return new[] { Row(standIn.Dust), Row(standIn.Office) };
        }

        [Fact]
        public void StartListsTheAnsweringCstrikeServers() {
            DataGridViewRow[] rows = List(servers);

            Assert.Equal(2, Servers.RowCount);
            // Cells 0 to 2 are private, bots and secure, which are 0, 0, 0 for Dust and 1, 2, 1
            // for Office. "2 / 20" counts Dust's two players, Alice and Bob, against max 20;
            // Office gives "1 / 16".
            Assert.Equal(new object[] { false, "0", false, "Dust", "127.0.0.1:" + servers.Dust, "Counter-Strike", "2 / 20", "de_dust2" },
                         rows[0].Cells.Cast<DataGridViewCell>().Take(8).Select(cell => cell.Value));
            Assert.Equal(new object[] { true, "2", true, "Office", "127.0.0.1:" + servers.Office, "Counter-Strike 1.6", "1 / 16", "cs_office" },
                         rows[1].Cells.Cast<DataGridViewCell>().Take(8).Select(cell => cell.Value));
            // The ping must stay under the 3000 ms query timeout.
            Assert.InRange(int.Parse((string)rows[0].Cells[8].Value), 0, 2999);
            Assert.Equal("Опрошено 2 серверов", Status);
            Assert.Equal("Серверы (2)", Servers.Columns[3].HeaderText);
        }

        [Fact]
        public void SelectingARowShowsItsDetailsAndPlayers() {
            string[] labels = { "address", "game", "map", "anicheat", "bots", "password", "players" };
            DataGridView players = Find<DataGridView>("TablePlayers");

            foreach (DataGridViewRow row in List(servers)) {
                // Changing CurrentCell runs the form's selection handling, and the pause lets the
                // player query come back.
                Servers.CurrentCell = row.Cells[3];
                Pump(500);
                bool dust = (string)row.Cells[3].Value == "Dust";

                Assert.Equal(dust ? "Dust" : "Office", Find<GroupBox>("groupBox1").Text);
                Assert.Equal(dust
                    ? new[] { "127.0.0.1:" + servers.Dust, "Counter-Strike", "de_dust2", "-", "0", "-", "2 / 20" }
                    : new[] { "127.0.0.1:" + servers.Office, "Counter-Strike 1.6", "cs_office", "+", "2", "+", "1 / 16" },
                    labels.Select(label => Find<Label>("label_" + label + "_data").Text));
                Assert.Equal(row.Cells[8].Value, Find<Label>("label_ping_data").Text);
                // Cells are index, name, score and time: 754.5 s shows as 00:12:34, 61 s as
                // 00:01:01 and 3600 s as 01:00:00.
                Assert.Equal(dust
                    ? new[] { "0 Alice 12 00:12:34", "1 Bob 3 00:01:01" }
                    : new[] { "0 Carol 25 01:00:00" },
                    players.Rows.Cast<DataGridViewRow>().Select(player =>
                        string.Join(" ", player.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))));
            }

            // A server that no longer answers: its row's details show at once, and no players.
            DataGridViewRow other;
            using (StandIn gone = new StandIn()) {
                other = List(gone).Single(row => row.Index != Servers.CurrentRow.Index);
            }
            Stopwatch selecting = Stopwatch.StartNew();
            Servers.CurrentCell = other.Cells[3];
            // Selecting has to return within 1 s, so the form must not wait out the 3 s query
            // before returning.
            Assert.InRange(selecting.ElapsedMilliseconds, 0, 1000);
            Assert.Equal(other.Cells[3].Value, Find<GroupBox>("groupBox1").Text);
            // Past the 3 s timeout the player query has failed, and the players table must stay
            // empty.
            Pump(3500);
            Assert.Empty(players.Rows);
        }

        [Fact]
        public void CopyIpPutsTheSelectedAddressOnTheClipboard() {
            Servers.CurrentCell = List(servers)[1].Cells[3];
            Servers.ContextMenuStrip.Items["копироватьToolStripMenuItem"].PerformClick();

            Assert.Equal("127.0.0.1:" + servers.Office, Clipboard.GetText());
        }

        [Fact]
        public void BadAddressesShowTheirMessages() {
            Start("  ");
            Assert.Equal("Заполните форму в формате IP: PORT", Status);

            Start("127.0.0.1");
            Assert.Equal("Заполните форму в формате IP: PORT", Status);

            Start("127.0.0.1:" + servers.Silent);
            // Nothing is bound on Silent's port, and the expected text is the timeout message.
            Assert.Equal("Время ожидания ответа от 127.0.0.1:" + servers.Silent + " истекло", Status);
        }
    }
}
