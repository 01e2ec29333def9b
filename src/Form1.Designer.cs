namespace ServerBrowser {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.TableServers = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.копироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoText = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_ping_data = new System.Windows.Forms.Label();
            this.label_password_data = new System.Windows.Forms.Label();
            this.label_bots_data = new System.Windows.Forms.Label();
            this.label_anicheat_data = new System.Windows.Forms.Label();
            this.label_map_data = new System.Windows.Forms.Label();
            this.label_game_data = new System.Windows.Forms.Label();
            this.label_address_data = new System.Windows.Forms.Label();
            this.label_ping = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.label_bots = new System.Windows.Forms.Label();
            this.label_anicheat = new System.Windows.Forms.Label();
            this.label_map = new System.Windows.Forms.Label();
            this.label_game = new System.Windows.Forms.Label();
            this.label_address = new System.Windows.Forms.Label();
            this.label_players = new System.Windows.Forms.Label();
            this.label_players_data = new System.Windows.Forms.Label();
            this.TablePlayers = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.password = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bots = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anticheat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.game = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.players = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ping = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TableServers)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TablePlayers)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP:PORT мастер-севрера";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(296, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Старт";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(164, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = "203.0.113.10:27010";


            // 
            // TableServers
            // 
            this.TableServers.AllowUserToAddRows = false;
            this.TableServers.AllowUserToDeleteRows = false;
            this.TableServers.AllowUserToResizeRows = false;
            this.TableServers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableServers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TableServers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TableServers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.password,
            this.bots,
            this.anticheat,
            this.name,
            this.address,
            this.game,
            this.players,
            this.map,
            this.ping});
            this.TableServers.ContextMenuStrip = this.contextMenuStrip1;
            this.TableServers.Location = new System.Drawing.Point(12, 37);
            this.TableServers.MultiSelect = false;
            this.TableServers.Name = "TableServers";
            this.TableServers.ReadOnly = true;
            this.TableServers.RowHeadersVisible = false;
            this.TableServers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TableServers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TableServers.Size = new System.Drawing.Size(805, 225);
            this.TableServers.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.копироватьToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 26);
            // 
            // копироватьToolStripMenuItem
            // 
            this.копироватьToolStripMenuItem.Name = "копироватьToolStripMenuItem";
            this.копироватьToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.копироватьToolStripMenuItem.Text = "Копировать IP";
            this.копироватьToolStripMenuItem.Click += new System.EventHandler(this.копироватьToolStripMenuItem_Click);
            // 
            // infoText
            // 
            this.infoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoText.AutoSize = true;
            this.infoText.Location = new System.Drawing.Point(12, 489);
            this.infoText.Name = "infoText";
            this.infoText.Size = new System.Drawing.Size(47, 13);
            this.infoText.TabIndex = 4;
            this.infoText.Text = "labelInfo";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label_ping_data);
            this.groupBox1.Controls.Add(this.label_password_data);
            this.groupBox1.Controls.Add(this.label_bots_data);
            this.groupBox1.Controls.Add(this.label_anicheat_data);
            this.groupBox1.Controls.Add(this.label_map_data);
            this.groupBox1.Controls.Add(this.label_game_data);
            this.groupBox1.Controls.Add(this.label_address_data);
            this.groupBox1.Controls.Add(this.label_ping);
            this.groupBox1.Controls.Add(this.label_password);
            this.groupBox1.Controls.Add(this.label_bots);
            this.groupBox1.Controls.Add(this.label_anicheat);
            this.groupBox1.Controls.Add(this.label_map);
            this.groupBox1.Controls.Add(this.label_game);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Location = new System.Drawing.Point(12, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о сервере";
            // 
            // label_ping_data
            // 
            this.label_ping_data.AutoSize = true;
            this.label_ping_data.Location = new System.Drawing.Point(111, 189);
            this.label_ping_data.Name = "label_ping_data";
            this.label_ping_data.Size = new System.Drawing.Size(10, 13);
            this.label_ping_data.TabIndex = 19;
            this.label_ping_data.Text = "-";
            // 
            // label_password_data
            // 
            this.label_password_data.AutoSize = true;
            this.label_password_data.Location = new System.Drawing.Point(111, 162);
            this.label_password_data.Name = "label_password_data";
            this.label_password_data.Size = new System.Drawing.Size(10, 13);
            this.label_password_data.TabIndex = 18;
            this.label_password_data.Text = "-";
            // 
            // label_bots_data
            // 
            this.label_bots_data.AutoSize = true;
            this.label_bots_data.Location = new System.Drawing.Point(111, 136);
            this.label_bots_data.Name = "label_bots_data";
            this.label_bots_data.Size = new System.Drawing.Size(10, 13);
            this.label_bots_data.TabIndex = 17;
            this.label_bots_data.Text = "-";
            // 
            // label_anicheat_data
            // 
            this.label_anicheat_data.AutoSize = true;
            this.label_anicheat_data.Location = new System.Drawing.Point(111, 108);
            this.label_anicheat_data.Name = "label_anicheat_data";
            this.label_anicheat_data.Size = new System.Drawing.Size(10, 13);
            this.label_anicheat_data.TabIndex = 16;
            this.label_anicheat_data.Text = "-";
            // 
            // label_map_data
            // 
            this.label_map_data.AutoSize = true;
            this.label_map_data.Location = new System.Drawing.Point(111, 81);
            this.label_map_data.Name = "label_map_data";
            this.label_map_data.Size = new System.Drawing.Size(10, 13);
            this.label_map_data.TabIndex = 15;
            this.label_map_data.Text = "-";
            // 
            // label_game_data
            // 
            this.label_game_data.AutoSize = true;
            this.label_game_data.Location = new System.Drawing.Point(111, 55);
            this.label_game_data.Name = "label_game_data";
            this.label_game_data.Size = new System.Drawing.Size(10, 13);
            this.label_game_data.TabIndex = 14;
            this.label_game_data.Text = "-";
            // 
            // label_address_data
            // 
            this.label_address_data.AutoSize = true;
            this.label_address_data.Location = new System.Drawing.Point(111, 29);
            this.label_address_data.Name = "label_address_data";
            this.label_address_data.Size = new System.Drawing.Size(10, 13);
            this.label_address_data.TabIndex = 13;
            this.label_address_data.Text = "-";
            // 
            // label_ping
            // 
            this.label_ping.AutoSize = true;
            this.label_ping.Location = new System.Drawing.Point(11, 189);
            this.label_ping.Name = "label_ping";
            this.label_ping.Size = new System.Drawing.Size(35, 13);
            this.label_ping.TabIndex = 12;
            this.label_ping.Text = "Пинг:";
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(11, 162);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(48, 13);
            this.label_password.TabIndex = 11;
            this.label_password.Text = "Пароль:";
            // 
            // label_bots
            // 
            this.label_bots.AutoSize = true;
            this.label_bots.Location = new System.Drawing.Point(11, 136);
            this.label_bots.Name = "label_bots";
            this.label_bots.Size = new System.Drawing.Size(36, 13);
            this.label_bots.TabIndex = 10;
            this.label_bots.Text = "Боты:";
            // 
            // label_anicheat
            // 
            this.label_anicheat.AutoSize = true;
            this.label_anicheat.Location = new System.Drawing.Point(11, 108);
            this.label_anicheat.Name = "label_anicheat";
            this.label_anicheat.Size = new System.Drawing.Size(50, 13);
            this.label_anicheat.TabIndex = 9;
            this.label_anicheat.Text = "Античит:";
            // 
            // label_map
            // 
            this.label_map.AutoSize = true;
            this.label_map.Location = new System.Drawing.Point(11, 81);
            this.label_map.Name = "label_map";
            this.label_map.Size = new System.Drawing.Size(40, 13);
            this.label_map.TabIndex = 8;
            this.label_map.Text = "Карта:";
            // 
            // label_game
            // 
            this.label_game.AutoSize = true;
            this.label_game.Location = new System.Drawing.Point(11, 55);
            this.label_game.Name = "label_game";
            this.label_game.Size = new System.Drawing.Size(35, 13);
            this.label_game.TabIndex = 7;
            this.label_game.Text = "Игра:";
            // 
            // label_address
            // 
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(11, 29);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(53, 13);
            this.label_address.TabIndex = 6;
            this.label_address.Text = "IP-адрес:";
            // 
            // label_players
            // 
            this.label_players.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_players.AutoSize = true;
            this.label_players.Location = new System.Drawing.Point(485, 489);
            this.label_players.Name = "label_players";
            this.label_players.Size = new System.Drawing.Size(53, 13);
            this.label_players.TabIndex = 6;
            this.label_players.Text = "Игроков:";
            // 
            // label_players_data
            // 
            this.label_players_data.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_players_data.AutoSize = true;
            this.label_players_data.Location = new System.Drawing.Point(534, 489);
            this.label_players_data.Name = "label_players_data";
            this.label_players_data.Size = new System.Drawing.Size(10, 13);
            this.label_players_data.TabIndex = 7;
            this.label_players_data.Text = "-";
            // 
            // TablePlayers
            // 
            this.TablePlayers.AllowUserToAddRows = false;
            this.TablePlayers.AllowUserToDeleteRows = false;
            this.TablePlayers.AllowUserToResizeRows = false;
            this.TablePlayers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TablePlayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TablePlayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TablePlayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.TablePlayers.Location = new System.Drawing.Point(488, 277);
            this.TablePlayers.MultiSelect = false;
            this.TablePlayers.Name = "TablePlayers";
            this.TablePlayers.ReadOnly = true;
            this.TablePlayers.RowHeadersVisible = false;
            this.TablePlayers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TablePlayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TablePlayers.Size = new System.Drawing.Size(329, 209);
            this.TablePlayers.TabIndex = 8;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "#";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 39;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Имя";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.HeaderText = "Очки";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 57;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "Время";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 65;
            // 
            // password
            // 
            this.password.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.password.HeaderText = "Пароль";
            this.password.Name = "password";
            this.password.ReadOnly = true;
            this.password.Width = 5;
            // 
            // bots
            // 
            this.bots.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.bots.DefaultCellStyle = dataGridViewCellStyle4;
            this.bots.HeaderText = "Боты";
            this.bots.Name = "bots";
            this.bots.ReadOnly = true;
            this.bots.Width = 5;
            // 
            // anticheat
            // 
            this.anticheat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.anticheat.HeaderText = "Античит";
            this.anticheat.Name = "anticheat";
            this.anticheat.ReadOnly = true;
            this.anticheat.Width = 5;
            // 
            // name
            // 
            this.name.HeaderText = "Название";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // address
            // 
            this.address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.address.HeaderText = "IP-адресс";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Width = 81;
            // 
            // game
            // 
            this.game.HeaderText = "Игра";
            this.game.Name = "game";
            this.game.ReadOnly = true;
            // 
            // players
            // 
            this.players.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.players.DefaultCellStyle = dataGridViewCellStyle5;
            this.players.HeaderText = "Игроки";
            this.players.Name = "players";
            this.players.ReadOnly = true;
            this.players.Width = 69;




            // 
            // map
            // 
            this.map.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.map.HeaderText = "Карта";
            this.map.Name = "map";
            this.map.ReadOnly = true;
            this.map.Width = 62;
            // 
            // ping
            // 
            this.ping.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ping.DefaultCellStyle = dataGridViewCellStyle6;
            this.ping.HeaderText = "Пинг";
            this.ping.Name = "ping";
            this.ping.ReadOnly = true;
            this.ping.Width = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 511);
            this.Controls.Add(this.TablePlayers);
            this.Controls.Add(this.label_players_data);
            this.Controls.Add(this.label_players);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.infoText);
            this.Controls.Add(this.TableServers);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(650, 550);
            this.Name = "Form1";
            this.Text = "ServerBrowser";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TableServers)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TablePlayers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView TableServers;
        private System.Windows.Forms.Label infoText;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem копироватьToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_ping_data;
        private System.Windows.Forms.Label label_password_data;
        private System.Windows.Forms.Label label_bots_data;
        private System.Windows.Forms.Label label_anicheat_data;
        private System.Windows.Forms.Label label_map_data;
        private System.Windows.Forms.Label label_game_data;
        private System.Windows.Forms.Label label_address_data;
        private System.Windows.Forms.Label label_ping;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.Label label_bots;
        private System.Windows.Forms.Label label_anicheat;
        private System.Windows.Forms.Label label_map;
        private System.Windows.Forms.Label label_game;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.Label label_players;
        private System.Windows.Forms.Label label_players_data;
        private System.Windows.Forms.DataGridView TablePlayers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn password;
        private System.Windows.Forms.DataGridViewTextBoxColumn bots;
        private System.Windows.Forms.DataGridViewCheckBoxColumn anticheat;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn game;
        private System.Windows.Forms.DataGridViewTextBoxColumn players;
        private System.Windows.Forms.DataGridViewTextBoxColumn map;
        private System.Windows.Forms.DataGridViewTextBoxColumn ping;
    }
}
