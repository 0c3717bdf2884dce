/*
 * Holds one drawable series: a name, a visibility flag that starts true, a line style, and its
 * points, kept either in a growable list of Point3 values or in a two-dimensional Point3 grid. The
 * constructor creates the style and an empty list, while the grid stays null until PointArray is
 * assigned.
 */
using System.Collections;

namespace Schroeder_Diffuser_Builder_2D
{
    public class DataSeries
    {
        private ArrayList pointList;
        private LineStyle lineStyle;
        private string seriesName;
        private Point3[,] pointArray;
        private bool isVisible = true;

        #region Properties...

        public DataSeries()
        {
            this.lineStyle = new LineStyle();
            this.pointList = new ArrayList();
        }

        public bool IsVisible
        {
            get { return this.isVisible; }
            set { this.isVisible = value; }
        }

        public string SeriesName
        {
            get { return this.seriesName; }
            set { this.seriesName = value; }
        }

        public Point3[,] PointArray
        {
            get { return this.pointArray; }
            set { this.pointArray = value; }
        }

        public LineStyle LineStyle
        {
            get { return this.lineStyle; }
            set { this.lineStyle = value; }
        }
        public ArrayList PointList
        {
            get { return this.pointList; }
            set { this.pointList = value; }
        }
        #endregion

        /// <summary>
        /// Appends to whatever list PointList holds at the time, so after PointList is set to null
        /// this call throws.
        /// </summary>
        public void AddPoint(Point3 pt)
        {
            this.PointList.Add(pt);
        }
    }
}
