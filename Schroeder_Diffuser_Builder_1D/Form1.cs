/*
 * Builds one-dimensional diffuser designs from the controls and shows each well's depth in a grid.
 * Control events write settings into the current diffuser. refreshDiffuser then copies those
 * settings into the quadratic-residue or primitive-root object for the selected tab, runs its
 * maker, makes that object current and refills the grid. btn_send hands the result to mainW.dfs,
 * either replacing the selected rows in edit mode or adding or inserting a new entry. Tab-specific
 * lists (integer constants, primitive roots) must be rebuilt by prepareForEachTab before their
 * selections are set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Schroeder_Diffuser_Builder_2D;

namespace Schroeder_Diffuser_Builder_1D
{
    [Serializable]
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used as Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked)), which is 1 when metric is shown
        /// and cm2in when imperial is shown, so one expression serves both units.
        /// </summary>
        public const double cm2in = Diffuser.CmToInches;
        public const double m2ft = Diffuser.MetersToFeet;

        /// <summary>
        /// When true, btn_send replaces the selected rows of the main window and closes this form
        /// instead of adding a new entry.
        /// </summary>
        private bool editMode;
        private mainWindow mainW;
        /// <summary>
        /// qrd and prd persist across tab switches, so each type keeps its own object while
        /// diffuser points at whichever one refreshDiffuser made last.
        /// </summary>
        public QuadraticResidueDiffuser qrd = new QuadraticResidueDiffuser();
        public PrimitiveRootDiffuser prd = new PrimitiveRootDiffuser();
        public Diffuser diffuser = new Diffuser();

        public Form1(mainWindow mw, bool isEdit, Diffuser chosen)
        {
            InitializeComponent();
            //DataGridView Setup
            DataGridViewSetup();
            // Defaults go into diffuser before anything else, so the first setCommonParameters
            // call has values to copy into qrd or prd.
            diffuser.DesignFrequency = 500;
            diffuser.PrimeNumber = 7;
            diffuser.WellWidth = 5;
            diffuser.isInPhase = true;
            diffuser.isReverse = false;

            cb_p.SelectedIndex = 2;
            cb_intCons.SelectedIndex = 0;

            mainW = mw;//keep a reference

            editMode = isEdit;
            if (editMode) btn_send.Text = "OK";

            if (chosen == null)
            {
                refreshDiffuser();
            }
            else
            {
                // Works on the result of Diffuser.Copy, then loads its values into the controls
                // and selects the tab for its type.
                diffuser = Diffuser.Copy(chosen);
                popChosenDiffuser(diffuser);
            }

            //To avoid unit change at start up
            rb_i.Checked = mainW.imperial;
        }
        #region FormPrep
        /// <summary>
        /// Moves the five shared settings from the current diffuser into diff before its maker
        /// runs. Once diffuser already is diff, this assigns each value to itself, and switching
        /// tabs carries the settings from the old type to the new one.
        /// </summary>
        private void setCommonParameters(Diffuser diff)
        {
            diff.PrimeNumber = diffuser.PrimeNumber;
            diff.WellWidth = diffuser.WellWidth;
            diff.DesignFrequency = diffuser.DesignFrequency;
            diff.isInPhase = diffuser.isInPhase;
            diff.isReverse = diffuser.isReverse;
        }
        /// <summary>
        /// Columns take 10, 40, 25 and 25 percent of the grid width. For example, a 400-pixel grid
        /// gives 40, 160, 100 and 100 pixels. Column 1 holds no text and is drawn as a bar by
        /// dataGridView1_CellPainting.
        /// </summary>
        private void DataGridViewSetup()
        {
            //Disable sorting
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Align column name to left
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //Align the data of each column to left
            this.dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //Allow the multi-selection of individual cells of the DataGridView1
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.MultiSelect = true;

            //Prevent resizing rows and columns
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;

            this.dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Lucida Console", this.Font.Size);

            dataGridView1.Columns[0].Width = (int)(dataGridView1.Width * 0.1);
            dataGridView1.Columns[1].Width = (int)(dataGridView1.Width * 0.4);
            dataGridView1.Columns[2].Width = (int)(dataGridView1.Width * 0.25);

            dataGridView1.Columns[3].Width = (int)(dataGridView1.Width * 0.25);
        }
        /// <summary>
        /// Tests each candidate g from 2 to p-1. It lists g^1 through g^(p-1) mod p, and g is a
        /// primitive root when no two of these repeat. For p = 7, g = 3 gives 3,2,6,4,5,1, which
        /// are all distinct, so 3 is listed. g = 2 gives 2,4,1,2,…, so it is rejected. The same
        /// list fills all three root combo boxes.
        /// </summary>
        private void setPrimitiveRoot(int p)
        {
            cb_priR_P.Items.Clear();
            cb_priR_L.Items.Clear();
            cb_priR_W.Items.Clear();

            int[] y;
            int k = 0;//count for the number of primitive roots found
            bool flag;
            for (int i = 0; i < p - 2; i++)
            {
                y = new int[p - 1];
                y[0] = (i + 2) % p;
                for (int j = 1; j < (p - 1); j++)
                {
                    y[j] = ((i + 2) * y[j - 1]) % p;
                }

                //Finding at least one of the root
                int a, b;
                flag = true;
                // break leaves only the inner loop, but flag is already false, so the outer pass
                // just finishes without changing the result.
                for (a = 0; a < p - 2; a++)
                    for (b = a + 1; b < p - 1; b++)
                    {
                        if (y[a] == y[b])
                        {
                            flag = false;
                            break;
                        }
                    }
                if (flag)
                {
                    cb_priR_P.Items.Add((i + 2).ToString());
                    cb_priR_L.Items.Add((i + 2).ToString());
                    cb_priR_W.Items.Add((i + 2).ToString());

                    k++;
                }
            }
            lb_priR_P.Text = lb_priR_L.Text = lb_priR_W.Text = "Primitive Root Variation (" + k.ToString() + ")";
            // Index 0 needs at least one root in the lists; every prime of 3 or more has one.
            cb_priR_P.SelectedIndex = cb_priR_L.SelectedIndex = cb_priR_W.SelectedIndex = 0;
        }
        private void primefinder()
        {
            int i;
            bool prime;
            for (int num = 2; num < 2003; num++)
            {
                prime = true;
                // Trial division runs from 2 up to floor(sqrt(num)) + 1, and stops at the first
                // divisor found.
                i = (int)Math.Pow(num, 0.5) + 1;
                for (int a = 2; a <= i; a++)
                {
                    if (num % a == 0)
                    {
                        prime = false;
                        break;
                    }
                }
                if (prime) Console.WriteLine(num);
            }
        } 
        #endregion
        #region Form Events Involing Refreshing
        private void button1_Click(object sender, EventArgs e)
        {
            //Open QRD Optimizer Window
            QRD_Optimizer op = new QRD_Optimizer(this);
            op.Show();
        }

        private void tc_df_SelectedIndexChanged(object sender, EventArgs e)
        {
            //When the tab is selected change
            prepareForEachTab();
            refreshDiffuser();
        }
        private void showPrimeTooLargeMsg(Exception ex)
        {
            MessageBox.Show("Prime number is too large.", mainW.mainTitle);
        }
        /// <summary>
        /// For tabs 0 and 1, the tab's own controls are read, maker runs and that object becomes
        /// current. Other tabs leave diffuser as it was, so the grid shows the previous design
        /// again.
        /// </summary>
        public void refreshDiffuser()
        {
            switch (tc_df.SelectedIndex)
            {
                case 0://QRD
                    setCommonParameters(qrd);
                    qrd.intCons = cb_intCons.SelectedIndex;
                    qrd.maker();
                    diffuser = qrd;
                    break;
                case 1://PRD
                    setCommonParameters(prd);
                    // Convert.ToInt32 turns a null SelectedItem into 0.
                    prd.PrimitiveRoot = Convert.ToInt32(cb_priR_P.SelectedItem);
                    prd.DesignMethod = (string)cb_eq.SelectedItem;
                    prd.maker();
                    diffuser = prd;
                    break;
                case 2://LSD
                    break;
                case 3://PWRD
                    break;
                case 4://HSD
                    break;
                default:

                    break;
            }
            dataPopulate(diffuser);
        }
        /// <summary>
        /// Lists each M that divides p-1 and is the smaller factor of its pair. For p = 13, 12
        /// gives 1, 2 and 3 (4 is excluded because 4 ≥ 12/4). Selecting index 1 needs at least two
        /// entries; p = 7 gives 1 and 2.
        /// </summary>
        private void setPossibleM()
        {
            int pr = diffuser.PrimeNumber;
            cb_M.Items.Clear();
            for (int M = 1; M < (pr - 1) / 2; M++)
            {
                if ((pr - 1) % M == 0 && M < (pr - 1) / M)
                {
                    cb_M.Items.Add(M.ToString());
                }
            }
            cb_M.SelectedIndex = 1;
        }
        /// <summary>
        /// Returns early when SequenceLength &lt; 1, leaving the old rows. Otherwise it writes one
        /// row per well: a 1-based number, the well depth and the dAnti value, each scaled into the
        /// displayed unit and formatted like " 3.50".
        /// </summary>
        private void dataPopulate(Diffuser dftemp)
        {
            int j = dftemp.SequenceLength;
            if (j < 1) return;

            double[] d = dftemp.Depths;
            double[] dA = dftemp.dAnti;

            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(j);

           
            // When reversed, rows read the arrays from the end while row numbers stay ascending.
            // For 7 wells, row 0 shows d[6].
            if (dftemp.isReverse)
            {
                for (int i = 0; i < j; i++)
                {
                    dataGridView1[0, i].Value = (i + 1).ToString();
                    dataGridView1[2, i].Value = (d[j - 1 - i] * Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked))).ToString("0.00").PadLeft(5);
                    dataGridView1[3, i].Value = (dA[j - 1 - i] * Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked))).ToString("0.00").PadLeft(5);

                }
            }
            else
            {
                for (int i = 0; i < j; i++)
                {
                    dataGridView1[0, i].Value = (i + 1).ToString();
                    dataGridView1[2, i].Value = (d[i] * Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked))).ToString("0.00").PadLeft(5);
                    dataGridView1[3, i].Value = (dA[i] * Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked))).ToString("0.00").PadLeft(5);
                }
            }
        }
        #endregion


        private void nud_w_ValueChanged(object sender, EventArgs e)
        {
            // The spinner shows the current unit, but WellWidth is stored in centimetres, so an
            // imperial value is divided by cm2in.
            diffuser.WellWidth = (double)nud_w.Value / Math.Pow(cm2in, Convert.ToInt16(rb_i.Checked));
        }
        private void rb_i_CheckedChanged(object sender, EventArgs e)
        {
            decimal val;
            if (rb_i.Checked)
            {
                label1.Text = "Well Width (in)";
                // val is read before the limits change, because changing Maximum or Minimum can
                // clamp Value. Maximum is raised before the converted value is assigned, so that
                // value is inside the range.
                val = nud_w.Value;
                nud_w.Maximum = (decimal)(100 * cm2in);
                nud_w.Minimum = 1;
                nud_w.Value = val * (decimal)cm2in;
                dataGridView1.Columns[2].HeaderText = "Well Depth (in)";
                dataGridView1.Columns[3].HeaderText = "Wood Depth (in)";

            }
            else
            {
                label1.Text = "Well Width (cm)";
                val = nud_w.Value;
                nud_w.Maximum = 100;
                nud_w.Minimum = (decimal)2.54;
                nud_w.Value = val / (decimal)cm2in;
                dataGridView1.Columns[2].HeaderText = "Well Depth (cm)";
                dataGridView1.Columns[3].HeaderText = "Wood Depth (cm)";
            }

            dataPopulate(diffuser);
        }
        private void cb_p_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only stores the prime and rebuilds the tab lists. The depths in the grid change on
            // the next refreshDiffuser.
            diffuser.PrimeNumber = Convert.ToInt32(cb_p.SelectedItem);
            prepareForEachTab();
        }
        private void prepareForEachTab()
        {
            int pr = diffuser.PrimeNumber;
            switch (tc_df.SelectedIndex)
            {
                case 0: //QRD
                    cb_intCons.Items.Clear();
                    for (int i = 0; i < pr; i++)
                    {
                        cb_intCons.Items.Add(i.ToString());
                    }
                    cb_intCons.SelectedIndex = 0;
                    break;
                case 1: //PRD
                    cb_eq.SelectedIndex = 0;
                    setPrimitiveRoot(pr);
                    break;
                case 2: //LSD
                case 3: //PWRD
                case 4: //HSD
                    mainW.showNotAvailableMsg();
                    break;
                // With no tab selected, the primitive-root lists are still filled.
                case -1:
                    setPrimitiveRoot(pr);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Collects the remainders of repeated division by 2, least significant digit first. It
        /// pads them with zeros up to length and then reverses them. For example, 5 with length 4
        /// gives "101", then "1010", then "0101". Zero or a negative value gives only zeros, and a
        /// result longer than length is kept whole.
        /// </summary>
        public string ToBinary(long Decimal, int length)
        {
            long BinaryHolder;
            char[] BinaryArray;
            string BinaryResult = "";
            while (Decimal > 0)
            {
                BinaryHolder = Decimal % 2;
                BinaryResult += BinaryHolder;
                Decimal /= 2;
            }
            while (BinaryResult.Length < length) BinaryResult += "0";
            BinaryArray = BinaryResult.ToCharArray();
            Array.Reverse(BinaryArray);
            BinaryResult = new string(BinaryArray);

            return BinaryResult;
        }
        #region FileManu Event
        private void saveDiffuserToolStripMenuItem_Click(object sender, EventArgs e)
        {

            mainW.showNotAvailableMsg();
        }
        private void loadDiffuserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainW.showNotAvailableMsg();
        }
        private void popChosenDiffuser(Diffuser temp)//to previously saved diffuser params
        {
            nud_f0.Value = (decimal)temp.DesignFrequency;
            nud_w.Value = (decimal)temp.WellWidth;
            cb_p.SelectedItem = temp.PrimeNumber.ToString();
            // The phase box is checked when the design is not in phase, the same inversion that
            // cbox_phase_CheckedChanged applies.
            cbox_phase.Checked = !temp.isInPhase;
            cbox_Reverse.Checked = temp.isReverse;

            // qrd or prd is replaced by temp so that later refreshes rebuild this object.
            // prepareForEachTab runs before the stored selection is set, because it clears and
            // refills those lists.
            switch (temp.GetType().Name)
            {
                case "QuadraticResidueDiffuser":
                    qrd = (QuadraticResidueDiffuser)temp;
                    tc_df.SelectedIndex = 0;
                    prepareForEachTab();//To populate intergers
                    cb_intCons.SelectedIndex = qrd.intCons;
                    break;
                case "PrimitiveRootDiffuser":
                    prd = (PrimitiveRootDiffuser)temp;
                    tc_df.SelectedIndex = 1;
                    prepareForEachTab();//To populate primitive roots
                    cb_priR_P.SelectedItem = prd.PrimitiveRoot.ToString();
                    cb_eq.SelectedItem = prd.DesignMethod;
                    break;
                case "LSD":
                    mainW.showNotAvailableMsg();
                    break;
                case "PWRD":
                    mainW.showNotAvailableMsg();
                    break;
                case "HSD":
                    mainW.showNotAvailableMsg();
                    break;
            }
            dataPopulate(temp);
        }
        #endregion
        #region Miscellaneous Events
        private void nud_f0_ValueChanged(object sender, EventArgs e)
        {
            diffuser.DesignFrequency = (double)nud_f0.Value;
        }
        /// <summary>
        /// Fills cb_r_w with 0 to M-1. Each M from setPossibleM is at least 1, so index 0 exists.
        /// </summary>
        private void cb_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_r_w.Items.Clear();
            for (int i = 0; i < Convert.ToInt32(cb_M.SelectedItem); i++)
            {
                cb_r_w.Items.Add(i);
            }
            cb_r_w.SelectedIndex = 0;
        }
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            // Rebuilds first so that what is sent matches the current controls.
            refreshDiffuser();
            if (tc_df.SelectedIndex >= 2)
            {
                mainW.showNotAvailableMsg();
                return;
            }
            // The list receives the result of Diffuser.Copy rather than the form's working object.
            Diffuser tempdf = Diffuser.Copy(diffuser);
            if (editMode)
            {
                // Each selected index gets the same tempdf. Removing and then inserting at one
                // index keeps every row in place.
                for (int i = 0; i < mainW.selR.Length; i++)//selR can be multiple
                {
                    mainW.dfs.RemoveAt(mainW.selR[i]);
                    mainW.dfs.Insert(mainW.selR[i], tempdf);
                }
                mainW.dataEdit();
                editMode = false;
                Close();
            }
            else
            {
                if (mainW.selR == null || (mainW.selR.Length == 0))
                {
                    mainW.dfs.Add(tempdf);
                    mainW.dataAdd();
                }
                else
                {
                    // Inserts after the first selected row and advances that index, so repeated
                    // sends stack in order. selR[0] = 2 inserts at 3, becomes 3, and the next send
                    // inserts at 4.
                    mainW.dfs.Insert(mainW.selR[0] + 1, tempdf);
                    mainW.dataPopulate();
                    mainW.selR[0]++;
                }
            }

        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the main window's reference to this form once it closes.
            mainW.frm1 = null;
        } 
        #endregion
        #region Data Grid View Events
        /// <summary>
        /// Handles only column 1 data cells with a background to paint. It fills the cell brown,
        /// then draws a white bar from the right edge whose width is proportional to the row's
        /// depth. After that it paints the remaining parts and marks the cell handled.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            double[] dataDepth = diffuser.Depths;
            bool reverse = diffuser.isReverse;
            double scale = 0;
            System.Drawing.Rectangle Bar = new System.Drawing.Rectangle();

            //Check just to see whether its on a populated string, not the Header&RowSelector
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
            {
                if ((e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    // Scaling by the largest depth makes the deepest well fill the cell. For a
                    // 160-pixel cell, max 24.5 and depth 9.8, the scale is about 6.53 and the bar
                    // is 64 pixels wide.
                    scale = (e.CellBounds.Width) / dataDepth.Max();
                                       
                    if (reverse)
                    {
                        // Mirrors the row order of dataPopulate so each bar matches the numbers
                        // beside it.
                        Bar.Width = (int)(dataDepth[dataGridView1.RowCount -1 -e.RowIndex] * scale);
                    }
                    else
                    {
                        Bar.Width = (int)(dataDepth[e.RowIndex] * scale);
                    }
                    Bar.Height = e.CellBounds.Height;
                    Bar.X = e.CellBounds.X + e.CellBounds.Width- Bar.Width;
                    Bar.Y = e.CellBounds.Y;

                    e.Graphics.FillRectangle(Brushes.SaddleBrown, e.CellBounds);
                    e.Graphics.FillRectangle(Brushes.White, Bar);

                    DataGridViewPaintParts paintParts = e.PaintParts & ~DataGridViewPaintParts.Background;
                    e.Paint(e.ClipBounds, paintParts);
                    e.Handled = true;

                }
            }
        } 
        #endregion

        private void cbox_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the flag; the grid order changes on the next refresh.
            diffuser.isReverse = cbox_Reverse.Checked;
        }

        private void cbox_phase_CheckedChanged(object sender, EventArgs e)
        {
            diffuser.isInPhase = !cbox_phase.Checked;
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            refreshDiffuser();
        }

        private void Form1_DoubleClick(object sender, EventArgs e)
        {
            refreshDiffuser();
        }

        private void tc_df_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or Tab on the tab control rebuilds the design.
            if (e.KeyChar == '\r' || e.KeyChar == '\t')
                refreshDiffuser();
        }

        private void cbox_phase_Click(object sender, EventArgs e)
        {
            refreshDiffuser();
        }

        private void nud_PQ_ValueChanged(object sender, EventArgs e)
        {
            // The bit string is (p-1)/2 digits long, and the text is "1", then the bits, then the
            // bits reversed, so it has p characters. For p = 7 and value 3, "011" gives "1011110".
            string bin = ToBinary((long)nud_PQ.Value, (diffuser.PrimeNumber-1)/2);
            tb_PQ.Text = "1" + bin;
            for (int i = 0; i < bin.Length; i++)
            {
                tb_PQ.Text+= bin.Substring(bin.Length-1-i, 1);
            }
        }
    }
}
