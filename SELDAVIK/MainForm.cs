using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>The main window: the map and NOAA aircraft tabs, the status bar and the menu that opens every screen.</summary>
	public class MainForm : TTEBaseForm
	{
		public StatusBar statusBar = new StatusBar();
		public TabControl tabControlMain = new TabControl();
		public MapControl mapControl1 = new MapControl();
		public NOAAAircraftControl noaaAircraftControl1 = new NOAAAircraftControl();
		public Notifier TTENotifier = new Notifier();
		public MainMenu mainMenu = new MainMenu();

		public MainForm()
		{
			mainFormPtr = this;
			TabPage tabPageMap = new TabPage("Map");
			TabPage tabPageAircraft = new TabPage("NOAA Aircraft");
			mapControl1.Dock = DockStyle.Fill;
			tabPageMap.Controls.Add(mapControl1);
			noaaAircraftControl1.Dock = DockStyle.Fill;
			noaaAircraftControl1.ReconNOAAURL = TTEDir + "\\htm\\ReconNOAA.mht";
			tabPageAircraft.Controls.Add(noaaAircraftControl1);
			tabControlMain.TabPages.Add(tabPageMap);
			tabControlMain.TabPages.Add(tabPageAircraft);
			tabControlMain.Dock = DockStyle.Fill;
			statusBar.Text = "No active storm";
			Controls.Add(tabControlMain);
			Controls.Add(statusBar);

			MenuItem file = mainMenu.MenuItems.Add("&File");
			file.MenuItems.Add("&Live storm data...", (s, e) => ShowScreen(new StormSelector()));
			file.MenuItems.Add("&Open storm...", (s, e) => ShowScreen(new OpenStormFromDatabase("Open")));
			file.MenuItems.Add("&Delete storm...", (s, e) => ShowScreen(new OpenStormFromDatabase("Delete")));
			file.MenuItems.Add("&Save storm", (s, e) => { mapControl1.ActiveStormNeedsSaving = true; SaveActiveStorm(false); });
			file.MenuItems.Add("Save storm &as...", (s, e) => SaveActiveStorm(true));
			file.MenuItems.Add("-");
			file.MenuItems.Add("E&xit", (s, e) => Close());
			MenuItem tools = mainMenu.MenuItems.Add("&Tools");
			tools.MenuItems.Add("&Points of origin...", (s, e) => ShowScreen(new PointsOfOrigin()));
			tools.MenuItems.Add("&Check list...", (s, e) => ShowScreen(new CheckList()));
			tools.MenuItems.Add("C&ity information...", (s, e) => ShowScreen(new CityInformation()));
			tools.MenuItems.Add("&USGS imagery...", (s, e) => ShowScreen(UsgsImageryAtStorm()));
			tools.MenuItems.Add("P&roxy setup...", (s, e) => ShowScreen(new ProxySetupForm()));
			tools.MenuItems.Add("Pr&eferences...", (s, e) => ShowScreen(new Preferences()));
			MenuItem help = mainMenu.MenuItems.Add("&Help");
			help.MenuItems.Add("&Quick start...", (s, e) => ShowScreen(new QuickStart()));
			Menu = mainMenu;

			ClientSize = new Size(900, 650);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Tracking The Eye";
			Load += (s, e) => LoadCitiesFromDatabase();
		}

		/// <summary>Shows the screen modally, with this window as owner.</summary>
		private DialogResult ShowScreen(Form screen)
		{
			using (screen)
				return screen.ShowDialog(this);
		}

		/// <summary>USGS imagery at the active storm's current position, or at the map's centre with no storm.</summary>
		private TerraServer UsgsImageryAtStorm()
		{
			TerraServer terraServer = new TerraServer();
			if (mapControl1.currentPositionRow != null)
			{
				terraServer.Longitude = mapControl1.currentPositionRow.Longitude;
				terraServer.Latitude = mapControl1.currentPositionRow.Latitude;
			}
			else
			{
				RectangleF extent = mapControl1.Map.Extent;
				terraServer.Longitude = extent.X + extent.Width / 2;
				terraServer.Latitude = extent.Y + extent.Height / 2;
			}
			return terraServer;
		}

		/// <summary>
		/// Makes the storm the active one at its latest fix, zooms to it or to every storm when
		/// AutoZoomToActiveStorm is set, redraws, and names it in the status bar.
		/// </summary>
		public void ActivateStorm(string nameYear, MapControl.ZoomInOnStormsType zoomType)
		{
			Business.Storm storm = mapControl1.StormsOnMap[nameYear];
			mapControl1.ActiveStorm = nameYear;
			mapControl1.currentPositionRow = storm?.Positions.LastOrDefault();
			if (mapControl1.AutoZoomToActiveStorm)
				mapControl1.ZoomInOnStorms(zoomType);
			mapControl1.drawLayers();
			statusBar.Text = "Active storm: " + nameYear;
		}

		/// <summary>
		/// Stores the active storm when it needs saving or saveAs is set; saveAs first asks the new
		/// name and stores the storm under it, and stores nothing on Cancel.
		/// </summary>
		public void SaveActiveStorm(bool saveAs)
		{
			Business.Storm storm = mapControl1.StormsOnMap[mapControl1.ActiveStorm];
			if (storm == null || !(mapControl1.ActiveStormNeedsSaving || saveAs))
				return;
			if (saveAs)
			{
				string newName;
				using (SaveStormAs saveStormAs = new SaveStormAs())
				{
					if (saveStormAs.ShowDialog(this) != DialogResult.OK || saveStormAs.NewStormName.Trim() == "")
						return;
					newName = saveStormAs.NewStormName.Trim();
				}
				storm = new Business.Storm { Name = newName, Year = storm.Year, Region = storm.Region, Positions = storm.Positions };
			}
			Business.Storms.Save(storm);
			mapControl1.ActiveStormNeedsSaving = false;
		}

		/// <summary>Hands the cities marked ShowOnMap to the map, which draws each with its name.</summary>
		public void LoadCitiesFromDatabase()
		{
			OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ProgramDataDir + "\\Cities.mdb");
			DataTable cities = new DataTable();
			new OleDbDataAdapter("select City, Latitude, Longitude from CityInformation where ShowOnMap<>0", connection).Fill(cities);
			mapControl1.Cities = cities;
			mapControl1.drawLayers();
		}
	}
}
