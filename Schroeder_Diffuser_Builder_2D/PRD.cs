using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Schroeder_Diffuser_Builder_1D;

namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// This class stands for the primitive rooted diffuser(PRD).
    /// This class has the parameters a PRD needs and a maker for its well depths
    /// </summary>
    [Serializable]
    public class PRD : DiffuserDesign //inhiriting the main desgin fundamental class
    {
        /// <summary>
        /// The sequence in maker visits each of 1..Prime-1 exactly once only when this is a
        /// primitive root of Prime; any other value makes the residues repeat, so some depths recur
        /// and others are never produced.
        /// </summary>
        public int PrimitiveRoot;
        /// <summary>
        /// Only the exact strings "Cox&amp;D'Antonio" and "Feldman" are recognized by maker; any
        /// other text leaves every depth at 0.
        /// </summary>
        public string Equation = "Cox&D'Antonio";
        // this function generates every well depth for the PRD according to the prime, primitive root, design frequency and equation of the given PRD object 
        public void maker()
        {
            // A PRD has Prime-1 wells. Prime must be at least 2, because with Prime 1 the array is
            // empty and writing s[0] throws.
            SequenceLength = Prime - 1;
            Depths = new double[SequenceLength];
            int[] s = new int[SequenceLength];
            // 1 % Prime is 1 for any Prime above 1, so the sequence starts at g^0; each later step
            // multiplies by the root modulo Prime, so s[i] = PrimitiveRoot^i mod Prime. Example:
            // Prime 7 and root 3 give 1, 3, 2, 6, 4, 5.
            s[0] = 1 % Prime;
            for (int i = 0; i < SequenceLength; i++)
            {
                if (i != 0)
                {
                    s[i] = PrimitiveRoot * s[i - 1] % Prime;
                }
                if (isInPhase == true)
                {
                    if (Equation == "Cox&D'Antonio")
                    {
                        // Depth = s * c / f / 2 / (p-1) * 100 in centimeters. Example: c 344.3, f
                        // 500 and p 7 give a unit of 0.3443 / 6 * 100 ≈ 5.738 cm, so s = 6 yields
                        // about 34.43 cm.
                        Depths[i] = s[i] * SpeedOfSound / DesignFrequency / 2 / (Prime - 1) * 100;
                    }
                    else if (Equation == "Feldman")
                    {
                        // Divides by Prime rather than Prime-1, so every depth is (p-1)/p of the
                        // other equation's value; with p 7 and f 500 the unit is about 4.919 cm.
                        Depths[i] = s[i] * SpeedOfSound / DesignFrequency / 2 / Prime * 100;
                    }

                }
                else
                {
                    if (Equation == "Cox&D'Antonio")
                    {
                        // Out of phase, each residue is replaced by Prime - s, which reverses the
                        // depth order: with p 7, s = 1 becomes 6 and s = 6 becomes 1.
                        Depths[i] = (Prime - s[i]) * SpeedOfSound / DesignFrequency / 2 / (Prime - 1) * 100;
                    }
                    else if (Equation == "Feldman")
                    {
                        Depths[i] = (Prime - s[i]) * SpeedOfSound / DesignFrequency / 2 / Prime * 100;
                    }
                }
            }
        }
    }

    
    /// <summary>
    /// this class is for fine tuning well depth for a given values of, p, w, and the operational freqency range
    /// </summary>
    [Serializable]
    public class QRD_Optimizer : Form
    {
        #region common variables
        /// <summary>
        /// Inches per centimeter. Lengths are held in centimeters in the fields, and this factor is
        /// applied only when reading from or writing to the boxes in imperial mode.
        /// </summary>
        public const double cm2in = 1.0 / 2.54;
        public const double m2ft = Diffuser.MetersToFeet;
        #endregion
        #region variables and const for QRD... 
        /// <summary>
        /// Peak well depth in centimeters. It is an input in frequency mode and is derived from
        /// freq in depth mode.
        /// </summary>
        private double maxD;
        private double minMaxD;
        private double w;
        /// <summary>
        /// The prime N, which is also the number of wells and the modulus of the quadratic residue
        /// sequence.
        /// </summary>
        private int p;
        private int intCons;
        /// <summary>
        /// this is to store the lowest frequency using given inputs. 
        /// It also means this is the best QRD given well width, number of wells and meximum well depth 
        /// </summary>
        private double minF;
        /// <summary>
        /// Set by optimizer to the first j in 0..p-1 whose sequence (i*i + j) mod p has the
        /// smallest maximum.
        /// </summary>
        private int recIntCons; // well depth integer constant for the best QRD given well width, number of wells and meximum well depth 
        private int recN; // number of wells is recommended to be more than this value
        private double recW; // it is not necessary to be wider than this value
        /// <summary>
        /// Speed of sound, copied from DiffuserDesign.SpeedOfSound by the Form1 constructor; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        private double c;
        private double freq;
        #endregion
        public System.Windows.Forms.TextBox tb_freq;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nud_intCons;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_N;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nud_w;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_MaxD;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_resultF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_f;
        public System.Windows.Forms.RadioButton rb_d;
        private Form1 frm1;

        #region QRD functions....
        /// <summary>
        /// constructor of QRD optimizer
        /// </summary>
        public QRD_Optimizer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// constructor of QRD, all important variable will be inherited from Form1 class using this constructor
        /// </summary>
        public QRD_Optimizer(Form1 form1)
        {
            InitializeComponent();
            try
            {
                frm1 = form1;
                // inheriting p, intCons, w and re-calculate maximum well depth
                this.p = form1.qrd.PrimeNumber;
                this.intCons = form1.qrd.intCons;
                this.w = form1.qrd.WellWidth;
                // Depths.Max() throws on an empty or null Depths, and the catch below absorbs
                // that.
                this.maxD = form1.qrd.Depths.Max();
                this.c = DiffuserDesign.SpeedOfSound;
                // set N drop menu to intheriting it's initial value
                this.cb_N.SelectedItem = p.ToString();
                // set nud_intCons maximum value according to the length of drop menu of Form1's user interface
                // inherite intCons
                this.nud_intCons.Maximum = form1.cb_intCons.Items.Count - 1;
                // Setting a NumericUpDown above its Maximum throws, so an intCons larger than
                // Form1's list count lands in the catch.
                this.nud_intCons.Value = intCons;
                // check if the current unit value of Form1 is imperial
                imperial = form1.rb_i.Checked;
                // inherite w and re-calculate maximum well depth and update it in the user's interface
                this.nud_w.Value = (decimal)w;
                // Clamps into the box's limits, because Value throws outside them. Example: a 350
                // cm depth shows as 300. Like the other Value assignments here, this raises
                // ValueChanged, whose handler rewrites the field while frozen still blocks any
                // calculation.
                this.nud_MaxD.Value = Math.Min(this.nud_MaxD.Maximum, Math.Max(this.nud_MaxD.Minimum, (decimal)maxD));
                // in case that the unit is imperial, change unit in user interface from centimeter to inch units
                this.setUnit();
                // initial calculations
                frozen = false;
                // Runs only after frozen is cleared, so the first calculation uses the fully
                // loaded fields.
                this.mainCalculator();
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// this is controlling the changing unit within the current QRD optimizer  
        /// </summary>
        private void setUnit()
        {
            // Both values are read before the limits change, because lowering Maximum pulls a
            // larger Value down to it and would lose the original. In imperial mode the width
            // limit becomes about 39.37 in and the depth limit about 118.11 in, and a 10 cm width
            // shows as about 3.94 in. The metric branch changes only labels and limits.
            decimal w = this.nud_w.Value, MaxD = this.nud_MaxD.Value;
            if (imperial)
            {
                this.label1.Text = "Well Width (in)";
                this.nud_w.Maximum = 100 * (decimal)cm2in;
                this.nud_w.Minimum = 1;
                this.nud_w.Value = w * (decimal)cm2in;

                this.label9.Text = "Maximum Depth (in)";
                this.nud_MaxD.Maximum = (decimal)(300 * cm2in);
                this.nud_MaxD.Minimum = 1;
                this.nud_MaxD.Value = Math.Min(this.nud_MaxD.Maximum, MaxD * (decimal)cm2in);
            }
            else
            {
                this.label1.Text = "Well Width (cm)";
                this.nud_w.Maximum = 100;
                this.nud_w.Minimum = (decimal)(2.54);

                this.label9.Text = "Maximum Depth (cm)";
                this.nud_MaxD.Maximum = 300;
                this.nud_MaxD.Minimum = (decimal)(2.54);
            }
        }
        /// <summary>
        /// main optimizer which calculate the best QRD for a given well depth and well width
        /// </summary>
        private void optimizer(bool optimizeFrequency)
        {
            // For each integer constant j, computes the highest residue of (i*i + j) mod p and
            // keeps the smallest. recIC_min starts at p, above any residue, so the first j always
            // sets it, and the strict < keeps the earliest j on ties. Example p 7: the squares mod
            // 7 are {0,1,2,4}, so j = 0 gives a maximum of 4 and every other j gives 5 or 6, which
            // makes recIntCons 0.
            int[] s = new int[p];
            int[] recIC = new int[p];
            int recIC_min = p;
            #region QRD sequence calculation
            for (int j = 0; j < p; j++)
            {
                for (int i = 0; i < p; i++)
                {
                    s[i] = (i * i + j) % p;
                }
                recIC[j] = s.Max();
                if (recIC[j] < recIC_min)
                {
                    recIC_min = recIC[j];
                    recIntCons = j;
                }
            }
            #endregion
            // given well width and well depth for a QRD, lowest frequency and well depth (evenly distributed) were calculated
            if (optimizeFrequency)
            {
                // The lowest frequency is the smallest peak residue scaled to the depth. Example:
                // p 7, maxD 30 cm and w 5 cm give 4 * 344.3 / 7 / 2 / 30 * 100 ≈ 327.9 Hz, recN =
                // (int)10.5 + 1 = 11 and recW ≈ 7.50 cm. The "#.##" format prints values below 1
                // without a leading zero.
                this.minF = recIC_min * c / p / 2 / maxD * 100;
                this.recN = (int)(c / 2 / w / minF * 100) + 1;
                this.recW = c / 2 / p / minF * 100;
                string reWString;
                if (imperial)
                {
                   reWString = (recW * cm2in).ToString("#.##") + " in";
                }
                else
                {
                    reWString = recW.ToString("#.##") + " cm";
                }
                this.tb_resultF.Text = "    The lowest design frequency is " + minF.ToString("#.##") + " Hz, which could be obtained when interger constant is " + recIntCons.ToString() + ".\r\n    Well width is recommended to be " + reWString + " or wider.";
            }
            // given well width and lowest frequency for a QRD, maximum well depth (evenly distributed) 
            // and well depth (less evenly distributed) were calculated
            else
            {
                // Inverts the same relation to get the shallowest peak depth for the frequency.
                // Example: p 7 and freq 670 give 4 * 344.3 / 2 / 7 / 670 * 100 ≈ 14.68 cm.
                this.minMaxD = recIC_min * c / 2 / p / freq * 100;
                this.recN = (int)(c / 2 / w / freq * 100) + 1;
                this.recW = c / 2 / p / freq * 100;
                string MaxDString, recWString;
                if (imperial)
                {
                    MaxDString = (minMaxD * cm2in).ToString("#.##") + " in";
                    recWString = (recW * cm2in).ToString("#.##") + " in";
                }
                else
                {
                    MaxDString = minMaxD.ToString("#.##") + " cm";
                    recWString = recW.ToString("#.##") + " cm";
                }
                this.tb_resultF.Text = "    The minimum depth is " + MaxDString + ", which could be obtained when interger constant is " + recIntCons.ToString() + ".\r\n    Well width is recommended to be " + recWString + " or wider.";
            }
        }
        private void cb_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds prime strings. Capping the integer constant at p-1 keeps it within
            // one period of the residues, and if the box held more, lowering Maximum pulls it down
            // and raises its own ValueChanged. Example: choosing 5 caps it at 4.
            this.p = Convert.ToInt32(this.cb_N.SelectedItem);
            this.nud_intCons.Maximum = this.p - 1;
            this.mainCalculator();
        }
        /// <summary>
        /// The single path for every recalculation. It does nothing while frozen; otherwise rb_f
        /// selects the mode, which fills freq or maxD first, and optimizer then reports for the
        /// same mode.
        /// </summary>
        private void mainCalculator()
        {
            if (!this.frozen)
            {
                if (this.rb_f.Checked)
                {
                    this.freqCalculator();
                }
                else
                {
                    this.depthCalculator();
                }
                this.optimizer(this.rb_f.Checked);
            }
        }
        // calculate frequency when depth and integer constant are given
        private int freqCalculator()
        {
            // Uses the user's integer constant, unlike optimizer's search. It returns the highest
            // residue in both modes, but only in frequency mode does it set freq and show it, e.g.
            // p 7, intCons 0 and maxD 30 cm give about 327.9 Hz.
            int[] s = new int[p];
            for (int i = 0; i < p; i++)
            {
                s[i] = (i * i + intCons) % p;
            }
            if (this.rb_f.Checked)
            {
                this.freq = s.Max() * c / p / 2 / maxD * 100;
                this.tb_freq.Text = this.freq.ToString("#.##");
            }
            return s.Max();
        }
        private void nud_MaxD_ValueChanged(object sender, EventArgs e)
        {
            // converting maxD to centimeter
            this.maxD = (double)(this.nud_MaxD.Value) / Math.Pow(cm2in, Convert.ToInt16(imperial));
            this.mainCalculator();
        }
        // calculate depth when frequency and integer constant are given
        private void depthCalculator()
        {
            // Setting nud_MaxD.Value raises nud_MaxD_ValueChanged when the value changes; that
            // handler reloads maxD from the clamped box value and runs mainCalculator again.
            // tb_MaxD shows the unclamped depth in the display unit.
            this.maxD = this.freqCalculator() * c / 2 / p / freq * 100;
            // the box takes the depth in its own unit, held within its limits; tb_MaxD shows it whole
            this.nud_MaxD.Value = Math.Min(this.nud_MaxD.Maximum, Math.Max(this.nud_MaxD.Minimum,
                (decimal)(this.maxD * Math.Pow(cm2in, Convert.ToInt16(imperial)))));
            this.tb_MaxD.Text = (this.maxD * Math.Pow(cm2in, Convert.ToInt16(imperial))).ToString("#.##");
        }
        private void nud_intCons_ValueChanged(object sender, EventArgs e)
        {
            // nud_intCons is capped at p-1 by cb_N_SelectedIndexChanged, so the constant stays
            // within 0..p-1 when set through the box.
            this.intCons = (int)this.nud_intCons.Value;
            this.mainCalculator();
        }
        private void nud_w_ValueChanged(object sender, EventArgs e)
        {
            // covert w to centimeter
            this.w = (double)(this.nud_w.Value) / Math.Pow(cm2in, Convert.ToInt16(imperial));
            this.mainCalculator();
        }
        #endregion
        #region Code Auto-Generated per VS Command..
        /// <summary>
        /// Overwritten by the Form1 constructor from form1.rb_i; it decides the unit for reading
        /// and writing the width and depth boxes.
        /// </summary>
        private bool imperial = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// rb_d has no handler of its own, but because both buttons share panel1, checking rb_d
        /// unchecks rb_f and lands here. Frequency mode shows editable nud_MaxD and read-only
        /// tb_freq; depth mode shows editable nud_feq and read-only tb_MaxD in the same places.
        /// maxD is reloaded from the box before recalculating.
        /// </summary>
        private void rb_f_CheckedChanged(object sender, EventArgs e)
        {
            this.tb_freq.Visible = this.nud_MaxD.Visible = this.rb_f.Checked;
            this.tb_MaxD.Visible = this.nud_feq.Visible = !this.rb_f.Checked;
            this.maxD = (double)(this.nud_MaxD.Value) / Math.Pow(cm2in, Convert.ToInt16(imperial));
            this.mainCalculator();
        }
        private System.Windows.Forms.NumericUpDown nud_feq;
        public System.Windows.Forms.TextBox tb_MaxD;
        /// <summary>
        /// Starts true so that values set on the controls before the Form1 constructor has loaded
        /// its fields trigger no calculation. Only that constructor clears it, so a window built
        /// with the parameterless constructor never calculates.
        /// </summary>
        private bool frozen = true;

        private void nud_feq_ValueChanged(object sender, EventArgs e)
        {
            // Taken in Hz as entered; the box allows 20 to 10000 and starts at 670, but freq
            // itself changes only when this handler runs or when freqCalculator runs in frequency
            // mode.
            this.freq = (double)this.nud_feq.Value;
            this.mainCalculator();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their handlers. rb_f starts checked, so the window opens
        /// in frequency mode with nud_feq and tb_MaxD hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRD_Optimizer));
            this.tb_freq = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nud_intCons = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_N = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_w = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_MaxD = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_resultF = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_f = new System.Windows.Forms.RadioButton();
            this.rb_d = new System.Windows.Forms.RadioButton();
            this.nud_feq = new System.Windows.Forms.NumericUpDown();
            this.tb_MaxD = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_intCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxD)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_feq)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_freq
            // 
            this.tb_freq.Location = new System.Drawing.Point(135, 209);
            this.tb_freq.Name = "tb_freq";
            this.tb_freq.ReadOnly = true;
            this.tb_freq.Size = new System.Drawing.Size(55, 20);
            this.tb_freq.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Design Frequency";
            // 
            // nud_intCons
            // 
            this.nud_intCons.Location = new System.Drawing.Point(135, 174);
            this.nud_intCons.Name = "nud_intCons";
            this.nud_intCons.Size = new System.Drawing.Size(55, 20);
            this.nud_intCons.TabIndex = 41;
            this.nud_intCons.ValueChanged += new System.EventHandler(this.nud_intCons_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "QRD Integer Constant";
            // 
            // cb_N
            // 
            this.cb_N.FormattingEnabled = true;
            this.cb_N.Items.AddRange(new object[] {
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
            this.cb_N.Location = new System.Drawing.Point(135, 136);
            this.cb_N.Name = "cb_N";
            this.cb_N.Size = new System.Drawing.Size(55, 21);
            this.cb_N.TabIndex = 39;
            this.cb_N.SelectedIndexChanged += new System.EventHandler(this.cb_N_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "N";
            // 
            // nud_w
            // 
            this.nud_w.DecimalPlaces = 2;
            this.nud_w.Location = new System.Drawing.Point(135, 110);
            this.nud_w.Minimum = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.nud_w.Name = "nud_w";
            this.nud_w.Size = new System.Drawing.Size(55, 20);
            this.nud_w.TabIndex = 35;
            this.nud_w.Value = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.nud_w.ValueChanged += new System.EventHandler(this.nud_w_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Well Width (cm)";
            // 
            // nud_MaxD
            // 
            this.nud_MaxD.DecimalPlaces = 2;
            this.nud_MaxD.Location = new System.Drawing.Point(135, 78);
            this.nud_MaxD.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nud_MaxD.Minimum = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.nud_MaxD.Name = "nud_MaxD";
            this.nud_MaxD.Size = new System.Drawing.Size(55, 20);
            this.nud_MaxD.TabIndex = 31;
            this.nud_MaxD.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_MaxD.ValueChanged += new System.EventHandler(this.nud_MaxD_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Max Well Depth (cm)";
            // 
            // tb_resultF
            // 
            this.tb_resultF.Location = new System.Drawing.Point(208, 12);
            this.tb_resultF.Multiline = true;
            this.tb_resultF.Name = "tb_resultF";
            this.tb_resultF.ReadOnly = true;
            this.tb_resultF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_resultF.Size = new System.Drawing.Size(191, 235);
            this.tb_resultF.TabIndex = 45;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_f);
            this.panel1.Controls.Add(this.rb_d);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 45);
            this.panel1.TabIndex = 46;
            // 
            // rb_f
            // 
            this.rb_f.AutoSize = true;
            this.rb_f.Checked = true;
            this.rb_f.Location = new System.Drawing.Point(7, 3);
            this.rb_f.Name = "rb_f";
            this.rb_f.Size = new System.Drawing.Size(118, 17);
            this.rb_f.TabIndex = 18;
            this.rb_f.TabStop = true;
            this.rb_f.Text = "Optimize Frequency";
            this.rb_f.UseVisualStyleBackColor = true;
            this.rb_f.CheckedChanged += new System.EventHandler(this.rb_f_CheckedChanged);
            // 
            // rb_d
            // 
            this.rb_d.AutoSize = true;
            this.rb_d.Location = new System.Drawing.Point(7, 24);
            this.rb_d.Name = "rb_d";
            this.rb_d.Size = new System.Drawing.Size(97, 17);
            this.rb_d.TabIndex = 19;
            this.rb_d.Text = "Optimize Depth";
            this.rb_d.UseVisualStyleBackColor = true;
            // 
            // nud_feq
            // 
            this.nud_feq.Location = new System.Drawing.Point(135, 208);
            this.nud_feq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_feq.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud_feq.Name = "nud_feq";
            this.nud_feq.Size = new System.Drawing.Size(55, 20);
            this.nud_feq.TabIndex = 47;
            this.nud_feq.Value = new decimal(new int[] {
            670,
            0,
            0,
            0});
            this.nud_feq.Visible = false;
            this.nud_feq.ValueChanged += new System.EventHandler(this.nud_feq_ValueChanged);
            // 
            // tb_MaxD
            // 
            this.tb_MaxD.Location = new System.Drawing.Point(135, 77);
            this.tb_MaxD.Name = "tb_MaxD";
            this.tb_MaxD.ReadOnly = true;
            this.tb_MaxD.Size = new System.Drawing.Size(55, 20);
            this.tb_MaxD.TabIndex = 48;
            this.tb_MaxD.Visible = false;
            // 
            // QRD_Optimizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 255);
            this.Controls.Add(this.tb_MaxD);
            this.Controls.Add(this.nud_feq);
            this.Controls.Add(this.tb_resultF);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.nud_MaxD);
            this.Controls.Add(this.nud_intCons);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cb_N);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_freq);
            this.Controls.Add(this.nud_w);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "QRD_Optimizer";
            this.Text = "QRD_Optimizer";
            ((System.ComponentModel.ISupportInitialize)(this.nud_intCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxD)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_feq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
