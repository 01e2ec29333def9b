/*
 * Queries a master server for the addresses of servers using the cstrike game directory, then asks
 * each listed server for its details on thread-pool threads and adds one row per answering server
 * to TableServers. button1_Click starts a run, recvServerList receives the address list and queues
 * GetServersInfo for each address, and ToGrid moves each row onto the UI thread. Selecting a row
 * fills the detail labels from its cells and starts a separate player query that fills
 * TablePlayers. Column positions are shared state: ToGrid writes the cells by position, and the
 * selection, copy and count code read them back by the same indexes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using QueryMaster;

namespace ServerBrowser {
    public partial class Form1 : Form {
        private int serversCount;

        public Form1() {
            InitializeComponent();

            // Only the header cells are centered here. The designer's cell styles center the
            // contents of some columns, not their headers.
            TableServers.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TableServers.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TableServers.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TableServers.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TableServers.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TableServers.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            TablePlayers.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TablePlayers.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TablePlayers.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TablePlayers.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            TableServers.BackgroundColor = SystemColors.Control;
            TablePlayers.BackgroundColor = SystemColors.Control;

            TableServers.SelectionChanged += TableServers_SelectionChanged;
        }

        /// <summary>
        /// Inside Form1 this nested type hides System.Net.IPAddress, so each unqualified IPAddress
        /// in this class is this host/port pair, which is passed to GetServersInfo as its
        /// thread-pool state.
        /// </summary>
        public class IPAddress {
            public string Address;
            public ushort Port;

            public IPAddress(string address, ushort port) {
                Address = address;
                Port = port;
            }
        }

        private void ToGrid(bool password,
                            string bots,
                            bool anticheat,
                            string name,
                            string address,
                            string game,
                            string players,
                            string map,
                            string ping) {
            // Runs on thread-pool threads, so the row add is marshalled to the UI thread. Argument
            // order must match the column order.
            if (InvokeRequired) {
                Invoke(new Action<bool, string, bool, string, string, string, string, string, string>(ToGrid),
                       new object[] {password, bots, anticheat, name, address, game, players, map, ping});
                return;
            }

            // The row holds its values before it is added: adding it may select it, and the selection
            // handler reads them.
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(TableServers, new object[] {password, bots, anticheat, name, address, game, players, map, ping});
            TableServers.Rows.Add(row);
        }


        private void recvServerList(System.Collections.ObjectModel.ReadOnlyCollection<IPEndPoint> endPoints) {
            // A null list is taken as no reply from the master server and is reported as a
            // timeout.
            if (endPoints == null) {
                infoText.Text = "Время ожидания ответа от " + textBox1.Text + " истекло";
                return;
            }
            serversCount = endPoints.Count;

            foreach (IPEndPoint endPoint in endPoints) {
                if (endPoint.Address.ToString() != "0.0.0.0") {
                    ThreadPool.QueueUserWorkItem(GetServersInfo, new IPAddress(endPoint.Address.ToString(), (ushort)endPoint.Port));
                }
            }
        }

        private void GetServersInfo(object IP_address) {
            IPAddress IP = (IPAddress)IP_address;

            Server server = ServerQuery.GetServerInstance(QueryMaster.EngineType.Source, IP.Address, IP.Port, false, 3000, 3000);
            ServerInfo info = null;

            try {
                info = server.GetInfo();
            } catch (System.TimeoutException ex) {
            } catch (Exception ex) {
            }

            // If GetInfo threw, info is still null, so the first member access here throws into
            // the empty catch below and that server gets no row. An empty Description is shown as
            // "Counter-Strike", and 12 players out of 32 become "12 / 32".
            try {
                string GameTitle = "";

                if (info.Description == "") {
                    GameTitle = "Counter-Strike";
                } else  {
                    GameTitle = info.Description;
                }

                ToGrid(info.IsPrivate, 
                       info.Bots.ToString(), 
                       info.IsSecure,
                       info.Name,
                       IP.Address + ":" + IP.Port,
                       GameTitle,
                       info.Players.ToString() + " / " + info.MaxPlayers.ToString(),
                       info.Map,
                       info.Ping.ToString());
            } catch {
            }

            // The status text and the header count are updated after every query, answered or not,
            // so they show the rows added so far. With three of five servers answered, the text
            // reads 3 and the header of column 3 becomes "Серверы (3)".
            infoText.Invoke(new Action(() => {
                infoText.Text = "Опрошено " + TableServers.RowCount + " серверов";
            }));

            TableServers.Invoke(new Action(() => { 
                TableServers.Columns[3].HeaderText = "Серверы" + " (" + TableServers.RowCount + ")";
            }));
        }

        private void button1_Click(object sender, EventArgs e) {
            if (textBox1.Text.Trim() == "") {
                infoText.Text = "Заполните форму в формате IP: PORT";
                textBox1.Text = textBox1.Text.Trim();
                return;
            }
            // Rows are cleared before the request, so each run fills an empty table.
            TableServers.Rows.Clear();
            textBox1.Text = textBox1.Text.Trim();
            infoText.Text = "";

            try {
                MasterServer masterServer = MasterQuery.GetMasterServerInstance(
                    textBox1.Text.Split(':')[0],
                    Convert.ToInt32(textBox1.Text.Split(':')[1])
                );

                // The address list comes back through the recvServerList callback, limited to the
                // cstrike game directory and the Rest_of_the_world region.
                masterServer.GetAddresses(QueryMaster.Region.Rest_of_the_world, new MasterIpCallback(recvServerList), new IpFilter { GameDirectory = "cstrike"});
            } catch (Exception ex) when (ex is IndexOutOfRangeException || ex is FormatException) {
                infoText.Text = "Заполните форму в формате IP: PORT";
            } catch {  
                infoText.Text = "Время ожидания ответа от " + textBox1.Text + " истекло";
            }
        }

        private void Form1_Load(object sender, EventArgs e) {

        }

        private void копироватьToolStripMenuItem_Click(object sender, EventArgs e) {
            // Copies the "host:port" text from cell 4 of the current row. Nothing happens when no
            // row is current, such as when the table is empty.
            if (TableServers.CurrentRow == null) {
                return;
            }

            Clipboard.SetText(TableServers.CurrentRow.Cells[4].Value.ToString());
        }

        private void TableServers_SelectionChanged(object sender, EventArgs e) {
            if (TableServers.CurrentRow == null) {
                return;
            }

            // Cell indexes follow the column order that ToGrid fills.
            groupBox1.Text = TableServers.CurrentRow.Cells[3].Value.ToString();
            label_address_data.Text = TableServers.CurrentRow.Cells[4].Value.ToString();

            // The game cell is checked for null before ToString.
            if (TableServers.CurrentRow.Cells[5].Value == null) {
                label_game_data.Text = "-";
            } else {
                label_game_data.Text = TableServers.CurrentRow.Cells[5].Value.ToString();
            }

            label_map_data.Text = TableServers.CurrentRow.Cells[7].Value.ToString();

            // The anticheat (cell 2) and password (cell 0) cells are read as booleans and shown as
            // "+" or "-".
            if (Convert.ToBoolean(TableServers.CurrentRow.Cells[2].Value)) {
                label_anicheat_data.Text = "+";
            } else {
                label_anicheat_data.Text = "-";
            }

            label_bots_data.Text = TableServers.CurrentRow.Cells[1].Value.ToString();

            if (Convert.ToBoolean(TableServers.CurrentRow.Cells[0].Value)) {
                label_password_data.Text = "+";
            } else {
                label_password_data.Text = "-";
            }

            label_ping_data.Text = TableServers.CurrentRow.Cells[8].Value.ToString();
            label_players_data.Text = TableServers.CurrentRow.Cells[6].Value.ToString();

            // The address is kept in a local, so the worker compares its result with this
            // selection's server and not with whichever row is current when it finishes.
            string serverAddress = TableServers.CurrentRow.Cells[4].Value.ToString();

            TablePlayers.Rows.Clear();

            // The player list is fetched on a thread-pool thread every time the selected row changes, so a
            // slow server doesn't block the window. It replaces the table only if that server's row is still
            // selected; if the server doesn't answer, or the window is closed first, the table stays empty.
            ThreadPool.QueueUserWorkItem(delegate {
                try {
                    var Players = ServerQuery.GetServerInstance(QueryMaster.EngineType.Source, serverAddress.Split(':')[0], Convert.ToUInt16(serverAddress.Split(':')[1]), false, 3000, 3000).GetPlayers();

                    TablePlayers.Invoke(new Action(() => {
                        // label_address_data holds the address of the row selected now, so a
                        // mismatch means the selection has moved on and this result is dropped.
                        if (Players == null || label_address_data.Text != serverAddress) {
                            return;
                        }

                        TablePlayers.Rows.Clear();

                        // Player numbering starts at 0.
                        int i = 0;
                        foreach (Player player in Players) {
                            // The time text is cut at its first dot, so a value printed as
                            // 00:12:34.5670000 shows as 00:12:34.
                            TablePlayers.Rows.Add(new object[] {
                                i++,
                                player.Name,
                                player.Score,
                                player.Time.ToString().Split('.')[0]
                            });
                        }
                    }));
                } catch (Exception ex) {
                }
            });
        }
    }
}
