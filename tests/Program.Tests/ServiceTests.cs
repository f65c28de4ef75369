using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using SELDAVIK;
using SELDAVIK.BelveRen.Forms.BaseClasses;
using Xunit;
using Scale = SELDAVIK.Scale;

namespace Program.Tests;

/// <summary>Live storm data and USGS imagery, from the service stand-in through the proxy setting.</summary>
[Collection("Forms")]
public class ServiceTests : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    static readonly FieldInfo Tsinfo = typeof(JalraLor).GetField("tsinfo", Any);
    static string JalraLorField(string name) => (string)typeof(JalraLor).GetField(name, Any).GetValue(null);

    public void Dispose()
    {
        Tsinfo.SetValue(null, null);
        USGCControl.scale = Scale.Scale8m; USGCControl.ZoomPosition = "4";
        USGCControl.xOffset = USGCControl.yOffset = 0;
    }

    static MainForm NewMainFormThrough(StandIn standIn)
    {
        // JalraLor.Service says HelloWorld on first use, before a form sets its proxy: to the stand-in.
        IWebProxy before = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1:" + standIn.Port);
        Tsinfo.SetValue(null, null);
        JalraLor.Service.ToString();
        WebRequest.DefaultWebProxy = before;
        MainForm main = Ui.NewMainForm();
        main.mapControl1.ProxyAddress = "127.0.0.1";
        main.mapControl1.ProxyPort = standIn.Port;
        return main;
    }

    /// <summary>Presses the open group's k-th link as the mouse does, then clicks.</summary>
    static void Press(NavBarControl nav, int k)
    {
        Rectangle r = (Rectangle)nav.GetType().GetMethod("LinkBounds", Any).Invoke(nav, new object[] { k });
        Ui.Invoke(nav, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + 8, r.Y + 8, 0));
        Ui.Invoke(nav, "OnClick", EventArgs.Empty);
    }

    static bool SamePixels(Image a, Image b)
    {
        Bitmap x = new Bitmap(a), y = new Bitmap(b);
        return x.Size == y.Size && Enumerable.Range(0, x.Width * x.Height).All(i => x.GetPixel(i % x.Width, i / x.Width) == y.GetPixel(i % x.Width, i / x.Width));
    }

    /// <summary>The storm's rows in tte.mdb, by the OleDb classes compiled into SELDAVIK.</summary>
    static int RowsInDatabase(string nameYear)
    {
        Type OleDbType(string name) => typeof(MainForm).Assembly.GetType("System.Data.OleDb.OleDb" + name);
        object adapter = Activator.CreateInstance(OleDbType("DataAdapter"), "select * from TrackingTheEye where StormName_StormYear='" + nameYear + "'",
            Activator.CreateInstance(OleDbType("Connection"), "Data Source=" + TTEBaseForm.ProgramDataDir + "/tte.mdb"));
        var rows = new DataTable();
        OleDbType("DataAdapter").GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(adapter, new object[] { rows });
        return rows.Rows.Count;
    }

    [Fact]
    public void StormSelectorListsMarksDownloadsSavesAndReportsAFailingService()
    {
        using (StandIn standIn = new StandIn())
        using (MainForm main = NewMainFormThrough(standIn))
        {
            main.mapControl1.LastRegionOpenedForCoordinates = "Eastern Pacific";
            string opened = null;
            List<string> eastern = null, atlantic = null, slots = null;
            int easternAgain = -1;
            var marks = new List<bool>();
            Func<NavBarControl, List<string>> links = nav => nav.ActiveGroup.ItemLinks.Cast<NavBarItemLink>().Select(l => l.Caption).ToList();
            Action open = () => { using (var form = new StormSelector()) form.ShowDialog(main); };
            var seen = Ui.Run(open,
                form =>
                {
                    NavBarControl nav = Ui.Get<NavBarControl>(form, "NavBarControl");
                    opened = nav.ActiveGroup.Caption;
                    eastern = links(nav);
                    nav.ActiveGroup = nav.Groups[0];
                    atlantic = links(nav);
                    nav.ActiveGroup = nav.Groups[1];
                    easternAgain = nav.ActiveGroup.ItemLinks.Count;
                    nav.ActiveGroup = nav.Groups[0];
                    // The resx placeholders are both blank: colour them apart.
                    ImageList images = Ui.Get<ImageList>(form, "ImageList");
                    images.Images.Clear();
                    foreach (Color colour in new[] { Color.Red, Color.Blue })
                    {
                        Bitmap b = new Bitmap(16, 16);
                        using (Graphics g = Graphics.FromImage(b)) g.Clear(colour);
                        images.Images.Add(b);
                    }
                    NavBarItem katrina = nav.ActiveGroup.ItemLinks[0].Item;
                    for (int i = 0; i < 3; i++)
                    {
                        Press(nav, 0);
                        marks.Add(SamePixels(katrina.SmallImage, images.Images[1]));
                    }
                    slots = Ui.Get<string[]>(form, "stormNames").Take(Ui.Get<int>(form, "stormNamesCounter")).ToList();
                    Ui.Click(form, "OK");
                },
                box => box.Close());
            Assert.Equal("North East/Central Pacific", opened);
            Assert.Equal(new[] { "KENNA" }, eastern);
            Assert.Equal(1, easternAgain);
            Assert.Equal(new[] { "KATRINA", "ANDREW", "HUGO" }, atlantic);
            Assert.Equal(new[] { true, false, true }, marks);
            Assert.Equal(new[] { "", "KATRINA" }, slots);
            Assert.Contains("Your storm(s) have been saved to your local database", seen.Last());
            Assert.Equal(7, main.mapControl1.StormsOnMap["KATRINA 2005"].Positions.Count);
            Assert.Equal(4, main.mapControl1.StormsOnMap["KATRINA 2005 FORECAST"].Positions.Count);
            Assert.Equal("KATRINA 2005 FORECAST", Ui.Get<string>(main.mapControl1, "coneStorm"));
            Assert.Equal(7, RowsInDatabase("KATRINA 2005"));
            Assert.Equal("KATRINA 2005", main.mapControl1.ActiveStorm);
            Assert.Equal(-87.7, main.mapControl1.currentPositionRow.Longitude);

            // OK with nothing marked just closes.
            seen = Ui.Run(open, form => Ui.Click(form, "OK"));
            Assert.Equal(new[] { "StormSelector: Storm Selector" }, seen);
            Assert.Equal(2, main.mapControl1.StormsOnMap.Count);

            // The service stops after the list: OK shows the error dialog with details.
            string message = null, details = null;
            Ui.Run(open,
                form =>
                {
                    Press(Ui.Get<NavBarControl>(form, "NavBarControl"), 1);
                    standIn.Dispose();
                    Ui.Click(form, "OK");
                },
                error =>
                {
                    message = ((ErrorMessageForm)error).labelMessage.Text;
                    details = ((ErrorMessageForm)error).textBoxDetails.Text;
                });
            Assert.Contains("trouble getting", message);
            Assert.StartsWith("Region Atlantic : ", details);
        }
    }

    [Fact]
    public void JalraLorKeepsTheNormalAddressOnHelloWorldAndTakesTheBackupOtherwise()
    {
        IWebProxy before = WebRequest.DefaultWebProxy;
        try
        {
            StandIn standIn = new StandIn();
            using (standIn)
            {
                Tsinfo.SetValue(null, null);
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1:" + standIn.Port);
                Assert.Equal(JalraLorField("normal"), JalraLor.Service.Url);
                Assert.Equal("Hello World", JalraLor.Service.HelloWorld());
            }
            // Nothing listens there now: HelloWorld fails, the backup is taken, no error.
            Tsinfo.SetValue(null, null);
            Assert.Equal(JalraLorField("backup"), JalraLor.Service.Url);
            Assert.Throws<WebException>(() => JalraLor.Service.HelloWorld());
        }
        finally
        {
            WebRequest.DefaultWebProxy = before;
        }
    }

    [Fact]
    public void UsgsImageryDrawsZoomsPansMovesAndSaysWhereItCannot()
    {
        using (StandIn standIn = new StandIn())
        using (MainForm main = NewMainFormThrough(standIn))
        {
            // img11 img21 img31 / img12 ... img33: rows north to south, columns west to east.
            Image[] Shown(USGCControl c) => Enumerable.Range(0, 9).Select(i => Ui.Get<PictureBox>(c, "img" + (i % 3 + 1) + (i / 3 + 1)).Image).ToArray();
            // Tiles come on a worker thread: waits for nine new ones.
            bool Drawn(USGCControl c, Image[] old)
            {
                // Events are pumped only while a message box waits or no new tile has come for two
                // seconds, so that the UI thread does not paint while the worker sets the tiles, yet
                // answers the worker when it waits on the UI thread.
                int count = 0;
                for (DateTime end = DateTime.Now.AddSeconds(30), last = DateTime.Now; DateTime.Now < end; Thread.Sleep(50))
                {
                    int now = Shown(c).Count(im => im != null && Array.IndexOf(old, im) < 0);
                    if (now == 9) { Thread.Sleep(300); Application.DoEvents(); return true; }
                    if (now != count) { count = now; last = DateTime.Now; }
                    if (DateTime.Now - last > TimeSpan.FromSeconds(2) || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) Application.DoEvents();
                }
                return false;
            }
            var drawn = new List<bool>();
            var scales = new List<string>();
            string[] boxes = null, panned = null;
            bool gridStepped = false, topoDiffers = false;
            double[] centred = null;
            var seen = Ui.Run(() => { using (var form = new TerraServer { Longitude = -80.2, Latitude = 25.8 }) form.ShowDialog(main); },
                form =>
                {
                    TerraServer terra = (TerraServer)form;
                    USGCControl photo = terra.usgcControlPhoto, topo = terra.usgcControlTopo;
                    drawn.Add(Drawn(photo, new Image[0]));
                    boxes = new[] { photo.textEditLong.Text, photo.textEditLat.Text };
                    Image[] old = null;
                    foreach (string button in new[] { "simpleButtonZoomIn", "simpleButtonZoomOut", "simpleButtonXRight" })
                    {
                        old = Shown(photo);
                        Ui.Click(photo, button);
                        drawn.Add(Drawn(photo, old));
                        scales.Add(USGCControl.scale.ToString());
                    }
                    // Panned a tile east: each column shows what the one east of it showed.
                    Image[] now = Shown(photo);
                    gridStepped = new[] { 0, 1, 3, 4, 6, 7 }.All(i => SamePixels(now[i], old[i + 1])) && !SamePixels(now[2], old[2]);
                    panned = new[] { photo.textEditLong.Text, photo.textEditLat.Text };
                    photo.textEditLong.Text = "west";
                    Ui.Click(photo, "simpleButtonMoveLatLong");
                    Ui.Click(photo, "simpleButtonStormCenter");
                    // With a storm on the map, its centre is both panels' new location.
                    main.mapControl1.currentPositionRow = new SELDAVIK.Business.StormPosition { Longitude = -80.5, Latitude = 25.5 };
                    old = Shown(photo);
                    Ui.Click(photo, "simpleButtonStormCenter");
                    drawn.Add(Drawn(photo, old));
                    centred = new[] { topo.Longitude, topo.Latitude };
                    // The Topo tab shows topo tiles; zoomed to 1m it readjusts to 2m with its message.
                    terra.tabControlUSGC.SelectedIndex = 1;
                    Ui.Invoke(terra, "TerraServer_Click", terra.tabControlUSGC, EventArgs.Empty);
                    drawn.Add(Drawn(topo, new Image[0]));
                    topoDiffers = !SamePixels(Shown(topo)[0], Shown(photo)[0]);
                    USGCControl.scale = Scale.Scale2m;
                    old = Shown(topo);
                    Ui.Click(topo, "simpleButtonZoomIn");
                    drawn.Add(Drawn(topo, old));
                    scales.Add(USGCControl.scale.ToString());
                    terra.tabControlUSGC.SelectedIndex = 0;
                    photo.textEditLong.Text = "-3.7";
                    photo.textEditLat.Text = "40.4";
                    Ui.Click(photo, "simpleButtonMoveLatLong");
                    // The answer comes from the worker thread: waits until its message is up.
                    for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end && !Application.OpenForms.Cast<Form>().Any(f => Ui.TextOf(f).StartsWith("USGS does not")); Thread.Sleep(50))
                        Application.DoEvents();
                },
                box => box.Close(), box => box.Close(), box => box.Close(), box => box.Close());
            // A panel that failed early can leave the last answer to come after the form has closed,
            // on its worker thread: such a box is closed here, so that none outlives the test.
            for (DateTime end = DateTime.Now.AddSeconds(2); DateTime.Now < end; Thread.Sleep(50))
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    box.Invoke(new Action(box.Close));
            Assert.Equal(Enumerable.Repeat(true, 7), drawn);
            Assert.Equal(new[] { -80.5, 25.5 }, centred);
            Assert.Equal(new[] { "-80.2", "25.8" }, boxes);
            Assert.Equal(new[] { "Scale4m", "Scale8m", "Scale8m", "Scale2m" }, scales);
            Assert.True(gridStepped);
            Assert.Equal(new[] { "Unknown", "Unknown" }, panned);
            Assert.True(topoDiffers);
            // The panels fetch and show their messages on worker threads, in no set order, and under
            // Mono a panel can fail and say so early: the messages are compared as a set.
            var messages = seen.Select(f => f.Replace("MessageBoxForm: ", "")).ToList();
            Assert.Equal(new[] { "Please enter a valid longitude and latitude", "Please put a storm on the map before using this feature.",
                "TerraServer: USGS Imagery", "Topo can not zoom into 1K, Readjusting for Topo", "USGS does not have any data at this location, please chose another location and try again." }, messages.Distinct().OrderBy(m => m));
        }
    }

    [Fact]
    public void StormsToDownloadLeavesOutBlanksAndSlotsPastCount()
    {
        Assert.Equal("A~C~Version-2", SELDAVIK.Business.Storms.StormsToDownload(new[] { "A", " ", "C", "D", null }, 3));
        Assert.Equal("Version-2", SELDAVIK.Business.Storms.StormsToDownload(new string[100], 0));
    }

    [Fact]
    public void ZoomStopsAtTheLaddersEnds()
    {
        using (MainForm main = Ui.NewMainForm())
        using (TerraServer form = new TerraServer())
        {
            // No location set (0, 0), so the redraw the buttons ask for fetches nothing.
            USGCControl photo = form.usgcControlPhoto;
            photo.mainTerraServerPtr = form;
            var steps = new List<Scale>();
            foreach (var (from, button) in new[] { (Scale.Scale1m, "In"), (Scale.Scale1m, "Out"), (Scale.Scale512m, "Out"), (Scale.Scale512m, "In") })
            {
                USGCControl.scale = from;
                Ui.Invoke(photo, "simpleButtonZoom" + button + "_Click", null, EventArgs.Empty);
                steps.Add(USGCControl.scale);
            }
            Assert.Equal(new[] { "Scale1m", "Scale2m", "Scale512m", "Scale256m" }, steps.Select(s => s.ToString()));
        }
    }
}
