using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELDAVIK.Business;

namespace SELDAVIK
{
	/// <summary>The map tab: the storms, cities and points of origin drawn over a longitude and latitude grid.</summary>
	public class MapControl : System.Windows.Forms.UserControl
	{
		public enum ZoomInOnStormsType { activeStorm, allStorms }

		public MapRenderer Map = new MapRenderer();
		public MapPopup Popup = new MapPopup();
		public Storms StormsOnMap = new Storms();
		public bool AutoZoomToActiveStorm = true;
		public string ProxyAddress = "";
		public int ProxyPort = 0;
		public string LastRegionOpenedForCoordinates = "Atlantic";
		public bool ActiveStormNeedsSaving = false;
		public string ActiveStorm = "";
		/// <summary>The active storm's latest fix; null while no storm is active.</summary>
		public StormPosition currentPositionRow;
		/// <summary>The cities to show, with City, Latitude and Longitude.</summary>
		public DataTable Cities;
		/// <summary>The NameYear of the forecast track drawn as a cone, or null.</summary>
		private string coneStorm;
		private DataTable pointsOfOriginTable = new DataTable();

		public MapControl()
		{
			Map.Dock = DockStyle.Fill;
			Map.Points = pointsOfOriginTable;
			Map.MouseClick += Map_MouseClick;
			Popup.TopLevel = false;
			Popup.Dock = DockStyle.Bottom;
			Map.Controls.Add(Popup);
			Popup.Show();
			Controls.Add(Map);
		}

		/// <summary>The points of origin drawn on the map, by their Latitude and Longitude columns.</summary>
		public DataTable PointsOfOriginTable
		{
			get { return pointsOfOriginTable; }
			set { pointsOfOriginTable = value; Map.Points = value; }
		}

		/// <summary>
		/// Picks the forecast track of the storm: a storm on the map whose NameYear starts with the
		/// storm's and holds FORECAST. With none, no cone is drawn.
		/// </summary>
		public void SelectConeOfUncertainty(string nameYear)
		{
			Storm forecast = StormsOnMap.FirstOrDefault(s => s.NameYear != nameYear && s.NameYear.StartsWith(nameYear) && s.NameYear.ToUpper().Contains("FORECAST"));
			coneStorm = forecast?.NameYear;
		}

		/// <summary>Hands every storm, the cities and the points of origin to the map, and redraws it.</summary>
		public void drawLayers()
		{
			Map.Tracks.Clear();
			foreach (Storm storm in StormsOnMap)
			{
				MapTrack track = new MapTrack { Label = storm.NameYear, Highlight = storm.NameYear == ActiveStorm };
				foreach (StormPosition position in storm.Positions)
				{
					track.Points.Add(new PointF((float)position.Longitude, (float)position.Latitude));
					track.Colors.Add(position.Type == 2 ? Color.Red : position.Type == 1 ? Color.Orange : Color.Yellow);
				}
				Map.Tracks.Add(track);
			}
			Storm cone = coneStorm == null ? null : StormsOnMap[coneStorm];
			Map.Cone = cone == null ? null : ConeAround(cone.Positions);
			Map.Cities = Cities;
			Map.Redraw();
		}

		/// <summary>A cone along the track, half a degree wide at its start and widening by half a degree a fix.</summary>
		private static PointF[] ConeAround(List<StormPosition> track)
		{
			if (track.Count < 2)
				return null;
			List<PointF> left = new List<PointF>();
			List<PointF> right = new List<PointF>();
			for (int i = 0; i < track.Count; i++)
			{
				StormPosition from = track[Math.Max(0, i - 1)];
				StormPosition to = track[Math.Min(track.Count - 1, i + 1)];
				double dx = to.Longitude - from.Longitude, dy = to.Latitude - from.Latitude;
				double length = Math.Max(1e-9, Math.Sqrt(dx * dx + dy * dy));
				double radius = 0.5 * (i + 1);
				double nx = -dy / length * radius, ny = dx / length * radius;
				left.Add(new PointF((float)(track[i].Longitude + nx), (float)(track[i].Latitude + ny)));
				right.Add(new PointF((float)(track[i].Longitude - nx), (float)(track[i].Latitude - ny)));
			}
			right.Reverse();
			return left.Concat(right).ToArray();
		}

		/// <summary>Shows the storms (all, or the active one) with a margin of two degrees.</summary>
		public void ZoomInOnStorms(ZoomInOnStormsType zoomType)
		{
			List<StormPosition> positions = StormsOnMap
				.Where(s => zoomType == ZoomInOnStormsType.allStorms || s.NameYear == ActiveStorm)
				.SelectMany(s => s.Positions).ToList();
			if (positions.Count == 0)
				return;
			double west = positions.Min(p => p.Longitude) - 2, east = positions.Max(p => p.Longitude) + 2;
			double south = positions.Min(p => p.Latitude) - 2, north = positions.Max(p => p.Latitude) + 2;
			Map.Extent = new RectangleF((float)west, (float)south, (float)(east - west), (float)(north - south));
		}

		/// <summary>Opens USGS imagery at the clicked longitude and latitude.</summary>
		private void Map_MouseClick(object sender, MouseEventArgs e)
		{
			PointF lonLat = Map.ToLonLat(e.Location);
			using (TerraServer terraServer = new TerraServer())
			{
				terraServer.Longitude = lonLat.X;
				terraServer.Latitude = lonLat.Y;
				terraServer.ShowDialog(FindForm());
			}
		}
	}
}
