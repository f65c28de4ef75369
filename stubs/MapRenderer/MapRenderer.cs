// Stand-in for the map component's renderer: a plain control that paints what MapControl gives it
// on a longitude and latitude grid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>A track to draw: points in longitude and latitude, each with its colour.</summary>
	public class MapTrack
	{
		public string Label = "";
		public List<PointF> Points = new List<PointF>();
		public List<Color> Colors = new List<Color>();
		public bool Highlight;
	}

	public class MapRenderer : System.Windows.Forms.Control
	{
		/// <summary>The area shown: X west, Y south, Width and Height in degrees.</summary>
		public RectangleF Extent = new RectangleF(-110, 0, 100, 50);
		public List<MapTrack> Tracks = new List<MapTrack>();
		/// <summary>Rows with City, Latitude and Longitude.</summary>
		public DataTable Cities;
		/// <summary>Rows with Latitude and Longitude.</summary>
		public DataTable Points;
		/// <summary>A polygon in longitude and latitude, or null.</summary>
		public PointF[] Cone;

		public MapRenderer()
		{
			DoubleBuffered = true;
			BackColor = Color.LightSteelBlue;
		}

		public void Redraw()
		{
			Invalidate();
		}

		/// <summary>The longitude (X) and latitude (Y) under a point of the control.</summary>
		public PointF ToLonLat(Point p)
		{
			return new PointF(Extent.X + p.X * Extent.Width / Math.Max(1, Width),
				Extent.Bottom - p.Y * Extent.Height / Math.Max(1, Height));
		}

		private PointF ToScreen(PointF lonLat)
		{
			return new PointF((lonLat.X - Extent.X) * Width / Extent.Width,
				(Extent.Bottom - lonLat.Y) * Height / Extent.Height);
		}

		private PointF ToScreen(DataRow row)
		{
			return ToScreen(new PointF(Convert.ToSingle(row["Longitude"]), Convert.ToSingle(row["Latitude"])));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			float step = Extent.Width > 40 ? 10 : Extent.Width > 8 ? 2 : 0.5f;
			using (Pen gridPen = new Pen(Color.SlateGray))
			{
				for (float lon = (float)Math.Ceiling(Extent.X / step) * step; lon <= Extent.Right; lon += step)
				{
					float x = ToScreen(new PointF(lon, 0)).X;
					g.DrawLine(gridPen, x, 0, x, Height);
					g.DrawString(lon + "°", Font, Brushes.DimGray, x + 2, 2);
				}
				for (float lat = (float)Math.Ceiling(Extent.Y / step) * step; lat <= Extent.Bottom; lat += step)
				{
					float y = ToScreen(new PointF(0, lat)).Y;
					g.DrawLine(gridPen, 0, y, Width, y);
					g.DrawString(lat + "°", Font, Brushes.DimGray, 2, y + 2);
				}
			}
			if (Cone != null && Cone.Length > 2)
			{
				using (Brush coneBrush = new SolidBrush(Color.FromArgb(90, Color.White)))
					g.FillPolygon(coneBrush, Array.ConvertAll(Cone, ToScreen));
			}
			foreach (MapTrack track in Tracks)
			{
				PointF[] points = track.Points.ConvertAll(ToScreen).ToArray();
				if (points.Length > 1)
				{
					using (Pen trackPen = new Pen(track.Highlight ? Color.Black : Color.DimGray, track.Highlight ? 3 : 1))
						g.DrawLines(trackPen, points);
				}
				for (int i = 0; i < points.Length; i++)
				{
					using (Brush markBrush = new SolidBrush(track.Colors[i]))
						g.FillEllipse(markBrush, points[i].X - 4, points[i].Y - 4, 8, 8);
				}
				if (points.Length > 0)
					g.DrawString(track.Label, Font, Brushes.Black, points[points.Length - 1].X + 6, points[points.Length - 1].Y - 6);
			}
			if (Cities != null)
			{
				foreach (DataRow city in Cities.Rows)
				{
					PointF p = ToScreen(city);
					g.FillRectangle(Brushes.DarkGreen, p.X - 3, p.Y - 3, 6, 6);
					g.DrawString(city["City"].ToString(), Font, Brushes.DarkGreen, p.X + 5, p.Y - 6);
				}
			}
			if (Points != null)
			{
				foreach (DataRow origin in Points.Rows)
				{
					PointF p = ToScreen(origin);
					g.DrawEllipse(Pens.Purple, p.X - 5, p.Y - 5, 10, 10);
					g.DrawLine(Pens.Purple, p.X - 5, p.Y, p.X + 5, p.Y);
					g.DrawLine(Pens.Purple, p.X, p.Y - 5, p.X, p.Y + 5);
				}
			}
		}
	}
}
