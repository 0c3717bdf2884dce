/*
 * Renders three kinds of 3D picture onto a GDI+ Graphics: a diffuser made of hatched boxes, one
 * per cell, and mesh or filled-surface plots of a data series with a colour bar. Each 3D point is
 * multiplied by the scale matrix and then by the azimuth/elevation matrix, and
 * mainW.initializeOrigin turns the result's X and Y into screen coordinates. Depth is dropped, so
 * what hides what comes only from drawing order. Both AddChart overloads store their two matrices
 * in shared fields before any projection, so every helper uses the matrices from the latest call.
 * Mesh, surface and colour-bar colours all come from CMap through AddColor.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Schroeder_Diffuser_Builder_2D
{
	/// <summary>
	/// Holds drawing options and the current view matrices; the owning window supplies the view
	/// angles, well depth, fonts, panels and the screen mapping.
	/// </summary>
	public class DrawChart
	{
		private mainWindow mainW;

		private ChartTypeEnum chartType;

		/// <summary>
		/// Read only by AddMesh: when false, each quad is filled white before its outline is drawn,
		/// so later quads cover the lines of earlier ones.
		/// </summary>
		private bool isHiddenLine = true;

		/// <summary>
		/// Colour table read by AddColor: one row per colour, with columns 1, 2 and 3 taken as red,
		/// green and blue. It must be set before any mesh, surface or colour-bar drawing.
		/// </summary>
		private int[,] cmap;

		/// <summary>
		/// View matrix, applied after mScale; taken from the window at construction and replaced on
		/// each AddChart call.
		/// </summary>
		Matrix3 mAE;

		Matrix3 mScale;

		/// <summary>
		/// When true, each side or top face of a diffuser cell also gets a translucent grey panel
		/// reaching up to the height maxDCell.
		/// </summary>
		private bool showFin = false;


		public DrawChart(mainWindow mw)
		{
			mainW = mw;
			mAE = mainW.ViewMatrix;
			mScale = mainW.mScale1;
		}


		public bool IsHiddenLine
		{
			get {return this.isHiddenLine;}
			set {this.isHiddenLine = value;}
		}



		public bool ShowFin
		{
			get {return this.showFin;}
			set {this.showFin = value;}
		}

		/// <summary>
		/// 2D array to store colormap
		/// </summary>
		public int[,] CMap
		{
			get {return cmap;}
			set {cmap = value;}
		}


		/// <summary>
		/// Type of 3D chart
		/// </summary>
		public ChartTypeEnum ChartType
		{
			get {return this.chartType;}
			set {this.chartType = value;}
		}

		/// <summary>
		/// Diffuser has no case in the data-series AddChart; diffuser drawing is chosen by calling
		/// the overload that takes a cell array.
		/// </summary>
		public enum ChartTypeEnum {Mesh,Surface, Diffuser};


		#region Draw Diffuser
		/// <summary>
		/// Draws a 3D diffuser from its cell array
		/// </summary>
		public void AddChart(Graphics g, double[,,] allCell, ChartStyle cs, Matrix3 m1, Matrix3 m2)
		{
			// The matrices must be stored first, because get2DPoints reads these fields rather
			// than parameters.
			mAE = m1;
			mScale = m2;

			AddDiffuser(g, allCell);
		}


		/// <summary>
		/// Draws every cell as a box. Nothing is depth-sorted, so later polygons simply paint over
		/// earlier ones. The view angles therefore choose both the order in which cells are visited
		/// and which three faces each cell gets.
		/// </summary>
		private void AddDiffuser(Graphics g, double[,,] allCell)
		{


			// Empty arrays return early. Beyond that, at least two rows are needed, because the
			// cell width is read from rows 0 and 1.
			if (allCell == null || allCell.GetLength(0) == 0) return;

			Pen outlineP;

			PointF[] outline2 = null;

			// Cell width is the step in x (slot 1) between the first two cells of column 0, and
			// each box is this wide in both x and y; x values 0.05 and 0.10 give a dCell of 0.05.
			float dCell = (float)(allCell[1, 0, 1] - allCell[0, 0, 1]);

			bool east = false;
			bool west = false;
			bool north = false;
			bool south = false;

			bool northwest = false;
			bool northeast = false;
			bool southwest = false;
			bool southeast = false;

			float az = mainW.azimuth;
			float el = mainW.elevation;

			// Azimuth picks one of four 90-degree bands, named east, south, west and north;
			// azimuth 45 sets west. A value outside -180..180 sets none, and then no branch below
			// draws anything.
			if (az >= -180 && az < -90) east = true;
			else if (az >= -90 && az < 0) south = true;
			else if (az >= 0 && az < 90) west = true;
			else if (az >= 90 && az <= 180) north = true;


			// Elevation is split the same way into four bands that reuse compass-corner names;
			// elevation 30 gives northwest.
			if (el >= -180 && el < -90) southeast = true;
			else if (el >= -90 && el < 0) northeast = true;
			else if (el >= 0 && el < 90) northwest = true;
			else if (el >= 90 && el <= 180) southwest = true;


			outlineP = new Pen(Color.Black);

			for (int i = 0;i < allCell.GetLength(0);i++)
			{
				for (int j = 0;j < allCell.GetLength(1);j++)
				{

					int ii = i;
					int jj = j;

					// Each of the 16 band pairs reverses i, j, both or neither, and picks bottom
					// or top, left or right, and front or back. Azimuth 45 with elevation 30
					// (west, northwest) walks cells in natural order and draws top, right, then
					// back. In every branch the horizontal face is painted first and the
					// front/back face last.
					if (east && southeast)
					{
						ii = i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (east && northeast)
					{
						// Reversal maps i = 0 to the last row, so a 10-row array is visited from
						// index 9 down to 0.
						ii = allCell.GetLength(0)-1-i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (east && northwest)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (east && southwest)
					{
						ii = i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (south && southeast)
					{
						ii = i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (south && northeast)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (south && northwest)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (south && southwest)
					{
						ii = i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (west && southeast)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (west && northeast)
					{
						ii = i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (west && northwest)
					{
						ii = i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (west && southwest)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (north && southeast)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
					else if (north && northeast)
					{
						ii = i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawBottom(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (north && northwest)
					{
						ii = i;
						jj = allCell.GetLength(1)-1-j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawRight(outline2, outlineP, g);
						drawFront(outline2, outlineP, g);
					}
					else if (north && southwest)
					{
						ii = allCell.GetLength(0)-1-i;
						jj = j;
						outline2 = get2DPoints(allCell, ii, jj, dCell);
						drawTop(outline2, outlineP, g);
						drawLeft(outline2, outlineP, g);
						drawBack(outline2, outlineP, g);
					}
				}
			}

			// One pen serves all cells and is disposed once, after both loops.
			outlineP.Dispose();

		}

		/// <summary>
		/// Builds the 12 corners of one cell and projects them. Points 0-7 form the box between z =
		/// 0 and z = depth: 0, 1, 5 and 6 lie at depth, and 2, 3, 4 and 7 lie at 0. Points 0-3 are
		/// on the y + w/2 side and 4-7 on the y - w/2 side. Points 8-11 repeat the four corners at
		/// z = maxDCell for the fins. Every draw method indexes into this layout.
		/// </summary>
		private PointF[] get2DPoints(double[,,] allCell, int ii, int jj, float w)
		{
			Point3[] pt = new Point3[12];
			float x, y, z, depth;

			// Cell slots: 1 and 2 are the x and y of the cell centre, and slot 0 is subtracted
			// from maxDCell to give the box height; maxDCell 0.2 with slot 0 equal to 0.05 gives a
			// depth of 0.15.
			x = (float)allCell[ii, jj, 1];
			y = (float)allCell[ii, jj, 2];
			z = (float)mainW.maxDCell;
			depth = z - (float)allCell[ii, jj, 0];

			pt[0] = new Point3(x-w/2, y+w/2, depth, 1);
			pt[1] = new Point3(x+w/2, y+w/2, depth, 1);
			pt[2] = new Point3(x+w/2, y+w/2, 0, 1);
			pt[3] = new Point3(x-w/2, y+w/2, 0, 1);
			pt[4] = new Point3(x-w/2, y-w/2, 0, 1);
			pt[5] = new Point3(x-w/2, y-w/2, depth, 1);
			pt[6] = new Point3(x+w/2, y-w/2, depth, 1);
			pt[7] = new Point3(x+w/2, y-w/2, 0, 1);
			pt[8] = new Point3(x+w/2, y-w/2, z, 1);
			pt[9] = new Point3(x-w/2, y-w/2, z, 1);
			pt[10] = new Point3(x-w/2, y+w/2, z, 1);
			pt[11] = new Point3(x+w/2, y+w/2, z, 1);

			PointF[] outline2 = new PointF[pt.Length];
			for (int k = 0; k < pt.Length; k++)
			{                
				// Scale is applied before the view matrix, with the point on the left of both
				// products; only X and Y reach screen coordinates.
				pt[k] = pt[k] * mScale * mAE;
				outline2[k] = mainW.initializeOrigin(pt[k].X,pt[k].Y);                
             }
			return outline2;
		}

		/// <summary>
		/// Fills the y - w/2 side face (points 4-7). With fins on, it then adds the translucent
		/// panel on that side, running from z = 0 to maxDCell.
		/// </summary>
		private void drawBack(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.WideDownwardDiagonal, Color.Brown, Color.SaddleBrown);
			PointF[] outline = new PointF[]{outline2[6],outline2[7],outline2[4],outline2[5]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
			if (!ShowFin) return;
			// An alpha of 80 out of 255 keeps the fins see-through, so the hatched faces behind
			// them stay visible.
			SolidBrush finB = new SolidBrush(Color.FromArgb(80, Color.LightGray));
			outline = new PointF[]{outline2[9],outline2[8],outline2[7],outline2[4]};
			g.FillPolygon(finB, outline);
			g.DrawPolygon(outlineP, outline);
			finB.Dispose();
		}

		/// <summary>
		/// Same as drawBack, but for the y + w/2 side (points 0-3, with fin points 10, 11, 2 and
		/// 3).
		/// </summary>
		private void drawFront(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.WideDownwardDiagonal, Color.Brown, Color.SaddleBrown);
			PointF[] outline = new PointF[]{outline2[0],outline2[1],outline2[2],outline2[3]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
			if (!ShowFin) return;
			SolidBrush finB = new SolidBrush(Color.FromArgb(80, Color.LightGray));
			outline = new PointF[]{outline2[10],outline2[11],outline2[2],outline2[3]};
			g.FillPolygon(finB, outline);
			g.DrawPolygon(outlineP, outline);
			finB.Dispose();
		}

		/// <summary>
		/// Draws the x + w/2 side. Its hatch runs along the other diagonal from the front and back
		/// faces, which tells the two side directions apart.
		/// </summary>
		private void drawRight(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.WideUpwardDiagonal, Color.Brown, Color.SaddleBrown);
			PointF[] outline = new PointF[]{outline2[1],outline2[6],outline2[7],outline2[2]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
			if (!ShowFin) return;
			SolidBrush finB = new SolidBrush(Color.FromArgb(80, Color.LightGray));
			outline = new PointF[]{outline2[8],outline2[11],outline2[2],outline2[7]};
			g.FillPolygon(finB, outline);
			g.DrawPolygon(outlineP, outline);
			finB.Dispose();
		}

		/// <summary>
		/// Draws the x - w/2 side, mirroring drawRight.
		/// </summary>
		private void drawLeft(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.WideUpwardDiagonal, Color.Brown, Color.SaddleBrown);
			PointF[] outline = new PointF[]{outline2[5],outline2[4],outline2[3],outline2[0]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
			if (!ShowFin) return;
			SolidBrush finB = new SolidBrush(Color.FromArgb(80, Color.LightGray));
			outline = new PointF[]{outline2[10],outline2[9],outline2[4],outline2[3]};
			g.FillPolygon(finB, outline);
			g.DrawPolygon(outlineP, outline);
			finB.Dispose();
		}

		/// <summary>
		/// Fills the z = 0 face; unlike the other faces, it never adds a fin.
		/// </summary>
		private void drawBottom(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.DarkHorizontal, Color.SandyBrown, Color.Peru);
			PointF[] outline = new PointF[]{outline2[3],outline2[2],outline2[7],outline2[4]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
		}

		/// <summary>
		/// Fills the z = depth face; its fin is the translucent square at z = maxDCell covering the
		/// whole cell.
		/// </summary>
		private void drawTop(PointF[] outline2, Pen outlineP, Graphics g)
		{
			HatchBrush b = new HatchBrush(HatchStyle.DarkHorizontal, Color.SandyBrown, Color.Peru);
			PointF[] outline = new PointF[]{outline2[0],outline2[1],outline2[6],outline2[5]};
			g.FillPolygon(b, outline);
			g.DrawPolygon(outlineP, outline);
			b.Dispose();
			if (!ShowFin) return;
			SolidBrush finB = new SolidBrush(Color.FromArgb(80, Color.LightGray));
			outline = new PointF[]{outline2[9],outline2[8],outline2[11],outline2[10]};
			g.FillPolygon(finB, outline);
			g.DrawPolygon(outlineP, outline);
			finB.Dispose();
		}
		#endregion


		#region Draw Surface of 3D Chart
		/// <summary>
		/// Add a data-series to an 3D chart
		/// </summary>
		public void AddChart(Graphics g, DataCollection dcl, ChartStyle cs, Matrix3 m1, Matrix3 m2)
		{
			// Returns early when there is no collection or no series. Only the first visible
			// series is drawn, and nothing is drawn if none is visible.
			if (dcl == null || dcl.DataSeriesList.Count < 1) return;

			mAE = m1;
			mScale = m2;

			DataSeries ds = null;
			for (int i = 0; i < dcl.DataSeriesList.Count; i++) 
			{
				if (((DataSeries)dcl.DataSeriesList[i]).IsVisible) 
				{
					ds = (DataSeries)dcl.DataSeriesList[i];
					break;
				}
			}
			if (ds == null) return;

			// Mesh and Surface differ only in the body they draw; the colour bar and title are
			// painted afterwards, on top of it. Diffuser, or any other value, matches no case and
			// draws nothing.
			switch (ChartType)
			{
				case ChartTypeEnum.Mesh :
					AddMesh(g, ds, cs);
					AddColorBar(g, ds, cs);
					AddTitle(g, ds);
					break;
				case ChartTypeEnum.Surface :
					AddSurface(g, ds, cs);
					AddColorBar(g, ds, cs);
					AddTitle(g, ds);
					break;
			}
		}


		/// <summary>
		/// Centres the name horizontally within a square the size of PlotPanel2's shorter side and
		/// places it three text heights above the panel bottom. The width is measured with the
		/// window font, while the text is drawn in the title font.
		/// </summary>
		private void AddTitle(Graphics g, DataSeries ds)
		{
			SizeF size = g.MeasureString(ds.SeriesName, mainW.Font);
			g.DrawString(ds.SeriesName, mainW.cs.TitleFont, Brushes.Black, new PointF((Math.Min(mainW.PlotPanel2.Width, mainW.PlotPanel2.Height) - size.Width)/2 , mainW.PlotPanel2.Height -size.Height*3));
		}

		/// <summary>
		/// Projects every grid point once, then outlines each quad formed by the neighbours (i, j),
		/// (i, j+1), (i+1, j+1) and (i+1, j); a 5 by 4 grid gives 4 by 3 quads.
		/// </summary>
		private void AddMesh(Graphics g, DataSeries ds, ChartStyle cs)
		{
			Pen outlineP = new Pen(ds.LineStyle.LineColor, ds.LineStyle.Thickness);
			outlineP.DashStyle = ds.LineStyle.Pattern;
			SolidBrush blankB = new SolidBrush(Color.White);
			PointF[] outline = new PointF[4];

			Point3[,] pt = ds.PointArray;
			Point3[,] pt2 = new Point3[pt.GetLength(0), pt.GetLength(1)];
			PointF[,] outline2 = new PointF[pt.GetLength(0), pt.GetLength(1)];

			for (int i = 0; i < pt.GetLength(0); i++)
			{                
				for (int j = 0; j < pt.GetLength(1); j++)
				{                
					// pt2 keeps the unprojected coordinates that AddColor needs, while outline2
					// holds the screen positions.
					pt2[i, j] = new Point3(pt[i, j].X, pt[i, j].Y, pt[i, j].Z, 1);
					outline2[i, j] = mainW.initializeOrigin(pt[i, j] * mScale * mAE);
				}
			}


			// The colour scale is fixed to 0..1, so AddColor expects point lengths in that range;
			// longer vectors clamp to the last colour.
			float zmin = 0;
			float zmax = 1;


			for (int i = 0; i < pt.GetLength(0)-1; i++)
			{
				for (int j = 0; j < pt.GetLength(1)-1; j++)
				{
					int ii = i;
					// For azimuth in -180..0 the rows run backwards: with 5 rows, i = 0..3 gives
					// ii = 3..0, so the painting order flips with the view side.
					if (cs.Azimuth >= -180 && cs.Azimuth < 0)
					{
						ii = pt.GetLength(0)-2-i;
					}

					outline[0] = new PointF(outline2[ii, j].X, outline2[ii, j].Y);
					outline[1] = new PointF(outline2[ii, j+1].X, outline2[ii, j+1].Y);
					outline[2] = new PointF(outline2[ii+1, j+1].X, outline2[ii+1, j+1].Y);
					outline[3] = new PointF(outline2[ii+1, j].X, outline2[ii+1, j].Y);

					if (!IsHiddenLine)
					{
						g.FillPolygon(blankB, outline);
					}

					// When the window's chart style (not the cs argument) has the colour legend
					// on, the pen is replaced for each quad with the colour of its first corner.
					if (mainW.cs.IsColorLegend) 
					{
						Color c = AddColor(cs, pt2[ii, j], zmin, zmax);
						outlineP.Dispose();
						outlineP = new Pen(c, ds.LineStyle.Thickness);
						outlineP.DashStyle = ds.LineStyle.Pattern;
					}

					g.DrawPolygon(outlineP, outline);
				}
			}

			outlineP.Dispose();
			blankB.Dispose();

		}



		/// <summary>
		/// Fills each quad with the CMap colour of its first corner (ii, j) at alpha 160, then
		/// outlines it only when the series line style is visible. Rows are always visited in the
		/// same order, whatever the azimuth.
		/// </summary>
		private void AddSurface(Graphics g, DataSeries ds, ChartStyle cs)
		{

			Pen outlineP = new Pen(ds.LineStyle.LineColor, ds.LineStyle.Thickness);
			outlineP.DashStyle = ds.LineStyle.Pattern;
			SolidBrush colorB = new SolidBrush(Color.White);
			PointF[] outline = new PointF[4];

			Point3[,] pt = ds.PointArray;
			Point3[,] pt2 = new Point3[pt.GetLength(0), pt.GetLength(1)];
			PointF[,] outline2 = new PointF[pt.GetLength(0), pt.GetLength(1)];

			for (int i = 0; i < pt.GetLength(0); i++)
			{                
				for (int j = 0; j < pt.GetLength(1); j++)
				{                
					pt2[i, j] = new Point3(pt[i, j].X, pt[i, j].Y, pt[i, j].Z, 1);
					outline2[i, j] = mainW.initializeOrigin(pt[i, j] * mScale * mAE);
				}
			}

			float zmin = 0;
			float zmax = 1;


			for (int i = 0; i < pt.GetLength(0)-1; i++)
			{
				for (int j = 0; j < pt.GetLength(1)-1; j++)
				{
					int ii = i;

					outline[0] = new PointF(outline2[ii, j].X, outline2[ii, j].Y);
					outline[1] = new PointF(outline2[ii, j+1].X, outline2[ii, j+1].Y);
					outline[2] = new PointF(outline2[ii+1, j+1].X, outline2[ii+1, j+1].Y);
					outline[3] = new PointF(outline2[ii+1, j].X, outline2[ii+1, j].Y);

					Color c = AddColor(cs, pt2[ii, j], zmin, zmax);
					colorB.Dispose();
					colorB = new SolidBrush(c);

					g.FillPolygon(colorB, outline);
					if (ds.LineStyle.IsVisible) g.DrawPolygon(outlineP, outline);
				}
			}

			outlineP.Dispose();
			colorB.Dispose();
		}


		/// <summary>
		/// Add the color bar to the 3D chart
		/// </summary>
		public void AddColorBar(Graphics g, DataSeries ds, ChartStyle cs)
		{
			if (cs.IsColorLegend)
			{
				Pen outlineP = new Pen(Color.Black, 1);
				SolidBrush brush = new SolidBrush(cs.TickColor);
			    StringFormat strFormat = new StringFormat();
			    strFormat.Alignment = StringAlignment.Near;
				SizeF size = g.MeasureString("A", cs.TickFont);

				Point3[] pt = new Point3[64];
				PointF[] outline = new PointF[4];

				float zmin = 0;
				float zmax = 1;
				// There are 64 sample levels, 1/63 apart, and strip i spans level i to level i+1.
				float dz = (zmax-zmin)/(64-1);

				// Placement is in PlotPanel1 pixels: a 600 by 500 panel gives x0 = 500, y0 = 50, w
				// = 24 and h = 400.
				int x0 = 5*mainW.PlotPanel1.Width/6;
				int y0 = mainW.PlotPanel1.Height/10;
				int w = mainW.PlotPanel1.Width/25;
				int h = 8*mainW.PlotPanel1.Height/10;

				for (int i = 0; i < 64; i++)
				{
					pt[i] = new Point3(0, 0, zmin+i*dz, 1);
				}

				for (int i = 0; i < 64-1; i++)
				{
					Color c = AddColor(cs, pt[i], zmin, zmax);
					brush.Dispose();
					brush = new SolidBrush(c);

					// Maps z to y so that zmin sits at y0 + h and zmax at y0; with the numbers
					// above, z = 0.5 gives y = 250.
					float yy1 = y0+h-(pt[i].Z-zmin)*h/(zmax-zmin);
					float yy2 = y0+h-(pt[i+1].Z-zmin)*h/(zmax-zmin);

					outline[0] = new PointF(x0, yy2);
					outline[1] = new PointF(x0+w, yy2);
					outline[2] = new PointF(x0+w, yy1);
					outline[3] = new PointF(x0, yy1);
					g.FillPolygon(brush, outline);

				}
				g.DrawRectangle(outlineP, x0, y0, w, h);

				// Tick length is a tenth of the bar width, drawn inward from both edges.
				float dsPic = 0.1F*w;

				// A step of 0.25 is exact in float, so the loop reaches z = 1 and gives five
				// ticks.
				for (float z = zmin; z <= zmax; z = z+(zmax-zmin)/4)
				{
					float yy = y0+h-(z-zmin)*h/(zmax-zmin);
					g.DrawLine(outlineP, x0, yy, x0+dsPic, yy);
					g.DrawLine(outlineP, x0+w, yy, x0+w-dsPic, yy);

					// The label is MinGraph scaled by 1 - z, so the bottom tick shows MinGraph and
					// the top shows 0; with MinGraph at -40, the tick at 0.25 reads -30.0dB.
					// PadLeft(4) widens shorter numbers so the labels line up.
					g.DrawString((mainW.cs.MinGraph*(1-z)).ToString("0.0").PadLeft(4) + "dB", cs.TickFont, Brushes.Black, new PointF(x0+w+5, yy-size.Height/2), strFormat);
					
				}

				outlineP.Dispose();
				brush.Dispose();
				strFormat.Dispose();
			}
		}


		/// <summary>
		/// Uses the length of the whole point vector, not just Z, as the value. With zmin 0 and
		/// zmax 1, the index is round(1 + (n - 1) * length), clamped to 1..n and shifted to a
		/// 0-based row. For n = 64 and length 0.5 this is round(32.5) = 32, since Math.Round rounds
		/// halves to even, giving row 31.
		/// </summary>
		private Color AddColor(ChartStyle cs, Point3 pt, float zmin, float zmax)
		{
			int n = CMap.GetLength(0);
			float dz = (float)Math.Sqrt(pt.Z*pt.Z+pt.X*pt.X+pt.Y*pt.Y);
			int colorIndex = (int)Math.Round((n*(dz-zmin) + (zmax-dz)) / (zmax-zmin));
			if (colorIndex < 1) colorIndex = 1;
			if (colorIndex > n) colorIndex = n;

			// An alpha of 160 makes every surface, mesh and colour-bar colour partly transparent;
			// column 0 of the row is never read.
			return Color.FromArgb(160, CMap[colorIndex-1, 1], CMap[colorIndex-1, 2], CMap[colorIndex-1, 3]);
		}
		#endregion
	}
}
