/*
 * Sizes a quadratic-residue diffuser from a prime length p, a well width and either a maximum
 * depth or a target frequency, then searches every integer offset for the one giving the
 * shallowest deepest well. Each control's change handler stores its value in centimetres or hertz
 * and calls mainCalculator, which fills the frequency or depth box for the user's own offset, then
 * runs optimizer to report the best offset in tb_resultF. Lengths are held in centimetres and
 * shown in inches when imperial is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using draw_polar_response;
using System.Linq;

namespace Schroeder_Diffuser_Builder_1D
{
	[Serializable()]
	public partial class QRD_Optimizer : System.Windows.Forms.Form
	{
        private bool imperial = true;
        /// <summary>
        /// Starts true so the change events raised while the constructor fills the controls return
        /// early in mainCalculator; it is cleared only after c is set.
        /// </summary>
        private bool frozen = true;
        private Form1 frm1;
        public const double cm2in = 1D / 2.54;
        public const double m2ft = 1D / 0.3048;
        // Schroeder variables
        private double maxD; // maximum Well depth in centimeters
        private double minMaxD;
        private double w; // well width in centimeters;
        private int p; // prime number
        private int intCons; // integer constant
        private double minF;
        // recommended variables
        private int recIntCons;
        private int recN;
        private double recW;
        // other variables
        private double c; // speed of sound in meters per second
        private double freq; // design frequency;

        public QRD_Optimizer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loads p, the constant, the width and the deepest of the main form's well depths,
        /// converts the displays to the chosen unit, and calculates once at the end.
        /// </summary>
        public QRD_Optimizer(Form1 form1)
        {
            InitializeComponent();
            try
            {
                frm1 = form1;
                p = form1.qrd.PrimeNumber;
                cb_N.SelectedItem = p.ToString();
                intCons = form1.qrd.intCons;
                nud_intCons.Maximum = form1.cb_intCons.Items.Count - 1;
                nud_intCons.Value = intCons;
                imperial = form1.rb_i.Checked;
                w = form1.qrd.WellWidth;
                nud_w.Value = (decimal)w;
                maxD = form1.qrd.Depths.Max();
                nud_MaxD.Value = Math.Min(nud_MaxD.Maximum, Math.Max(nud_MaxD.Minimum, (decimal)maxD));
                setUnit();
                c = Diffuser.SpeedOfSound;
                frozen = false;
                mainCalculator();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both values are read while still in centimetres; imperial mode rescales limits and
        /// values to inches, while metric mode changes only labels and limits. Setting a value
        /// fires its handler, which converts back to centimetres.
        /// </summary>
        private void setUnit()
        {
            decimal wval = nud_w.Value;
            decimal Maxdval = nud_MaxD.Value;
            if (imperial)
            {
                label1.Text = "Well Width (in)";
                nud_w.Maximum = (decimal)(100 * cm2in);
                nud_w.Minimum = 1;
                nud_w.Value = wval * (decimal)cm2in;
                label9.Text = "Maximum Depth (in)";
                nud_MaxD.Maximum = (decimal)(300 * cm2in);
                nud_MaxD.Minimum = 1;
                nud_MaxD.Value = Math.Min(nud_MaxD.Maximum, Maxdval * (decimal)cm2in);
            }
            else
            {
                label1.Text = "Well Width (cm)";
                nud_w.Maximum = 100;
                nud_w.Minimum = (decimal)2.54;
                label9.Text = "Maximum Depth (cm)";
                nud_MaxD.Maximum = 300;
                nud_MaxD.Minimum = (decimal)2.54;
            }
        }

        /// <summary>
        /// Tries every offset kint from 0 to p-1 on the sequence (n² + kint) mod p and keeps the
        /// first offset whose largest entry is smallest; min starts at p, above any residue, so
        /// offset 0 always sets a candidate. For p = 5 the maxima are 4, 2, 3, 4, 4, giving min = 2
        /// and recIntCons = 1.
        /// </summary>
        private void optimizer(bool optimizeFrequency)
        {
            int[] index = new int[p];
            int[] recMAX = new int[p];
            int min = p;
            for (int kint = 0; kint < p; kint++)
            {
                for (int n = 0; n < p; n++)
                {
                    index[n] = ((n * n) + kint) % p;
                }
                recMAX[kint] = index.Max();
                if (recMAX[kint] < min)
                {
                    min = recMAX[kint];
                    recIntCons = kint;
                }
            }
            if (optimizeFrequency) // when optimize frequency
            {
                // The deepest well is min/p of half a wavelength, so f = min·c/(2·p·maxD), with
                // 100 turning centimetres into metres; p = 5, min = 2 and maxD = 50 cm give 0.4·c
                // Hz.
                minF = min * c / p / 2D / maxD * 100D;
                recN = (int)(c / 2D / w / minF * 100D) + 1;
                recW = c / 2D / p / minF * 100D;
                string recW_unit;
                if (imperial)
                {
                    recW_unit = (recW * cm2in).ToString("#.##") + " in";
                }
                else
                {
                    recW_unit = recW.ToString("#.##") + " cm";
                }
                tb_resultF.Text = "    The lowest design frequency is " + minF.ToString("#.##") +
                                  " Hz, which could be obtained when interger constant is " + recIntCons + 
                                  ".\r\n    Well width is recommended to be " + recW_unit + " or wider.";
            }
            else
            {
                // Inverts the frequency formula to get the depth at which the best offset reaches
                // freq.
                minMaxD = min * c / 2 / p / freq * 100D;
                recN = (int)(c / 2 / w / freq * 100D) + 1;
                recW = c / 2D / p / freq * 100D;
                string recW_unit, minMaxD_unit;
                if (imperial)
                {
                    minMaxD_unit = (minMaxD * cm2in).ToString("#.##") + " in";
                    recW_unit = (recW * cm2in).ToString("#.##") + " in";
                }
                else
                {
                    minMaxD_unit = minMaxD.ToString("#.##") + " cm";
                    recW_unit = recW.ToString("#.##") + " cm";
                }
                tb_resultF.Text = "    The minimum depth is " + minMaxD_unit + 
                    ", which could be obtained when interger constant is " + recIntCons +
                    ".\r\n    Well width is recommended to be " + recW_unit + " or wider.";
            }
        }


        private void cb_N_SelectedIndexChanged(object sender, EventArgs e)
        {
            p = Convert.ToInt32(cb_N.SelectedItem);
            // Offsets only matter modulo p, so the constant is limited to 0..p-1.
            nud_intCons.Maximum = p - 1;
            mainCalculator();
        }

        /// <summary>
        /// The depth or frequency box reflects the user's constant, while optimizer reports the
        /// best one, so the two can differ.
        /// </summary>
        private void mainCalculator()
        {
            if (frozen)
                return;
            if (rb_f.Checked)
                freqCalculator();
            else
                depthCalculator();
            optimizer(rb_f.Checked);
        }

        /// <summary>
        /// Returns the largest entry for the user's constant and writes freq only in frequency
        /// mode, so depthCalculator can call it just for that maximum.
        /// </summary>
        private int freqCalculator()
        {
            int[] index = new int[p];
            for (int n = 0; n < p; n++)
            {
                index[n] = ((n * n) + intCons) % p;
            }
            if (rb_f.Checked)
            {
                freq = index.Max() * c / p / 2D / maxD * 100D;
                tb_freq.Text = freq.ToString("#.##");
            }
            return index.Max();
        }

        private void nud_MaxD_ValueChanged(object sender, EventArgs e)
        {
            // Math.Pow with exponent 1 or 0 divides by cm2in only in imperial mode: 10 in becomes
            // 25.4 cm, metric values pass unchanged.
            maxD = (double)nud_MaxD.Value / Math.Pow(cm2in, Convert.ToInt16(imperial));
            mainCalculator();
        }

        private void depthCalculator()
        {
            maxD = freqCalculator() * c / 2D / p / freq * 100D;
            // The box takes the depth in its own unit, held within its limits; tb_MaxD shows it whole.
            nud_MaxD.Value = Math.Min(nud_MaxD.Maximum, Math.Max(nud_MaxD.Minimum,
                (decimal)(maxD * Math.Pow(cm2in, Convert.ToInt16(imperial)))));
            tb_MaxD.Text = (maxD * Math.Pow(cm2in, Convert.ToInt16(imperial))).ToString("#.##");
        }

        private void nud_intCons_ValueChanged(object sender, EventArgs e)
        {
            intCons = (int)nud_intCons.Value;
            mainCalculator();
        }

        private void nud_w_ValueChanged(object sender, EventArgs e)
        {
            w = (double)nud_w.Value / Math.Pow(cm2in, Convert.ToInt16(imperial));
            mainCalculator();
        }

        private void rb_f_CheckedChanged(object sender, EventArgs e)
        {
            // Only rb_f is wired, but both buttons share panel1, so checking rb_d clears rb_f and
            // fires this handler too.
            tb_freq.Visible = nud_MaxD.Visible = rb_f.Checked;
            tb_MaxD.Visible = nud_feq.Visible = !rb_f.Checked;
            freq = (double)nud_feq.Value;
            maxD = (double)nud_MaxD.Value / Math.Pow(cm2in, Convert.ToInt16(imperial));
            mainCalculator();
        }

        private void nud_feq_ValueChanged(object sender, EventArgs e)
        {
            freq = (double)nud_feq.Value;
            mainCalculator();
        }
	}
}
