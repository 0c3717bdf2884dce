using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Schroeder_Diffuser_Builder_1D;
using Schroeder_Diffuser_Builder_2D;
using Xunit;

/// <summary>
/// The builder's jobs, run through the main window and Form1 as the program opens them.
/// </summary>
public class BuilderTests : MainWindowTest
{
    Form1 OpenBuilder()
    {
        Gui.Click(mw, "btn_add");
        return mw.frm1;
    }

    static string[] Column(DataGridView grid, int column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString().Trim()).ToArray();
    }

    void Send(Form1 f, string prime)
    {
        f.cb_p.SelectedItem = prime;
        Gui.Click(f, "btn_send");
    }

    void SelectRows(params int[] rows)
    {
        var grid = Gui.Find<DataGridView>(mw, "dataGridView1");
        grid.ClearSelection();
        foreach (int r in rows) grid.Rows[r].Selected = true;
    }

    [Fact]
    public void BuildsAQrdWithItsTableAndBars()
    {
        Form1 f = OpenBuilder();
        f.cb_p.SelectedItem = "5";
        Gui.Find<NumericUpDown>(f, "nud_f0").Value = 1000;
        Gui.Find<NumericUpDown>(f, "nud_w").Value = 8;
        f.cb_intCons.SelectedIndex = 1;
        Gui.Click(f, "btn_refresh");
        // residues (n*n + 1) mod 5 = 1, 2, 0, 0, 2, each 344.3 / 1000 / 2 / 5 m deep
        Assert.Equal(new[] { "3.44", "6.89", "0.00", "0.00", "6.89" }, Column(f.dataGridView1, 2));
        Assert.Equal(new[] { "3.44", "0.00", "6.89", "6.89", "0.00" }, Column(f.dataGridView1, 3));
        Assert.Equal(8, f.qrd.WellWidth);

        Gui.Find<CheckBox>(f, "cbox_phase").Checked = true;
        Gui.Find<CheckBox>(f, "cbox_Reverse").Checked = true;
        Gui.Click(f, "btn_refresh");
        // out of phase: 5 minus the residue, listed from the last well
        Assert.Equal(new[] { "10.33", "17.22", "17.22", "10.33", "13.77" }, Column(f.dataGridView1, 2));

        // the schematic bar: brown wood with a white well the depth of the well
        var bmp = new Bitmap(f.dataGridView1.Width, f.dataGridView1.Height);
        f.dataGridView1.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
        Rectangle shallow = f.dataGridView1.GetCellDisplayRectangle(1, 0, false);
        Rectangle deep = f.dataGridView1.GetCellDisplayRectangle(1, 1, false);
        Color wood = bmp.GetPixel(shallow.X + shallow.Width / 4, shallow.Y + shallow.Height / 2);
        Assert.Equal(Color.SaddleBrown.ToArgb(), wood.ToArgb());
        Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(deep.X + 2, deep.Y + deep.Height / 2).ToArgb());
    }

    [Fact]
    public void BuildsAPrdWithItsRootsAndEquations()
    {
        Form1 f = OpenBuilder();
        var tabs = Gui.Find<TabControl>(f, "tc_df");
        tabs.SelectedIndex = 1;
        f.cb_p.SelectedItem = "11";
        Application.DoEvents();
        var roots = Gui.Find<ComboBox>(f, "cb_priR_P");
        Assert.Equal(new[] { "2", "6", "7", "8" }, roots.Items.Cast<string>());
        Assert.Equal("Primitive Root Variation (4)", Gui.Find<Label>(f, "lb_priR_P").Text);

        roots.SelectedItem = "2";
        f.cb_eq.SelectedItem = "Feldman";
        Gui.Click(f, "btn_refresh");
        // powers of 2 mod 11 start 1, 2, 4, 8; Feldman divides by 11
        Assert.Equal(new[] { "3.13", "6.26", "12.52", "25.04" }, Column(f.dataGridView1, 2).Take(4));
        f.cb_eq.SelectedItem = "Cox&D'Antonio";
        Gui.Click(f, "btn_refresh");
        Assert.Equal(new[] { "3.44", "6.89" }, Column(f.dataGridView1, 2).Take(2));
        Assert.Equal(10, f.dataGridView1.RowCount);
    }

    [Fact]
    public void SendAddsInsertsAfterTheSelectionAndOkReplacesTheSelectedRows()
    {
        Form1 f = OpenBuilder();
        Send(f, "3");
        Send(f, "5");
        Send(f, "17");
        Assert.Empty(mw.selR);
        SelectRows(0);
        Send(f, "7");
        Send(f, "11");
        Assert.Equal(new[] { 3, 7, 11, 5, 17 }, mw.dfs.Select(d => d.PrimeNumber));
        Assert.Equal(new[] { "3", "7", "11", "5", "17" }, Column(Gui.Find<DataGridView>(mw, "dataGridView1"), 1));

        // one builder at a time: Edit waits until the open one closes
        Gui.Click(mw, "btn_edit");
        Assert.Same(f, mw.frm1);
        Gui.Click(f, "button3");
        Assert.Null(mw.frm1);

        // the inserts left row 1 (7) highlighted: Edit opens it and OK replaces it alone
        Gui.Click(mw, "btn_edit");
        Form1 edit = mw.frm1;
        Assert.Equal("7", edit.cb_p.SelectedItem);
        Send(edit, "19");
        Assert.Equal(new[] { 3, 19, 11, 5, 17 }, mw.dfs.Select(d => d.PrimeNumber));

        SelectRows(1, 3);
        Gui.Click(mw, "btn_edit");
        Send(mw.frm1, "13");
        Assert.Equal(new[] { 3, 13, 11, 13, 17 }, mw.dfs.Select(d => d.PrimeNumber));
        Assert.Equal(new[] { "3", "13", "11", "13", "17" }, Column(Gui.Find<DataGridView>(mw, "dataGridView1"), 1));
        Assert.Null(mw.frm1);
    }

    [Fact]
    public void EditReopensAPrdOnItsTabWithItsRootAndEquation()
    {
        Form1 f = OpenBuilder();
        Gui.Find<TabControl>(f, "tc_df").SelectedIndex = 1;
        Application.DoEvents();
        Gui.Find<ComboBox>(f, "cb_priR_P").SelectedItem = "5";
        f.cb_eq.SelectedItem = "Feldman";
        Gui.Click(f, "btn_send");
        Gui.Click(f, "button3");
        SelectRows(0);
        Gui.Click(mw, "btn_edit");

        Form1 edit = mw.frm1;
        Assert.Equal(1, Gui.Find<TabControl>(edit, "tc_df").SelectedIndex);
        Assert.Equal("5", Gui.Find<ComboBox>(edit, "cb_priR_P").SelectedItem);
        Assert.Equal("Feldman", edit.cb_eq.SelectedItem);
        Assert.Equal("PRD", Column(Gui.Find<DataGridView>(mw, "dataGridView1"), 0)[0]);
    }

    [Fact]
    public void OptimizerReportsTheBestIntegerConstant()
    {
        Form1 f = OpenBuilder();
        f.cb_p.SelectedItem = "5";
        Gui.Click(f, "btn_refresh");
        Gui.Click(f, "button1");
        var op = Application.OpenForms.OfType<Schroeder_Diffuser_Builder_1D.QRD_Optimizer>().Single();
        Assert.NotNull(op.Icon);
        // for p = 5 the largest residues by constant are 4, 2, 3, 4, 4: the best is 1, with half
        // the depth of constant 0, so half its 500 Hz
        var result = Gui.Find<TextBox>(op, "tb_resultF");
        Assert.StartsWith("    The lowest design frequency is 250 Hz, which could be obtained when interger constant is 1.", result.Text);
        op.rb_d.Checked = true;
        Application.DoEvents();
        Assert.StartsWith("    The minimum depth is 10.28 cm, which could be obtained when interger constant is 1.", result.Text);
        // constant 0 needs 4/5 of half a wavelength: the depth box stays within its limits
        var frequency = Gui.Find<NumericUpDown>(op, "nud_feq");
        frequency.Value = 10000;
        Assert.Equal("1.38", Gui.Find<TextBox>(op, "tb_MaxD").Text);
        Assert.Equal(2.54m, Gui.Find<NumericUpDown>(op, "nud_MaxD").Value);
        frequency.Value = 25;
        Assert.Equal("550.88", Gui.Find<TextBox>(op, "tb_MaxD").Text);
        Assert.Equal(300m, Gui.Find<NumericUpDown>(op, "nud_MaxD").Value);
        // and Optimize Frequency starts from the box's 300 cm
        Gui.Find<RadioButton>(op, "rb_f").Checked = true;
        Assert.Equal("45.91", Gui.Find<TextBox>(op, "tb_freq").Text);

        // 002's copy of the optimizer reads the same builder, here in inches
        f.rb_i.Checked = true;
        var op2 = new Schroeder_Diffuser_Builder_2D.QRD_Optimizer(f);
        Assert.NotNull(op2.Icon);
        Assert.StartsWith("    The lowest design frequency is 250 Hz", Gui.Find<TextBox>(op2, "tb_resultF").Text);
        // the 500 Hz it worked out gives 27.54 cm, shown as 10.84 in
        Gui.Find<RadioButton>(op2, "rb_d").Checked = true;
        var depth2 = Gui.Find<NumericUpDown>(op2, "nud_MaxD");
        Assert.Equal(10.84m, Math.Round(depth2.Value, 2));
        Gui.Find<NumericUpDown>(op2, "nud_feq").Value = 25;
        Assert.Equal("216.88", op2.tb_MaxD.Text);
        Assert.Equal(depth2.Maximum, depth2.Value);
        op2.Dispose();
    }

    [Fact]
    public void UnfinishedDesignsAndFilesSayTheyAreNotAvailable()
    {
        Form1 f = OpenBuilder();
        var tabs = Gui.Find<TabControl>(f, "tc_df");
        var file = (ToolStripMenuItem)f.MainMenuStrip.Items[0];
        var captions = Gui.Messages(() =>
        {
            for (int tab = 2; tab <= 4; tab++) tabs.SelectedIndex = tab;
            foreach (ToolStripItem item in file.DropDownItems) item.PerformClick();
        });
        Assert.Equal(Enumerable.Repeat(mw.mainTitle, 5), captions);
    }

    [Fact]
    public void ImperialUnitsShowInTheListAndInANewBuilder()
    {
        Form1 f = OpenBuilder();
        Gui.Click(f, "btn_send");
        Gui.Click(f, "button3");
        Gui.Find<CheckBox>(mw, "cbox_imperial").Checked = true;
        Assert.True(mw.imperial);
        var grid = Gui.Find<DataGridView>(mw, "dataGridView1");
        Assert.Equal("Well Width (in)", grid.Columns[3].HeaderText);
        Assert.Equal("1.97", grid.Rows[0].Cells[3].Value);

        f = OpenBuilder();
        Assert.True(f.rb_i.Checked);
        Assert.Equal("Well Depth (in)", f.dataGridView1.Columns[2].HeaderText);
        Assert.Equal("7.75", f.dataGridView1.Rows[2].Cells[2].Value.ToString().Trim());
    }
}
