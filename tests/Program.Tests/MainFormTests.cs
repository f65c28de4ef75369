/*
 * Drives the main window through the Ui helpers: checks its tabs and that each menu item opens its
 * screen, that a screen's help text reaches the popup and the notifier and the popup gets its old
 * text back, and that the proxy dialog stores address and port but stays open on a non-numeric
 * port. Each test builds its own MainForm and disposes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SELDAVIK;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The shared "Forms" collection keeps these tests from running in parallel with the other form
    /// tests in that collection.
    /// </summary>
    [Collection("Forms")]
    public class MainFormTests
    {
        [Fact]
        public void MainWindowHasItsTabsAndEveryMenuItemOpensItsScreen()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // Building the MainForm records it in TTEBaseForm.mainFormPtr, which these checks
                // rely on.
                Assert.Same(main, TTEBaseForm.mainFormPtr);
                // Tab 0 holds the map control itself and tab 1 an aircraft control; the popup must
                // already sit inside a parent control.
                Assert.Same(main.mapControl1, main.tabControlMain.TabPages[0].Controls[0]);
                Assert.IsType<NOAAAircraftControl>(main.tabControlMain.TabPages[1].Controls[0]);
                Assert.NotNull(main.mapControl1.Popup.Parent);

                // Each menu caption, with its & mnemonic, paired with the type name of the screen
                // it opens; Open and Delete both lead to OpenStormFromDatabase.
                var screens = new (string item, string screen)[]
                {
                    ("&Live storm data...", "StormSelector"), ("&Open storm...", "OpenStormFromDatabase"),
                    ("&Delete storm...", "OpenStormFromDatabase"), ("&Points of origin...", "PointsOfOrigin"),
                    ("&Check list...", "CheckList"), ("C&ity information...", "CityInformation"),
                    ("&USGS imagery...", "TerraServer"), ("P&roxy setup...", "ProxySetupForm"),
                    ("Pr&eferences...", "Preferences"), ("&Quick start...", "QuickStart"),
                };
                foreach (var (item, screen) in screens)
                {
                    // Ui.Screen returns what was shown, each entry starting with a form type name
                    // and a colon, so the match is on that prefix.
                    var seen = Ui.Screen(main, item);
                    Assert.Contains(seen, s => s.StartsWith(screen + ":"));
                }
            }
        }

        [Fact]
        public void AScreenShowsItsHelpInThePopupAndWhileActiveInTheNotifierAndGivesThePopupItsEarlierMessageBackOnClose()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                Label popup = Ui.Get<Label>(main.mapControl1.Popup, "labelMessage");
                // The popup's text is saved before the screen opens so that the close can be
                // checked to restore it.
                string earlier = popup.Text, shown = null, notified = null;
                // notifyingAfterDeactivate starts true so the last check fails if the callback
                // never runs.
                bool notifying = false, notifyingAfterDeactivate = true;
                Ui.Screen(main, "&Check list...", form =>
                {
                    // Mono raises Activated and Deactivate only under a window manager, so the test raises them itself.
                    Ui.Invoke(form, "OnActivated", EventArgs.Empty);
                    shown = popup.Text;
                    notified = main.TTENotifier.NotifierText;
                    notifying = main.TTENotifier.Showing;
                    Ui.Invoke(form, "OnDeactivate", EventArgs.Empty);
                    // After Deactivate the notifier must be neither showing nor visible.
                    notifyingAfterDeactivate = main.TTENotifier.Showing || main.TTENotifier.Visible;
                    form.Close();
                });
                Assert.StartsWith("This is your check list of items", shown);
                Assert.StartsWith("This is your check list of items", notified);
                Assert.True(notifying);
                Assert.False(notifyingAfterDeactivate);
                Assert.Equal(earlier, popup.Text);
            }
        }

        [Fact]
        public void ProxySetupStoresAddressAndPortAndKeepsTheFormOpenOnABadPort()
        {
            using (MainForm main = Ui.NewMainForm())
            {
                // Opens ProxySetupForm modally, fills only the fields given as non-null, presses
                // Save and returns the dialog result.
                DialogResult Save(string address, string port)
                {
                    DialogResult result = DialogResult.None;
                    Ui.Run(() =>
                    {
                        using (ProxySetupForm form = new ProxySetupForm())
                            result = form.ShowDialog(main);
                    },
                    box => box.Close(),
                    form =>
                    {
                        if (address != null) ((ProxySetupForm)form).ProxyAddress.Text = address;
                        if (port != null) ((ProxySetupForm)form).ProxyPort.Text = port;
                        Ui.Click(form, "Save");
                    });
                    return result;
                }

                // Pressing Save with both fields left as they are returns Cancel, not OK.
                Assert.Equal(DialogResult.Cancel, Save(null, null));
                Assert.Equal(DialogResult.OK, Save("127.0.0.1", "8089"));
                Assert.Equal("127.0.0.1", main.mapControl1.ProxyAddress);
                Assert.Equal(8089, main.mapControl1.ProxyPort);
                // A port of only a space counts as blank and is stored as 0, while the address set
                // before is left as given.
                Assert.Equal(DialogResult.OK, Save(null, " "));
                Assert.Equal(0, main.mapControl1.ProxyPort);

                // stillOpen is read while the error box is up, before it closes, to show that the
                // bad port kept the form visible.
                bool stillOpen = false;
                var seen = Ui.Run(() =>
                {
                    using (ProxySetupForm form = new ProxySetupForm())
                        form.ShowDialog(main);
                },
                box => box.Close(),
                form => { ((ProxySetupForm)form).ProxyPort.Text = "port"; Ui.Click(form, "Save"); },
                box => { stillOpen = Application.OpenForms.OfType<ProxySetupForm>().Single().Visible; box.Close(); });
                Assert.True(stillOpen);
                // The last thing shown is the error box with the port message.
                Assert.Contains("Port must be a number or left blank if not being used", seen.Last());
            }
        }
    }
}
