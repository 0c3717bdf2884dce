/*
 * Holds one named series of PointF points with a LineStyle; AddPoint appends to an ArrayList that
 * the PointList setter can replace whole.
 */
using System.Collections;
using System.Drawing;
using Schroeder_Diffuser_Builder_2D;

namespace draw_polar_response
{
	public class DataSeries
	{
		/// <summary>
		/// Items come back as object and must be cast to PointF.
		/// </summary>
		private ArrayList pointList;
		private LineStyle lineStyle;
		private string seriesName = "";

		public DataSeries()
		{
			lineStyle = new LineStyle();
			pointList = new ArrayList();
		}	// constructor

		public LineStyle LineStyle
		{
			get{ return lineStyle; }

			set{ lineStyle = value; }
		}

		public ArrayList PointList
		{
			get{ return pointList; }

			set{ pointList = value; }
		}

		public void AddPoint(PointF pt)
		{
			pointList.Add(pt);
		}

		public string SeriesName
		{
			get{ return seriesName; }

			set{ seriesName = value; }
		}
	}	// DataSeries
}
