namespace Schroeder_Diffuser_Builder_2D
{
    partial class mainWindow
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.cbox_imperial = new System.Windows.Forms.CheckBox();
            this.PlotPanel1 = new System.Windows.Forms.Panel();
            this.PlotPanel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_azimuth = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_elevation = new System.Windows.Forms.TrackBar();
            this.cbox_fin = new System.Windows.Forms.CheckBox();
            this.cbox_surface = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_azimuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_elevation)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(350, 340);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Type";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Prime";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Design Freq (Hz)";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Well Width (cm)";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Wells";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(12, 362);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "Add";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(93, 362);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(75, 23);
            this.btn_edit.TabIndex = 2;
            this.btn_edit.Text = "Edit";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // cbox_imperial
            // 
            this.cbox_imperial.AutoSize = true;
            this.cbox_imperial.Location = new System.Drawing.Point(12, 395);
            this.cbox_imperial.Name = "cbox_imperial";
            this.cbox_imperial.Size = new System.Drawing.Size(95, 17);
            this.cbox_imperial.TabIndex = 3;
            this.cbox_imperial.Text = "Imperial units";
            this.cbox_imperial.UseVisualStyleBackColor = true;
            this.cbox_imperial.CheckedChanged += new System.EventHandler(this.cbox_imperial_CheckedChanged);
            // 
            // PlotPanel1
            // 
            this.PlotPanel1.BackColor = System.Drawing.Color.White;
            this.PlotPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlotPanel1.Location = new System.Drawing.Point(374, 12);
            this.PlotPanel1.Name = "PlotPanel1";
            this.PlotPanel1.Size = new System.Drawing.Size(340, 340);
            this.PlotPanel1.TabIndex = 4;
            this.PlotPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.PlotPanel1_Paint);
            // 
            // PlotPanel2
            // 
            this.PlotPanel2.BackColor = System.Drawing.Color.White;
            this.PlotPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlotPanel2.Location = new System.Drawing.Point(726, 12);
            this.PlotPanel2.Name = "PlotPanel2";
            this.PlotPanel2.Size = new System.Drawing.Size(340, 340);
            this.PlotPanel2.TabIndex = 5;
            this.PlotPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.PlotPanel2_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(374, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Azimuth";
            // 
            // tb_azimuth
            // 
            this.tb_azimuth.LargeChange = 15;
            this.tb_azimuth.Location = new System.Drawing.Point(440, 362);
            this.tb_azimuth.Maximum = 180;
            this.tb_azimuth.Minimum = -180;
            this.tb_azimuth.Name = "tb_azimuth";
            this.tb_azimuth.Size = new System.Drawing.Size(274, 45);
            this.tb_azimuth.TabIndex = 7;
            this.tb_azimuth.TickFrequency = 15;
            this.tb_azimuth.ValueChanged += new System.EventHandler(this.tb_view_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(374, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Elevation";
            // 
            // tb_elevation
            // 
            this.tb_elevation.LargeChange = 15;
            this.tb_elevation.Location = new System.Drawing.Point(440, 412);
            this.tb_elevation.Maximum = 180;
            this.tb_elevation.Minimum = -180;
            this.tb_elevation.Name = "tb_elevation";
            this.tb_elevation.Size = new System.Drawing.Size(274, 45);
            this.tb_elevation.TabIndex = 9;
            this.tb_elevation.TickFrequency = 15;
            this.tb_elevation.ValueChanged += new System.EventHandler(this.tb_view_ValueChanged);
            // 
            // cbox_fin
            // 
            this.cbox_fin.AutoSize = true;
            this.cbox_fin.Location = new System.Drawing.Point(726, 368);
            this.cbox_fin.Name = "cbox_fin";
            this.cbox_fin.Size = new System.Drawing.Size(45, 17);
            this.cbox_fin.TabIndex = 10;
            this.cbox_fin.Text = "Fins";
            this.cbox_fin.UseVisualStyleBackColor = true;
            this.cbox_fin.CheckedChanged += new System.EventHandler(this.cbox_fin_CheckedChanged);
            // 
            // cbox_surface
            // 
            this.cbox_surface.AutoSize = true;
            this.cbox_surface.Location = new System.Drawing.Point(796, 368);
            this.cbox_surface.Name = "cbox_surface";
            this.cbox_surface.Size = new System.Drawing.Size(63, 17);
            this.cbox_surface.TabIndex = 11;
            this.cbox_surface.Text = "Surface";
            this.cbox_surface.UseVisualStyleBackColor = true;
            this.cbox_surface.CheckedChanged += new System.EventHandler(this.cbox_surface_CheckedChanged);
            // 
            // mainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 462);
            this.Controls.Add(this.cbox_surface);
            this.Controls.Add(this.cbox_fin);
            this.Controls.Add(this.tb_elevation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_azimuth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PlotPanel2);
            this.Controls.Add(this.PlotPanel1);
            this.Controls.Add(this.cbox_imperial);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainWindow";
            this.Text = "Schroeder Diffuser Builder";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_azimuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_elevation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.CheckBox cbox_imperial;
        public System.Windows.Forms.Panel PlotPanel1;
        public System.Windows.Forms.Panel PlotPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tb_azimuth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar tb_elevation;
        private System.Windows.Forms.CheckBox cbox_fin;
        private System.Windows.Forms.CheckBox cbox_surface;
    }
}
