/*
 * Tests the program's database screens end to end: each test starts a fresh main window through
 * Ui, opens a menu item's dialog, and drives it through reflection-reached controls and grid cells
 * as a user would. Ui.Screen feeds the test's step lambdas to each modal form as it appears and
 * returns the list of forms seen, which the tests check for message texts. Results are then read
 * straight from the databases with Rows, or from the map control's state. Seed writes storms
 * through Storms.Save before a dialog lists them, so seeding must come before the menu click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELDAVIK;
using SELDAVIK.Business;
using Xunit;

namespace Program.Tests
{
    /// <summary>The screens on the local databases: check list, cities, open, delete and save storms, points of origin.</summary>
    [Collection("Forms")]
    public class StormDatabaseTests
    {
        /// <summary>
        /// Reaches the named grid control field on the form, then the DataGridView it holds in its
        /// own field "Grid".
        /// </summary>
        static DataGridView Grid(Form form, string gridControl) => Ui.Get<DataGridView>(Ui.Get<object>(form, gridControl), "Grid");

        /// <summary>
        /// Single throws unless exactly one column is bound to the field, so a misspelt or repeated
        /// field name fails the test at once.
        /// </summary>
        static int Col(DataGridView g, string field) => g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index;

        /// <summary>Types the text into the cell as a user does.</summary>
        static void Enter(DataGridView g, int row, string field, string text)
        {
            // Going through an edit session lets the grid parse and validate the text as it would
            // for typing, unlike setting Value directly.
            g.CurrentCell = g[Col(g, field), row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        /// <summary>
        /// Calls the grid's protected OnCellClick, which raises CellClick for that cell so the
        /// form's own click handler runs, as a mouse click on the check box would.
        /// </summary>
        static void Tick(DataGridView g, int row, string field) => Ui.Invoke(g, "OnCellClick", new DataGridViewCellEventArgs(Col(g, field), row));

        /// <summary>
        /// Clearing first leaves only the given rows selected; called with no rows it leaves none,
        /// which the empty Open storm case needs.
        /// </summary>
        static void Select(DataGridView g, params int[] rows)
        {
            g.ClearSelection();
            foreach (int row in rows)
                g.Rows[row].Selected = true;
        }

        /// <summary>The rows the query reads from the database, each as its values joined by "|".</summary>
        static List<string> Rows(string database, string sql)
        {
            // The connection and adapter types are looked up by name in the program's own
            // assembly, so the query runs through the same data layer the program uses, against
            // the file in the current test's data folder.
            var program = typeof(MainForm).Assembly;
            object connection = Activator.CreateInstance(program.GetType("System.Data.OleDb.OleDbConnection"), "Data Source=" + Path.Combine(TTEBaseForm.ProgramDataDir, database));
            object adapter = Activator.CreateInstance(program.GetType("System.Data.OleDb.OleDbDataAdapter"), sql, connection);
            DataTable table = new DataTable();
            adapter.GetType().GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(adapter, new object[] { table });
            // string.Join turns DBNull into an empty string, so a null column shows as nothing
            // between bars, as in "Candles||0". Statements that return no rows, such as INSERT or
            // ALTER, yield an empty list.
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
        }

        /// <summary>Stores a storm ("NAME YEAR ...") with a fix a type, the first at the latitude given.</summary>
        static void Seed(string nameYear, double latitude, params int[] types)
        {
            // The first word is the name and the second the year; any further words stay only in
            // NameYear, so "BRAVO 2005 FORECAST" gets Name BRAVO and Year 2005.
            string[] words = nameYear.Split(' ');
            Storm storm = new Storm { Name = words[0], Year = int.Parse(words[1]), Region = "Atlantic", NameYear = nameYear };
            // Fix i is 6i hours after 1 August, at latitude + i and longitude -60 - i, with wind
            // 30 + 40 × type. For example, Seed("BRAVO 2005", 25, 0, 1, 2) gives fixes at 25, 26
            // and 27 with winds 30, 70 and 110.
            for (int i = 0; i < types.Length; i++)
                storm.Positions.Add(new StormPosition { Time = new DateTime(storm.Year, 8, 1).AddHours(6 * i), Latitude = latitude + i, Longitude = -60 - i, WindSpeed = 30 + 40 * types[i], Pressure = 1000 - 10 * i, Type = types[i] });
            Storms.Save(storm);
        }

        [Fact]
        public void CheckListPrintsNotOnHandThenOnHandItemsOverAsManyPagesAsItNeeds()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // Adds Spare 1 to Spare 80 with OnHand i % 2, so even items such as Spare 2 are
                // not on hand and odd ones such as Spare 79 are, enough rows to span pages.
                Rows("tte.mdb", "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 80) INSERT INTO CheckList(Item, Category, OnHand) SELECT 'Spare ' || i, 'Extra', i % 2 FROM n");
                // The printer is the PDF printer that .ci/run sets up; it writes each job to ~/PDF, over an earlier job of the same title.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
                Directory.CreateDirectory(folder);
                // One second is taken off so a PDF whose timestamp falls in the same second as the
                // start still counts as new.
                DateTime started = DateTime.Now.AddSeconds(-1);
                // The first step clicks Print; the print dialog that this opens is the next modal
                // form and gets the second step, which confirms it.
                var seen = Ui.Screen(main, "&Check list...", form => Ui.Click(form, "simpleButtonPrint"), print => OkButton(print).PerformClick());
                string pdf = null;
                // Polls for up to 100 × 200 ms, that is 20 seconds, for the printer to write the
                // file.
                for (int i = 0; i < 100 && pdf == null; i++)
                {
                    System.Threading.Thread.Sleep(200);
                    pdf = Directory.GetFiles(folder, "*.pdf").FirstOrDefault(file => File.GetLastWriteTime(file) > started);
                }
                // On failure the message lists the forms seen, showing where the print path
                // stopped.
                Assert.True(pdf != null, string.Join("; ", seen));
                System.Threading.Thread.Sleep(1000);
                // "-layout" keeps the columns on one line so "Spare 2 | Extra" can be found, and
                // "-" sends the text to standard output.
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
                // pdftotext ends each page with a form feed, so this counts the pages that have
                // text.
                Assert.True(text.Split('\f').Count(page => page.Trim() != "") >= 2);
                // The four positions must rise in order: the not-on-hand heading, an even item,
                // the on-hand heading, then an odd item.
                Assert.True(text.IndexOf("Items that are Not On Hand") < text.IndexOf("Spare 2 | Extra"));
                Assert.True(text.IndexOf("Spare 2 | Extra") < text.IndexOf("Items that are On Hand"));
                Assert.True(text.IndexOf("Items that are On Hand") < text.IndexOf("Spare 79 | Extra"));
            }
        }

        /// <summary>The OK button of a dialog, at any depth.</summary>
        static Button OkButton(Control parent) =>
            parent.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Replace("&", "") == "OK")
            ?? parent.Controls.Cast<Control>().Select(OkButton).FirstOrDefault(b => b != null);

        /// <summary>
        /// Sorting makes the comparison independent of the order storms were added to the map.
        /// </summary>
        static List<string> StormsOn(MainForm main) => main.mapControl1.StormsOnMap.Select(s => s.NameYear).OrderBy(n => n).ToList();

        [Fact]
        public void CheckListSaveStoresEditsRemovalsAndAdditionsAndCancelStoresNothing()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // OnHand<>0 turns the stored flag into 0 or 1, so rows compare as plain text.
                const string sql = "select Item, Category, OnHand<>0 from CheckList order by ID";
                List<string> before = Rows("tte.mdb", sql);
                object addedOnHand = null;
                Ui.Screen(main, "&Check list...", form =>
                {
                    DataGridView g = Grid(form, "gridControlCheckList");
                    // Row 4 is the last seeded item; the expected rows show it is "First aid kit
                    // and medicines", whose category becomes Medical.
                    Enter(g, 4, "Category", "Medical");
                    // Clicking flips row 0's OnHand from 0 to 1, hence the Replace in the expected
                    // list.
                    Tick(g, 0, "OnHand");
                    Ui.Click(form, "simpleButtonAdd");
                    // The added row is row 5, after the five seeded rows; its OnHand must start as
                    // false, not null.
                    addedOnHand = g[Col(g, "OnHand"), 5].Value;
                    Enter(g, 5, "Item", "Candles");
                    Select(g, 1);
                    Ui.Click(form, "simpleButtonRemove");
                    // simpleButton1 is the button that stores the changes; the database read next
                    // shows what it saved.
                    Ui.Click(form, "simpleButton1");
                });
                Assert.Equal(false, addedOnHand);
                List<string> saved = Rows("tte.mdb", sql);
                // Row 1 is gone, row 0 is ticked, row 4 has its new category, and Candles comes
                // last with a null category and OnHand 0.
                Assert.Equal(new[] { before[0].Replace("|0", "|1"), before[2], before[3], "First aid kit and medicines|Medical|0", "Candles||0" }, saved);

                Ui.Screen(main, "&Check list...", form =>
                {
                    // An edit followed by Cancel must leave the database as the first save left
                    // it.
                    Enter(Grid(form, "gridControlCheckList"), 0, "Item", "Ice");
                    Ui.Click(form, "simpleButtonCancel");
                });
                Assert.Equal(saved, Rows("tte.mdb", sql));
            }
        }

        [Fact]
        public void CityInformationSaveStoresChangesAndTheMapShowsTheCitiesMarkedShowOnMap()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                string added = null;
                Ui.Screen(main, "C&ity information...", form =>
                {
                    DataGridView g = Grid(form, "gridControlCityInformation");
                    Ui.Click(form, "simpleButtonAdd");
                    // Records the new row's default City, Latitude and Longitude before they are
                    // overwritten; the four seeded cities make it row 4.
                    added = string.Join("|", new[] { "City", "Latitude", "Longitude" }.Select(f => g[Col(g, f), 4].Value));
                    Enter(g, 4, "City", "Tampa");
                    Enter(g, 4, "Latitude", "27.95");
                    Enter(g, 4, "Longitude", "-82.46");
                    Tick(g, 4, "ShowOnMap");
                    // Row 0, Miami, starts shown on the map, so this click turns it off.
                    Tick(g, 0, "ShowOnMap");
                    Enter(g, 2, "State", "Texas");
                    // A new row removed before it is saved has no ID and is only dropped.
                    Ui.Click(form, "simpleButtonAdd");
                    // Row 3 is a stored city and is deleted on save; row 5 is the row just added.
                    Select(g, 3, 5);
                    Ui.Click(form, "simpleButtonRemove");
                    Ui.Click(form, "simpleButtonSave");
                });
                // The Tampa row is last, the removed row 3 is absent, and Houston has its new
                // state.
                Assert.Equal("New City|0|0", added);
                Assert.Equal(new[] { "Miami|FL|25.77|-80.19|0", "New Orleans|LA|29.95|-90.07|1", "Houston|Texas|29.76|-95.37|1", "Tampa||27.95|-82.46|1" },
                    Rows("Cities.mdb", "select City, State, Latitude, Longitude, ShowOnMap<>0 from CityInformation order by ID"));
                // Only cities saved with ShowOnMap set appear on the map, so Miami is left out.
                Assert.Equal(new[] { "Houston", "New Orleans", "Tampa" }, main.mapControl1.Cities.Rows.Cast<DataRow>().Select(r => r["City"].ToString()).OrderBy(c => c));
                // The map control and its map must share one table, or the drawn cities would not
                // follow the saved ones.
                Assert.Same(main.mapControl1.Cities, main.mapControl1.Map.Cities);
            }
        }

        [Fact]
        public void ImportCityAddsEachFixedWidthLineOfTheCoordinatesFileAsAUsaCity()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // importCity reads C:\City Coords\city_latlng.txt and writes Cities.mdb, both in the current folder.
                string folder = Path.Combine(TTEBaseForm.ProgramDataDir, "C:", "City Coords"), current = Environment.CurrentDirectory;
                Directory.CreateDirectory(folder);
                // Each line is fixed width: a 10-character ID, a 26-character city, a 2-character
                // state, then a latitude of 10 and a longitude of 11 characters in millionths of a
                // degree, so 27950000 is stored as 27.95.
                File.WriteAllLines(Path.Combine(folder, "city_latlng.txt"), new[]
                {
                    "0000000001" + "Tampa".PadRight(26) + "FL" + "27950000".PadLeft(10) + "-82460000".PadLeft(11),
                    "0000000002" + "Corpus Christi".PadRight(26) + "TX" + "27800000".PadLeft(10) + "-97400000".PadLeft(11),
                });
                List<string> seen;
                // The import resolves its paths against the current folder, which finally restores
                // so later tests see the usual folder.
                Environment.CurrentDirectory = TTEBaseForm.ProgramDataDir;
                try
                {
                    // With no steps, each modal form the import opens is recorded and closed.
                    seen = Ui.Run(() => { using (CityInformation form = new CityInformation()) form.importCity(); });
                }
                finally
                {
                    Environment.CurrentDirectory = current;
                }
                // Each seen entry is "TypeName: text"; exactly one form may appear, and its text
                // must be "done".
                Assert.Equal(new[] { "done" }, seen.Select(s => s.Substring(s.IndexOf(": ") + 2)));
                // ID > 4 skips the four seeded cities, and rounding hides floating-point noise in
                // the stored coordinates.
                Assert.Equal(new[] { "Tampa|FL|USA|27.95|-82.46", "Corpus Christi|TX|USA|27.8|-97.4" },
                    Rows("Cities.mdb", "select City, State, Country, round(Latitude, 4), round(Longitude, 4) from CityInformation where ID > 4 order by ID"));
            }
        }

        [Fact]
        public void CityInformationSaveStopsOnABlankCityACoordinateOutOfRangeOrANonNumber()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                var cases = new (string field, string text, string message)[]
                {
                    ("City", " ", "City can not be blank"),
                    ("Longitude", "180.5", "Longitude value must be between -180 and 180"),
                    ("Latitude", "-90.5", "Latitude value must be between -90 and 90"),
                    ("Latitude", null, "You have invalid entries"),
                };
                // Each case adds a row 4, makes one bad entry and saves; the second step meets the
                // message box.
                foreach (var (field, text, message) in cases)
                {
                    bool stillOpen = false;
                    var seen = Ui.Screen(main, "C&ity information...", form =>
                    {
                        Ui.Click(form, "simpleButtonAdd");
                        DataGridView g = Grid(form, "gridControlCityInformation");
                        // For the null case a valid "1" is typed first, then the cell is cleared
                        // directly.
                        Enter(g, 4, field, text ?? "1");
                        // The grid takes no text that is not a number; a cleared cell is the one left.
                        if (text == null) g[Col(g, field), 4].Value = DBNull.Value;
                        Ui.Click(form, "simpleButtonSave");
                    },
                    box => { stillOpen = Application.OpenForms.OfType<CityInformation>().Single().Visible; box.Close(); });
                    Assert.True(stillOpen, field + " " + text);
                    // Entry 0 is the city form and entry 1 the message box.
                    Assert.Contains(message, seen.ElementAtOrDefault(1));
                }
                // No case may have saved its row, so only the four seeded cities remain.
                Assert.Equal(4, Rows("Cities.mdb", "select ID from CityInformation").Count);

                // A database error keeps the window open with its edits; once the error is gone, Save stores them.
                bool openAfterError = false;
                var failed = Ui.Screen(main, "C&ity information...", form =>
                {
                    Enter(Grid(form, "gridControlCityInformation"), 0, "State", "Florida");
                    // Renaming the table under the open form makes the next Save fail in the
                    // database rather than in validation.
                    Rows("Cities.mdb", "ALTER TABLE CityInformation RENAME TO Elsewhere");
                    Ui.Click(form, "simpleButtonSave");
                    openAfterError = form.Visible;
                    Rows("Cities.mdb", "ALTER TABLE Elsewhere RENAME TO CityInformation");
                    Ui.Click(form, "simpleButtonSave");
                }, box => box.Close());
                Assert.True(openAfterError);
                // The error box shows the database's own message.
                Assert.Contains("no such table", failed.ElementAtOrDefault(1));
                Assert.Equal("Miami|Florida", Rows("Cities.mdb", "select City, State from CityInformation order by ID")[0]);
            }
        }

        [Fact]
        public void OpenStormListsStoredStormsByTypeAndOpensTheSelectedOnesActivatingTheLowestRow()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // Year 1000 lies outside the listed storms, which the expected list shows by
                // leaving this storm out.
                Seed("ANEWSTORM 1000", 10, 0);
                Seed("ALPHA 2004", 20, 0, 0);
                Seed("BRAVO 2005", 25, 0, 1, 2);
                Seed("CHARLIE 2005", 30, 0, 1);
                List<string> listed = new List<string>();
                string otherType = null;
                Ui.Screen(main, "&Open storm...", form =>
                {
                    DataGridView g = Grid(form, "GridControlHistoricalStorms");
                    GridView view = Ui.Get<GridView>(form, "GridView1");
                    GridColumn type = Ui.Get<GridColumn>(form, "GridColumnStormType");
                    for (int i = 0; i < g.Rows.Count; i++)
                        listed.Add(view.GetDataRow(i)["StormName_StormYear"] + ": " + g[Col(g, "tropical_depression"), i].FormattedValue);
                    // Draws a type 3 cell through the form's handler; a type with no name must be
                    // shown as the number itself.
                    var other = new RowCellCustomDrawEventArgs(0, type, 3, "3");
                    Ui.Invoke(form, "GridView1_CustomDrawCell", view, other);
                    otherType = other.DisplayText;
                    // Rows 0 and 2 are BRAVO and ALPHA in the listed order.
                    Select(g, 0, 2);
                    Ui.Click(form, "simpleButtonOK");
                });
                Assert.Equal(new[] { "BRAVO 2005: Hurricane", "CHARLIE 2005: Tropical Storm", "ALPHA 2004: Tropical Depression" }, listed);
                Assert.Equal("3", otherType);
                Assert.Equal(new[] { "ALPHA 2004", "BRAVO 2005" }, StormsOn(main));
                Assert.Equal("BRAVO 2005", main.mapControl1.ActiveStorm);
                // The active storm's current position is its last fix, the third fix of BRAVO at
                // latitude 25 + 2 = 27.
                Assert.Equal(27, main.mapControl1.currentPositionRow.Latitude);
                Assert.Equal(2, main.mapControl1.Map.Tracks.Count);
                Assert.Contains("BRAVO 2005", main.statusBar.Text);

                // Select with no rows leaves nothing selected, so OK must warn instead of opening.
                var seen = Ui.Screen(main, "&Open storm...", form => { Select(Grid(form, "GridControlHistoricalStorms")); Ui.Click(form, "simpleButtonOK"); }, box => box.Close());
                Assert.Contains("No storms were selected.", seen.ElementAtOrDefault(1));
            }
        }

        [Fact]
        public void DeleteStormRemovesTheSelectedStormsFromTheDatabaseOnlyNotFromTheMap()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                var all = new List<string> { "ALPHA 2004", "BRAVO 2005", "CHARLIE 2005" };
                Seed(all[0], 20, 0);
                Seed(all[1], 25, 1);
                Seed(all[2], 30, 2);
                main.mapControl1.StormsOnMap.Load(all, "Atlantic");
                // In the list, rows 0 and 1 are CHARLIE and BRAVO (types 2 and 1 come before 0),
                // so only ALPHA remains stored.
                Ui.Screen(main, "&Delete storm...", form => { Select(Grid(form, "GridControlHistoricalStorms"), 0, 1); Ui.Click(form, "simpleButtonOK"); });
                Assert.Equal(new[] { "ALPHA 2004" }, Rows("tte.mdb", "select distinct StormName_StormYear from TrackingTheEye"));
                // The map keeps all three storms loaded before the deletion.
                Assert.Equal(all, StormsOn(main));
            }
        }

        [Fact]
        public void SaveStormStoresTheActiveStormAndSaveAsStoresItUnderTheNewNameWhichOpenLists()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                Seed("ALPHA 2004", 20, 0, 1);
                main.mapControl1.StormsOnMap.Load(new List<string> { "ALPHA 2004" }, "Atlantic");
                main.ActivateStorm("ALPHA 2004", MapControl.ZoomInOnStormsType.activeStorm);
                // Adds a fix only to the storm in memory; Save must write it to the database
                // alongside the two seeded fixes.
                main.mapControl1.StormsOnMap["ALPHA 2004"].Positions.Add(new StormPosition { Time = new DateTime(2004, 8, 2), Latitude = 23, Longitude = -63, WindSpeed = 80, Pressure = 970, Type = 2 });
                Ui.Screen(main, "&Save storm");
                const string fixes = "select StormName_StormYear, StormName, Latitude from TrackingTheEye order by StormName_StormYear, datetime";
                Assert.Equal(new[] { "ALPHA 2004|ALPHA|20", "ALPHA 2004|ALPHA|21", "ALPHA 2004|ALPHA|23" }, Rows("tte.mdb", fixes));

                Ui.Screen(main, "Save storm &as...", form =>
                {
                    Ui.Get<Control>(form, "textEditNewStormName").Text = "ZULU";
                    Ui.Click(form, "simpleButtonChange");
                });
                // Save as keeps the ALPHA rows and adds three ZULU rows, 3 + 3 = 6.
                Assert.Equal(6, Rows("tte.mdb", fixes).Count);
                Assert.Equal("ZULU 2004|ZULU|23", Rows("tte.mdb", fixes).Last());
                List<string> listed = null;
                Ui.Screen(main, "&Open storm...", form => listed = Ui.Get<DataTable>(form, "stormNamesTable").Rows.Cast<DataRow>().Select(r => r["StormName_StormYear"].ToString()).ToList());
                Assert.Equal(new[] { "ALPHA 2004", "ZULU 2004" }, listed.OrderBy(n => n));
            }
        }

        [Fact]
        public void PointsOfOriginDrawsTheFirstFixOfEachStormOfTheSelectedYearsWithoutForecastsAndClearMapRemovesThem()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                Seed("ALPHA 2004", 20, 0, 1);
                Seed("BRAVO 2005", 25, 0, 1, 2);
                // A FORECAST storm shares BRAVO's year but must not add a point, though its first
                // fix is at latitude 40.
                Seed("BRAVO 2005 FORECAST", 40, 2, 1);
                Seed("CHARLIE 2006", 30, 0);
                List<string> years = new List<string>();
                Ui.Screen(main, "&Points of origin...", form =>
                {
                    DataGridView g = Grid(form, "gridControlPointsOfOrigin");
                    // The years are listed newest first.
                    years = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
                    // Rows 1 and 2 are 2005 and 2004, so CHARLIE 2006 is not drawn.
                    Select(g, 1, 2);
                    Ui.Click(form, "simpleButtonOpen");
                });
                Assert.Equal(new[] { "2006", "2005", "2004" }, years);
                DataTable points = main.mapControl1.PointsOfOriginTable;
                // Each point is the first fix of a storm: the seed latitude and longitude -60.
                Assert.Equal(new[] { "ALPHA 2004|20|-60", "BRAVO 2005|25|-60" },
                    points.Rows.Cast<DataRow>().Select(r => r["StormName_StormYear"] + "|" + r["Latitude"] + "|" + r["Longitude"]));
                Assert.Same(points, main.mapControl1.Map.Points);

                Ui.Screen(main, "&Points of origin...", form => Ui.Click(form, "simpleButtonClearMap"));
                Assert.Empty(main.mapControl1.PointsOfOriginTable.Rows);
            }
        }

        [Fact]
        public void StormsOnMapRemoveOfAnAbsentStormThrows()
        {
            Storms storms = new Storms();
            storms.Add(new Storm { Name = "ALPHA", Year = 2004 });
            // Removing an absent name throws rather than being ignored, and a storm built with
            // only Name and Year is found by "ALPHA 2004".
            Assert.Throws<ArgumentException>(() => storms.Remove("BRAVO 2005"));
            storms.Remove("ALPHA 2004");
            Assert.Equal(0, storms.Count);
        }
    }
}
