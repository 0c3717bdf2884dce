/*
 * Drives the main window through its add dialog, then checks the cell grid it builds, the pixels
 * drawn in its plot panels and its scattering response. Send adds one component; Paint and Count
 * turn a panel into a bitmap and count pixels of given colours, so a render can be compared before
 * and after a control changes. Each test gets a fresh window from MainWindowTest.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Schroeder_Diffuser_Builder_1D;
using Schroeder_Diffuser_Builder_2D;
using Xunit;

/// <summary>
/// The 3D view of the shown component and its scattering response.
/// </summary>
public class ViewTests : MainWindowTest
{
    /// <summary>
    /// Clicking btn_add leaves the dialog in mw.frm1; tab picks the dialog page, and the dialog is
    /// returned after btn_send and button3 are clicked.
    /// </summary>
    Form1 Send(string prime, decimal frequency, decimal width, int tab)
    {
        Gui.Click(mw, "btn_add");
        Form1 f = mw.frm1;
        Gui.Find<TabControl>(f, "tc_df").SelectedIndex = tab;
        f.cb_p.SelectedItem = prime;
        Gui.Find<NumericUpDown>(f, "nud_f0").Value = frequency;
        Gui.Find<NumericUpDown>(f, "nud_w").Value = width;
        Gui.Click(f, "btn_send");
        Gui.Click(f, "button3");
        return f;
    }

    static Bitmap Paint(Panel panel)
    {
        // The bitmap takes the panel's size, so the whole panel is drawn into it.
        var bmp = new Bitmap(panel.Width, panel.Height);
        panel.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
        return bmp;
    }

    static int Count(Bitmap bmp, params Color[] colors)
    {
        // Colours are compared by ARGB because Color equality also compares how the colour was
        // named; a pixel matching several colours still counts once.
        int n = 0;
        for (int x = 0; x < bmp.Width; x++)
            for (int y = 0; y < bmp.Height; y++)
                if (colors.Any(c => c.ToArgb() == bmp.GetPixel(x, y).ToArgb())) n++;
        return n;
    }

    static float Radius(Point3 p)
    {
        // Only X, Y and Z are used; the fourth coordinate is ignored.
        return (float)Math.Sqrt(p.X * p.X + p.Y * p.Y + p.Z * p.Z);
    }

    [Fact]
    public void ShowsTheSelectedOrLastComponentAsItsGrid()
    {
        Panel plot = Gui.Find<Panel>(mw, "PlotPanel1");
        // With no component sent, the plot has no brown pixels.
        Assert.Equal(0, Count(Paint(plot), Color.Brown, Color.SaddleBrown));

        // Nothing is selected in the list, so the last component sent (prime 5, width 4) is the
        // one shown.
        Send("7", 500, 5, 1);
        Send("5", 700, 4, 0);
        var qrd = new QrdGrid { Prime = 5, DesignFrequency = 700, Width = 4, isInPhase = true };
        qrd.maker();
        Assert.Equal(new[] { 5, 5, 3 }, new[] { mw.allCell.GetLength(0), mw.allCell.GetLength(1), mw.allCell.GetLength(2) });
        Assert.Equal(qrd.maxD, mw.maxDCell);
        Assert.Equal(qrd.WellDepths[1, 2], mw.allCell[1, 2, 0]);
        // Cell centres step by the width: x is (i-2)*4 and y is (2-j)*4, so index 0 gives -8 on x
        // and +8 on y, and index 4 gives the opposite.
        Assert.Equal(new[] { -8.0, 8.0, 8.0, -8.0 }, new[] { mw.allCell[0, 0, 1], mw.allCell[4, 0, 1], mw.allCell[0, 0, 2], mw.allCell[0, 4, 2] });
        Assert.True(Count(Paint(plot), Color.Brown, Color.SaddleBrown) > 500);

        var grid = Gui.Find<DataGridView>(mw, "dataGridView1");
        // Selecting the first row switches the view to the prime 7 component, whose grid has 6
        // rows.
        grid.Rows[0].Selected = true;
        var prd = new PrdGrid { Prime = 7, PrimitiveRoot = 3, DesignFrequency = 500, Width = 5, isInPhase = true };
        prd.maker();
        Assert.Equal(6, mw.allCell.GetLength(0));
        Assert.Equal(prd.maxD, mw.maxDCell);
    }

    [Fact]
    public void ControlsTurnTheViewAndSwitchFinsAndSurface()
    {
        Send("7", 500, 5, 0);
        Panel plot1 = Gui.Find<Panel>(mw, "PlotPanel1"), plot2 = Gui.Find<Panel>(mw, "PlotPanel2");
        // These are the default view angles before any track bar moves.
        Assert.Equal(-37f, mw.azimuth);
        Assert.Equal(30f, mw.elevation);

        Gui.Find<TrackBar>(mw, "tb_azimuth").Value = 120;
        Gui.Find<TrackBar>(mw, "tb_elevation").Value = -20;
        // Moving a track bar updates both the window's angle and the plot's.
        Assert.Equal(new[] { 120f, 120f, -20f, -20f }, new[] { mw.azimuth, mw.cs.Azimuth, mw.elevation, mw.cs.Elevation });
        // a point on +x turns to the viewer's right and, seen from below, up the screen
        Point3 p = new Point3(1, 0, 0, 1) * mw.ViewMatrix;
        Assert.Equal(Math.Cos(120 * Math.PI / 180), p.X, 5);
        Assert.Equal(-Math.Sin(-20 * Math.PI / 180) * Math.Sin(120 * Math.PI / 180), p.Y, 5);

        int plain = Count(Paint(plot1), Color.Brown, Color.SaddleBrown);
        Gui.Find<CheckBox>(mw, "cbox_fin").Checked = true;
        // Turning fins on changes how many brown pixels are drawn.
        Assert.NotEqual(plain, Count(Paint(plot1), Color.Brown, Color.SaddleBrown));

        Bitmap mesh = Paint(plot2);
        Gui.Find<CheckBox>(mw, "cbox_surface").Checked = true;
        Bitmap surface = Paint(plot2);
        // Switching to the surface removes more than 1000 white pixels.
        Assert.True(Count(surface, Color.White) < Count(mesh, Color.White) - 1000);
        // the surface fills every quad that the mesh outlines
        int bare = 0;
        for (int x = 0; x < mesh.Width; x++)
            for (int y = 0; y < mesh.Height; y++)
                if (mesh.GetPixel(x, y).ToArgb() != Color.White.ToArgb() && surface.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) bare++;
        Assert.Equal(0, bare);
    }

    [Fact]
    public void ResponseLiesInTheUnitHemisphereAndPeaksAlongZOnlyWhenEveryWellIsAWholeTurn()
    {
        Send("7", 1000, 10, 0);
        // For prime 7, 7000 is seven times the 1000 design frequency.
        DataSeries design = mw.response(1000);
        DataSeries flat = mw.response(7000);
        foreach (DataSeries ds in new[] { design, flat })
        {
            float[] radii = ds.PointArray.Cast<Point3>().Select(Radius).ToArray();
            // Each response has a largest radius of 1, and every point lies on or above z = 0.
            Assert.All(radii, r => Assert.InRange(r, 0f, 1.00001f));
            Assert.Equal(1f, radii.Max(), 5);
            Assert.All(ds.PointArray.Cast<Point3>(), q => Assert.True(q.Z >= -1e-6));
        }
        // theta 90 and phi 0 is +z
        Assert.Equal(1f, Radius(flat.PointArray[9, 9]), 5);
        // At the design frequency, the point along +z stays below 0.96.
        Assert.True(Radius(design.PointArray[9, 9]) < 0.96f);
    }
}
