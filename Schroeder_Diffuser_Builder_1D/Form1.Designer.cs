namespace Schroeder_Diffuser_Builder_1D
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_w = new System.Windows.Forms.NumericUpDown();
            this.nud_f0 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_p = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_m = new System.Windows.Forms.RadioButton();
            this.rb_i = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDiffuserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDiffuserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btn_send = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.cbox_Reverse = new System.Windows.Forms.CheckBox();
            this.cbox_phase = new System.Windows.Forms.CheckBox();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cb_r_w = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_M = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_priR_W = new System.Windows.Forms.Label();
            this.cb_priR_W = new System.Windows.Forms.ComboBox();
            this.cb_priR_L = new System.Windows.Forms.ComboBox();
            this.cb_r = new System.Windows.Forms.ComboBox();
            this.cb_priR_P = new System.Windows.Forms.ComboBox();
            this.cb_eq = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cb_intCons = new System.Windows.Forms.ComboBox();
            this.nud_xi = new System.Windows.Forms.NumericUpDown();
            this.nud_PQ = new System.Windows.Forms.NumericUpDown();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tb_PQ = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_priR_L = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lb_priR_P = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.tc_df = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_f0)).BeginInit();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_xi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PQ)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tc_df.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2,
            this.Column4});
            this.dataGridView1.Location = new System.Drawing.Point(245, 24);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.Size = new System.Drawing.Size(427, 305);
            this.dataGridView1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.dataGridView1, "    View the schematic and numerical \r\nrepresentation of the well depth.\r\n    The d" +
                    "iffuser is facing to the right \r\nand the well width is not scaled.");
            this.dataGridView1.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Well";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Schematics";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Well Depth (cm)";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Wood Depth(cm)";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Well Width (cm)";
            // 
            // nud_w
            // 
            this.nud_w.DecimalPlaces = 2;
            this.nud_w.Location = new System.Drawing.Point(121, 87);
            this.nud_w.Minimum = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.nud_w.Name = "nud_w";
            this.nud_w.Size = new System.Drawing.Size(55, 20);
            this.nud_w.TabIndex = 4;
            this.toolTip1.SetToolTip(this.nud_w, "View and set the width of each well.");
            this.nud_w.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nud_w.ValueChanged += new System.EventHandler(this.nud_w_ValueChanged);
            this.nud_w.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // nud_f0
            // 
            this.nud_f0.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_f0.Location = new System.Drawing.Point(121, 33);
            this.nud_f0.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_f0.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud_f0.Name = "nud_f0";
            this.nud_f0.Size = new System.Drawing.Size(55, 20);
            this.nud_f0.TabIndex = 8;
            this.toolTip1.SetToolTip(this.nud_f0, "View and select the prime number\r\nto determine the sequence length.");
            this.nud_f0.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nud_f0.ValueChanged += new System.EventHandler(this.nud_f0_ValueChanged);
            this.nud_f0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Design Freq (Hz)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Prime Number";
            // 
            // cb_p
            // 
            this.cb_p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_p.FormattingEnabled = true;
            this.cb_p.Items.AddRange(new object[] {
            "3",
            "5",
            "7",
            "11",
            "13",
            "17",
            "19",
            "23",
            "29",
            "31",
            "37",
            "41",
            "43",
            "47",
            "53",
            "59",
            "61",
            "67",
            "71",
            "73",
            "79",
            "83",
            "89",
            "97",
            "101"});
            this.cb_p.Location = new System.Drawing.Point(121, 59);
            this.cb_p.Name = "cb_p";
            this.cb_p.Size = new System.Drawing.Size(55, 21);
            this.cb_p.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cb_p, "View and select the prime number\r\non which the well depth sequence\r\nis based.");
            this.cb_p.SelectedIndexChanged += new System.EventHandler(this.cb_p_SelectedIndexChanged);
            this.cb_p.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rb_m);
            this.panel2.Controls.Add(this.rb_i);
            this.panel2.Location = new System.Drawing.Point(306, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(83, 25);
            this.panel2.TabIndex = 24;
            this.panel2.Visible = false;
            // 
            // rb_m
            // 
            this.rb_m.AutoSize = true;
            this.rb_m.Checked = true;
            this.rb_m.Location = new System.Drawing.Point(7, 3);
            this.rb_m.Name = "rb_m";
            this.rb_m.Size = new System.Drawing.Size(34, 17);
            this.rb_m.TabIndex = 18;
            this.rb_m.TabStop = true;
            this.rb_m.Text = "M";
            this.rb_m.UseVisualStyleBackColor = true;
            // 
            // rb_i
            // 
            this.rb_i.AutoSize = true;
            this.rb_i.Location = new System.Drawing.Point(47, 3);
            this.rb_i.Name = "rb_i";
            this.rb_i.Size = new System.Drawing.Size(28, 17);
            this.rb_i.TabIndex = 19;
            this.rb_i.Text = "I";
            this.rb_i.UseVisualStyleBackColor = true;
            this.rb_i.CheckedChanged += new System.EventHandler(this.rb_i_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(666, 24);
            this.menuStrip1.TabIndex = 27;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveDiffuserToolStripMenuItem,
            this.loadDiffuserToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveDiffuserToolStripMenuItem
            // 
            this.saveDiffuserToolStripMenuItem.Name = "saveDiffuserToolStripMenuItem";
            this.saveDiffuserToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveDiffuserToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveDiffuserToolStripMenuItem.Text = "Save Diffuser";
            this.saveDiffuserToolStripMenuItem.Click += new System.EventHandler(this.saveDiffuserToolStripMenuItem_Click);
            // 
            // loadDiffuserToolStripMenuItem
            // 
            this.loadDiffuserToolStripMenuItem.Name = "loadDiffuserToolStripMenuItem";
            this.loadDiffuserToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadDiffuserToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.loadDiffuserToolStripMenuItem.Text = "Open Diffuser";
            this.loadDiffuserToolStripMenuItem.Click += new System.EventHandler(this.loadDiffuserToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "1D Diffuser Files (*.df1)|*.df1|All Files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "1D Diffuser Files (*.df1)|*.df1|All Files (*.*)|*.*";
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(84, 293);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(61, 23);
            this.btn_send.TabIndex = 28;
            this.btn_send.Text = "Send";
            this.toolTip1.SetToolTip(this.btn_send, "Send the current diffuser to the main \r\nprogram as a component.\r\n");
            this.btn_send.UseVisualStyleBackColor = true;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(150, 293);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(61, 23);
            this.button3.TabIndex = 29;
            this.button3.Text = "Close";
            this.toolTip1.SetToolTip(this.button3, "Cancel any modification and close this window.");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cbox_Reverse
            // 
            this.cbox_Reverse.AutoSize = true;
            this.cbox_Reverse.Location = new System.Drawing.Point(121, 116);
            this.cbox_Reverse.Name = "cbox_Reverse";
            this.cbox_Reverse.Size = new System.Drawing.Size(66, 17);
            this.cbox_Reverse.TabIndex = 30;
            this.cbox_Reverse.Text = "Reverse";
            this.toolTip1.SetToolTip(this.cbox_Reverse, "When selected, the well depth sequence\r\nis reversed.");
            this.cbox_Reverse.UseVisualStyleBackColor = true;
            this.cbox_Reverse.Click += new System.EventHandler(this.cbox_phase_Click);
            this.cbox_Reverse.CheckedChanged += new System.EventHandler(this.cbox_Reverse_CheckedChanged);
            this.cbox_Reverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // cbox_phase
            // 
            this.cbox_phase.AutoSize = true;
            this.cbox_phase.Location = new System.Drawing.Point(20, 116);
            this.cbox_phase.Name = "cbox_phase";
            this.cbox_phase.Size = new System.Drawing.Size(88, 17);
            this.cbox_phase.TabIndex = 20;
            this.cbox_phase.Text = "Out of Phase";
            this.toolTip1.SetToolTip(this.cbox_phase, "When selected, the diffuser is 180 deg\r\nout of phase.");
            this.cbox_phase.UseVisualStyleBackColor = true;
            this.cbox_phase.Click += new System.EventHandler(this.cbox_phase_Click);
            this.cbox_phase.CheckedChanged += new System.EventHandler(this.cbox_phase_CheckedChanged);
            this.cbox_phase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(18, 293);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(61, 23);
            this.btn_refresh.TabIndex = 31;
            this.btn_refresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btn_refresh, "    Apply changes to the current diffuser.\r\n    Shortcuts: double click on the " +
                    "window or\r\n\"Enter\" after each change.");
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cb_r_w);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.cb_M);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.lb_priR_W);
            this.tabPage4.Controls.Add(this.cb_priR_W);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(226, 115);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "PWRD";
            this.toolTip1.SetToolTip(this.tabPage4, "Power Residue Diffuser\r\nNot available for LT version");
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            // 
            // cb_r_w
            // 
            this.cb_r_w.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_r_w.Enabled = false;
            this.cb_r_w.FormattingEnabled = true;
            this.cb_r_w.Items.AddRange(new object[] {
            "0"});
            this.cb_r_w.Location = new System.Drawing.Point(154, 81);
            this.cb_r_w.Name = "cb_r_w";
            this.cb_r_w.Size = new System.Drawing.Size(55, 21);
            this.cb_r_w.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cb_r_w, "View and select the family number.");
            this.cb_r_w.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(10, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Family Number (r)";
            // 
            // cb_M
            // 
            this.cb_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_M.Enabled = false;
            this.cb_M.FormattingEnabled = true;
            this.cb_M.Location = new System.Drawing.Point(154, 47);
            this.cb_M.Name = "cb_M";
            this.cb_M.Size = new System.Drawing.Size(55, 21);
            this.cb_M.TabIndex = 27;
            this.toolTip1.SetToolTip(this.cb_M, "View and select the interval/steps.");
            this.cb_M.SelectedIndexChanged += new System.EventHandler(this.cb_M_SelectedIndexChanged);
            this.cb_M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(10, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Steps (M)";
            // 
            // lb_priR_W
            // 
            this.lb_priR_W.AutoSize = true;
            this.lb_priR_W.ForeColor = System.Drawing.Color.Gray;
            this.lb_priR_W.Location = new System.Drawing.Point(10, 17);
            this.lb_priR_W.Name = "lb_priR_W";
            this.lb_priR_W.Size = new System.Drawing.Size(116, 13);
            this.lb_priR_W.TabIndex = 25;
            this.lb_priR_W.Text = "Primitive Root Variation";
            // 
            // cb_priR_W
            // 
            this.cb_priR_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_priR_W.Enabled = false;
            this.cb_priR_W.FormattingEnabled = true;
            this.cb_priR_W.Location = new System.Drawing.Point(154, 13);
            this.cb_priR_W.Name = "cb_priR_W";
            this.cb_priR_W.Size = new System.Drawing.Size(55, 21);
            this.cb_priR_W.TabIndex = 24;
            this.toolTip1.SetToolTip(this.cb_priR_W, "View and select the primitive root.");
            this.cb_priR_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // cb_priR_L
            // 
            this.cb_priR_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_priR_L.Enabled = false;
            this.cb_priR_L.FormattingEnabled = true;
            this.cb_priR_L.Location = new System.Drawing.Point(153, 21);
            this.cb_priR_L.Name = "cb_priR_L";
            this.cb_priR_L.Size = new System.Drawing.Size(55, 21);
            this.cb_priR_L.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cb_priR_L, "View and select the primitive root.");
            this.cb_priR_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // cb_r
            // 
            this.cb_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_r.Enabled = false;
            this.cb_r.FormattingEnabled = true;
            this.cb_r.Items.AddRange(new object[] {
            "0"});
            this.cb_r.Location = new System.Drawing.Point(153, 59);
            this.cb_r.Name = "cb_r";
            this.cb_r.Size = new System.Drawing.Size(55, 21);
            this.cb_r.TabIndex = 27;
            this.toolTip1.SetToolTip(this.cb_r, "View and select the family number.");
            this.cb_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // cb_priR_P
            // 
            this.cb_priR_P.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_priR_P.FormattingEnabled = true;
            this.cb_priR_P.Location = new System.Drawing.Point(153, 25);
            this.cb_priR_P.Name = "cb_priR_P";
            this.cb_priR_P.Size = new System.Drawing.Size(55, 21);
            this.cb_priR_P.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cb_priR_P, "View and select the primitive root value.");
            this.cb_priR_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // cb_eq
            // 
            this.cb_eq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_eq.FormattingEnabled = true;
            this.cb_eq.Items.AddRange(new object[] {
            "Cox&D\'Antonio",
            "Feldman"});
            this.cb_eq.Location = new System.Drawing.Point(115, 62);
            this.cb_eq.Name = "cb_eq";
            this.cb_eq.Size = new System.Drawing.Size(93, 21);
            this.cb_eq.TabIndex = 16;
            this.toolTip1.SetToolTip(this.cb_eq, "View and select the PRD equation to be utilized.");
            this.cb_eq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = "QRD Optimizer";
            this.toolTip1.SetToolTip(this.button1, "Open the \"QRD Optimizer\" window.");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cb_intCons
            // 
            this.cb_intCons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_intCons.FormattingEnabled = true;
            this.cb_intCons.Items.AddRange(new object[] {
            "0"});
            this.cb_intCons.Location = new System.Drawing.Point(141, 34);
            this.cb_intCons.Name = "cb_intCons";
            this.cb_intCons.Size = new System.Drawing.Size(55, 21);
            this.cb_intCons.TabIndex = 26;
            this.toolTip1.SetToolTip(this.cb_intCons, "View and select the interger constant.");
            this.cb_intCons.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // nud_xi
            // 
            this.nud_xi.DecimalPlaces = 2;
            this.nud_xi.Enabled = false;
            this.nud_xi.ForeColor = System.Drawing.Color.Gray;
            this.nud_xi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_xi.Location = new System.Drawing.Point(150, 5);
            this.nud_xi.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            65536});
            this.nud_xi.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.nud_xi.Name = "nud_xi";
            this.nud_xi.Size = new System.Drawing.Size(55, 20);
            this.nud_xi.TabIndex = 5;
            this.toolTip1.SetToolTip(this.nud_xi, "This is a constant. Any value between 0.8 to 1.3 should be fine.");
            this.nud_xi.Value = new decimal(new int[] {
            82,
            0,
            0,
            131072});
            this.nud_xi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // nud_PQ
            // 
            this.nud_PQ.Enabled = false;
            this.nud_PQ.ForeColor = System.Drawing.Color.Gray;
            this.nud_PQ.Location = new System.Drawing.Point(150, 31);
            this.nud_PQ.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nud_PQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_PQ.Name = "nud_PQ";
            this.nud_PQ.Size = new System.Drawing.Size(55, 20);
            this.nud_PQ.TabIndex = 7;
            this.toolTip1.SetToolTip(this.nud_PQ, "Choose the P/Q* sequence Index");
            this.nud_PQ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_PQ.ValueChanged += new System.EventHandler(this.nud_PQ_ValueChanged);
            this.nud_PQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tb_PQ);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Controls.Add(this.nud_PQ);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.nud_xi);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(226, 115);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "HSD";
            this.toolTip1.SetToolTip(this.tabPage6, "Huffman Sequence Diffuser. Note: this is not a Schroeder diffuser.\r\nNot available" +
                    " for LT version");
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tb_PQ
            // 
            this.tb_PQ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_PQ.Enabled = false;
            this.tb_PQ.ForeColor = System.Drawing.Color.Gray;
            this.tb_PQ.Location = new System.Drawing.Point(3, 72);
            this.tb_PQ.Multiline = true;
            this.tb_PQ.Name = "tb_PQ";
            this.tb_PQ.ReadOnly = true;
            this.tb_PQ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_PQ.Size = new System.Drawing.Size(220, 40);
            this.tb_PQ.TabIndex = 9;
            this.toolTip1.SetToolTip(this.tb_PQ, "View the full P/Q* Sequence. \"1\" represents \"P\", \"0\" represents \"Q*\"");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Gray;
            this.label11.Location = new System.Drawing.Point(17, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "P/Q* Sequence";
            this.toolTip1.SetToolTip(this.label11, "View the full P/Q* Sequence. \"1\" represents \"P\", \"0\" represents \"Q*\"");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(17, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "P/Q* Sequence Index";
            this.toolTip1.SetToolTip(this.label10, "Choose the P/Q* sequence Index");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(17, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Constant (ξ)";
            this.toolTip1.SetToolTip(this.label8, "This is a constant. Any value between 0.8 to 1.23 should be fine.");
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cb_r);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.lb_priR_L);
            this.tabPage3.Controls.Add(this.cb_priR_L);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(226, 115);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "LSD";
            this.toolTip1.SetToolTip(this.tabPage3, "Type-II Luke Sequence Diffuser\r\nNot available for LT version");
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(9, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Family Number (r)";
            // 
            // lb_priR_L
            // 
            this.lb_priR_L.AutoSize = true;
            this.lb_priR_L.ForeColor = System.Drawing.Color.Gray;
            this.lb_priR_L.Location = new System.Drawing.Point(9, 25);
            this.lb_priR_L.Name = "lb_priR_L";
            this.lb_priR_L.Size = new System.Drawing.Size(116, 13);
            this.lb_priR_L.TabIndex = 23;
            this.lb_priR_L.Text = "Primitive Root Variation";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cb_eq);
            this.tabPage2.Controls.Add(this.lb_priR_P);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cb_priR_P);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(226, 115);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "PRD";
            this.toolTip1.SetToolTip(this.tabPage2, "Primitive Root Diffuser");
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            // 
            // lb_priR_P
            // 
            this.lb_priR_P.AutoSize = true;
            this.lb_priR_P.Location = new System.Drawing.Point(9, 29);
            this.lb_priR_P.Name = "lb_priR_P";
            this.lb_priR_P.Size = new System.Drawing.Size(116, 13);
            this.lb_priR_P.TabIndex = 11;
            this.lb_priR_P.Text = "Primitive Root Variation";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "PRD Equation";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cb_intCons);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(226, 115);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "QRD";
            this.toolTip1.SetToolTip(this.tabPage1, "Quadratic Residue Diffuser");
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "QRD Integer Constant";
            // 
            // tc_df
            // 
            this.tc_df.Controls.Add(this.tabPage1);
            this.tc_df.Controls.Add(this.tabPage2);
            this.tc_df.Controls.Add(this.tabPage3);
            this.tc_df.Controls.Add(this.tabPage4);
            this.tc_df.Controls.Add(this.tabPage6);
            this.tc_df.Location = new System.Drawing.Point(5, 142);
            this.tc_df.Name = "tc_df";
            this.tc_df.SelectedIndex = 0;
            this.tc_df.Size = new System.Drawing.Size(234, 141);
            this.tc_df.TabIndex = 26;
            this.tc_df.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            this.tc_df.SelectedIndexChanged += new System.EventHandler(this.tc_df_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 329);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.cbox_phase);
            this.Controls.Add(this.cbox_Reverse);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tc_df);
            this.Controls.Add(this.cb_p);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nud_f0);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nud_w);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "Build Component Diffuser";
            this.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tc_df_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_f0)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_xi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PQ)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tc_df.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_w;
        private System.Windows.Forms.NumericUpDown nud_f0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cb_p;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.RadioButton rb_m;
        public System.Windows.Forms.RadioButton rb_i;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDiffuserToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem loadDiffuserToolStripMenuItem;
        private System.Windows.Forms.Button btn_send;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox cbox_Reverse;
        private System.Windows.Forms.CheckBox cbox_phase;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.ComboBox cb_r_w;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cb_M;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_priR_W;
        public System.Windows.Forms.ComboBox cb_priR_W;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.ComboBox cb_r;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_priR_L;
        public System.Windows.Forms.ComboBox cb_priR_L;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.ComboBox cb_eq;
        private System.Windows.Forms.Label lb_priR_P;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cb_priR_P;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.ComboBox cb_intCons;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tc_df;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nud_xi;
        private System.Windows.Forms.NumericUpDown nud_PQ;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_PQ;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    }
}
