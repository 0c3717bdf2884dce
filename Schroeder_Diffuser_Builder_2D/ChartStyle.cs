/*
 * Draws the decoration layer of a 3D plot: a watermark in the panel corner, coloured axis lines
 * and, for the second plot, rings and arcs. AddChartStyle is the entry point and stores the two
 * matrices it receives, so the private drawing methods work only after it has set them. flag 2
 * selects the second plot, where points pass through mScale and then mAE and are sized against
 * PlotPanel2. Any other flag uses mAE alone with PlotPanel1's width. The remaining fields are
 * settings exposed through plain properties.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Schroeder_Diffuser_Builder_2D
{
    public class ChartStyle
    {
        /// <summary>
        /// Owning window, read for panel sizes, its font, the watermark text and the conversion of
        /// points to drawing coordinates.
        /// </summary>
        private mainWindow mainW;

        /// <summary>
        /// AddGrids draws X rings at radii from XMin+XTick up to XMax in XTick steps, so these
        /// defaults give radii -4 to 5.
        /// </summary>
        private float xMax = 5f;
        private float xMin = -5f;
        private float yMax = 3f;
        private float yMin = -3f;
        private float zMax = 6f;
        private float zMin = -6f;
        private float xTick = 1f;
        private float yTick = 1f;
        private float zTick = 3f;
        private Font tickFont = new Font("Arial Narrow", 8f, FontStyle.Regular);
        private Color tickColor = Color.Black;
        private string title = "My 3D Chart";
        private Font titleFont = new Font("Arial Narrow", 14f, FontStyle.Regular);
        private Color titleColor = Color.Black;
        private string xLabel = "X Axis";
        private string yLabel = "Y Axis";
        private string zLabel = "Z Axis";
        private float elevation = 30f;
        private float azimuth = -37.5f;
        private float minGraph = -60f;
        /// <summary>
        /// Created in the constructor; its colour, thickness and dash pattern set the pen for every
        /// ring and arc in AddGrids.
        /// </summary>
        private LineStyle gridStyle;
        /// <summary>
        /// Only its thickness and pattern reach the drawn axes, because each axis line is given its
        /// own colour.
        /// </summary>
        private LineStyle axisStyle;
        private Font labelFont = new Font("Arial Narrow", 10f, FontStyle.Regular);
        private Color labelColor = Color.Black;

        private bool isXGrid = true;
        private bool isYGrid = true;
        private bool isZGrid = true;
        private bool isColorLegend = false;

        /// <summary>
        /// Applied after mScale when both are used; replaced on every AddChartStyle call.
        /// </summary>
        private Matrix3 mAE;
        /// <summary>
        /// Used only on the flag 2 path, applied before mAE.
        /// </summary>
        private Matrix3 mScale;

        public ChartStyle(mainWindow mw)
        {
            mainW = mw;
            gridStyle = new LineStyle();
            axisStyle = new LineStyle();
        }

        public void AddChartStyle(Graphics g, Matrix3 m1, Matrix3 m2, int flag)
        {
            mAE = m1;
            mScale = m2;

            // Grids are drawn first so the watermark and axes land on top of them.
            if (flag == 2)
            {
                AddGrids(g);
            }
            AddLabels(g, flag);

            AddAxes(g, flag);
        }

        private void AddAxes(Graphics g, int flag)
        {
            Point3[] p = new Point3[7];
            PointF[] pass = new PointF[7];
            float w = 0f;

            // In the flag 2 space the axes reach 1.15, past the radius-1 arcs of the Z grid;
            // otherwise they extend a full panel width from the origin.
            if (flag == 2)
                w = 1.15f;
            else
                w = mainW.PlotPanel1.Width;

            //axes
            p[0] = new Point3(0, 0, 0, 1);
            p[1] = new Point3(w, 0, 0, 1);
            p[2] = new Point3(0, w, 0, 1);
            p[3] = new Point3(0, 0, w, 1);
            p[4] = new Point3(-w, 0, 0, 1);
            p[5] = new Point3(0, -w, 0, 1);
            p[6] = new Point3(0, 0, -w, 1);
            // Transforms the origin and the six axis ends in the same matrix order AddGrids uses,
            // so axes and grid line up.
            for (int i = 0; i < p.Length; i++)
            {
                if (flag == 2)
                {
                    p[i] = p[i] * mScale * mAE;
                    pass[i] = mainW.initializeOrigin(p[i]);
                }
                else
                {
                    p[i] = p[i] * mAE;
                    pass[i] = mainW.initializeOrigin(p[i].X, p[i].Y);
                }
            }
            
            Pen aPen = new Pen(AxisStyle.LineColor, AxisStyle.Thickness);

            // Starts at 1 because pass[0] is the origin. Each line runs from the origin to one
            // end: positive ends use the axis pattern, negative ends are dotted, in red, green and
            // blue at alpha 150 for X, Y and Z.
            for (int i = 1; i < p.Length; i++)
            {
                //plot axes based on x, y, and z colors
                if (i == 1 || i == 4)
                    aPen.Color = Color.FromArgb(150, Color.Red);
                else if (i == 2 || i == 5)
                    aPen.Color = Color.FromArgb(150, Color.Green);
                else if (i == 3 || i == 6)
                    aPen.Color = Color.FromArgb(150, Color.Blue);

                if (i == 1 || i == 2 || i == 3)
                {
                    aPen.DashStyle = axisStyle.Pattern;
                }
                else
                {
                    aPen.DashStyle = DashStyle.Dot;
                }
                g.DrawLine(aPen, pass[0].X, pass[0].Y, pass[i].X, pass[i].Y);
            }

            aPen.Dispose();
        }

        private void AddGrids(Graphics g)
        {
            Pen aPen = new Pen(GridStyle.LineColor, GridStyle.Thickness);
            aPen.DashStyle = GridStyle.Pattern;

            if (IsXGrid == true)
            {
                Point3[] p;
                PointF[] pass;

                // Each pass draws one circle of radius i in the z=0 plane; a negative radius
                // traces the same circle as its absolute value, and 0 collapses to a point.
                for (float i = XMin + XTick; i <= XMax; i += XTick)
                {
                    // 37 points at 10° steps run from 0° to 360°, so the last point meets the
                    // first and DrawLines closes the ring.
                    p = new Point3[37];
                    pass = new PointF[37];

                    for (int j = 0; j < p.Length; j++)
                        p[j] = new Point3(i * (float)Math.Cos(j * 10 * Math.PI / 180), i * (float)Math.Sin(j * 10 * Math.PI / 180), 0, 1);

                    for (int j = 0; j < p.Length; j++)
                    {
                        p[j] = p[j] * mScale * mAE;
                        pass[j] = mainW.initializeOrigin(p[j]);
                    }

                    g.DrawLines(aPen, pass);
                }
            }

            if (IsZGrid == true)
            {
                Matrix3 mSphere = new Matrix3();
                Point3[] p;
                PointF[] pass;

                // Runs exactly once, with i = 1, because the start equals the bound.
                for (float i = 1f; i <= 1f; i += 0.25f)
                {
                    // Seven arcs, with the third Spherical argument at 90, 60, …, -90. Each arc
                    // has 19 points, with the second argument going from 0 to 180 in steps of 10.
                    for (int j = 0; j < 7; j++)
                    {
                        p = new Point3[19];
                        pass = new PointF[19];

                        for (int k = 0; k < p.Length; k++)
                            p[k] = mSphere.Spherical(i, k * 10, (90 - j * 30));

                        for (int k = 0; k < p.Length; k++)
                        {
                            p[k] = p[k] * mScale * mAE;
                            pass[k] = mainW.initializeOrigin(p[k]);
                        }

                        g.DrawLines(aPen, pass);
                    }
                }
            }

            aPen.Dispose();
        }

        private void AddLabels(Graphics g, int flag)
        {
            //watermark
            Font labelF = new Font(mainW.Font.FontFamily, 8f);

            // Measuring first lets the text's bottom-right corner meet the panel's bottom-right
            // corner. For a 400×300 panel and 60×14 text, drawing starts at (340, 286).
            SizeF labelSize = g.MeasureString(mainW.watermark, labelF);

            if (flag == 2)
                g.DrawString(mainW.watermark, 
                    labelF, Brushes.DarkGray, 
                    mainW.PlotPanel2.Width - labelSize.Width,
                    mainW.PlotPanel2.Height - labelSize.Height);
            else
                g.DrawString(mainW.watermark, 
                    labelF, Brushes.DarkGray, 
                    mainW.PlotPanel1.Width - labelSize.Width,
                    mainW.PlotPanel1.Height - labelSize.Height);
                    
            labelF.Dispose();
        }

        public bool IsColorLegend
        {
            get { return isColorLegend; }
            set { isColorLegend = value; }
        }

        public LineStyle AxisStyle
        {
            get { return axisStyle; }
            set { axisStyle = value; }
        }

        public LineStyle GridStyle
        {
            get { return gridStyle; }
            set { gridStyle = value; }
        }

        public Font LabelFont
        {
            get { return labelFont; }
            set { labelFont = value; }
        }

        public Color LabelColor
        {
            get { return labelColor; }
            set { labelColor = value; }
        }

        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }

        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; }
        }

        public Font TickFont
        {
            get { return tickFont; }
            set { tickFont = value; }
        }

        public Color TickColor
        {
            get { return tickColor; }
            set { tickColor = value; }
        }

        public bool IsXGrid
        {
            get { return isXGrid; }
            set { isXGrid = value; }
        }

        public bool IsYGrid
        {
            get { return isYGrid; }
            set { isYGrid = value; }
        }

        /// <summary>
        /// Switches the spherical arcs drawn by AddGrids on or off.
        /// </summary>
        public bool IsZGrid
        {
            get { return isZGrid; }
            set { isZGrid = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string XLabel
        {
            get { return xLabel; }
            set { xLabel = value; }
        }

        public string YLabel
        {
            get { return yLabel; }
            set { yLabel = value; }
        }

        public string ZLabel
        {
            get { return zLabel; }
            set { zLabel = value; }
        }

        public float Elevation
        {
            get { return elevation; }
            set { elevation = value; }
        }

        public float Azimuth
        {
            get { return azimuth; }
            set { azimuth = value; }
        }

        public float MinGraph
        {
            get { return minGraph; }
            set { minGraph = value; }
        }

        public float XMax
        {
            get { return xMax; }
            set { xMax = value; }
        }

        public float XMin
        {
            get { return xMin; }
            set { xMin = value; }
        }

        public float YMax
        {
            get { return yMax; }
            set { yMax = value; }
        }

        public float YMin
        {
            get { return yMin; }
            set { yMin = value; }
        }

        public float ZMax
        {
            get { return zMax; }
            set { zMax = value; }
        }

        public float ZMin
        {
            get { return zMin; }
            set { zMin = value; }
        }

        /// <summary>
        /// Step between successive X ring radii in AddGrids.
        /// </summary>
        public float XTick
        {
            get { return xTick; }
            set { xTick = value; }
        }

        public float YTick
        {
            get { return yTick; }
            set { yTick = value; }
        }

        public float ZTick
        {
            get { return zTick; }
            set { zTick = value; }
        }
    }
}
