/*
 * A dialog for choosing storms from region lists fetched through JalraLor.Service, then
 * downloading them onto the shared map control and saving them. The constructor sets the service's
 * proxy. On load and on each group change, LoadGroup fills a nav bar group with that region's
 * storm names, once per region per dialog. Clicking an item toggles its caption in stormNames, and
 * the item image marks the pick. OK_Click loads full data for the picks in the active region, with
 * one retry, replaces each storm on the map, saves it, then redraws and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;

namespace SELDAVIK
{
/// <summary>
/// Uses TTEBaseForm.mainFormPtr throughout, including in the constructor, so the main form and its
/// mapControl1 must exist before this dialog is created.
/// </summary>
public class StormSelector : TTEBaseForm
{
private System.Windows.Forms.Button Cancel;
private System.Windows.Forms.Button OK;
/// <summary>
/// Required designer variable.
/// </summary>
private System.ComponentModel.IContainer components;

public StormSelector()
{
    // The wait cursor covers only the proxy setup below and is reset at the end of the
    // constructor.
    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
    //
    // Required for Windows Form Designer support
    //
    InitializeComponent();
    CenterToParent();
    // MapControlPtr and TTEBaseForm.mainFormPtr.mapControl1 refer to the same control, and
    // OK_Click uses both names for it.
    MapControlPtr = TTEBaseForm.mainFormPtr.mapControl1; 
    // Any exception in proxy setup is swallowed, so the dialog still opens and the service keeps
    // whatever proxy it had before. That includes a null ProxyAddress throwing on Trim.
    try
    {
        // A blank or whitespace-only address selects the system default proxy. Otherwise the
        // address and port are joined, so address "proxy" and port 8080 give "proxy:8080".
        if (TTEBaseForm.mainFormPtr.mapControl1.ProxyAddress.Trim() == "")
        {
            System.Net.WebProxy wp = System.Net.WebProxy.GetDefaultProxy();
            // Both branches send the current user's default network credentials to the proxy.
            wp.Credentials = System.Net.CredentialCache.DefaultCredentials;
            JalraLor.Service.Proxy = wp;   
        }
        else
        {
            string proxyAdd = TTEBaseForm.mainFormPtr.mapControl1.ProxyAddress + ":" + TTEBaseForm.mainFormPtr.mapControl1.ProxyPort.ToString();
            System.Net.WebProxy wp = new System.Net.WebProxy(proxyAdd);
            wp.Credentials = System.Net.CredentialCache.DefaultCredentials;
            JalraLor.Service.Proxy = wp;   
        }
    }
    catch
    {
    }
    this.Cursor = System.Windows.Forms.Cursors.Default;
}

/// <summary>
/// Clean up any resources being used.
/// </summary>
protected override void Dispose( bool disposing )
{
    if( disposing )
    {
        // The container holds the ImageList, which InitializeComponent creates with
        // this.components.
        if(components != null)
        {
            components.Dispose();
        }
    }
    base.Dispose( disposing );
}

#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StormSelector));
    DevExpress.XtraNavBar.ViewInfo.XP1ViewInfoRegistrator registrator1 = new DevExpress.XtraNavBar.ViewInfo.XP1ViewInfoRegistrator();
    this.Cancel = new System.Windows.Forms.Button();
    this.OK = new System.Windows.Forms.Button();
    this.ImageList = new System.Windows.Forms.ImageList(this.components);
    this.DataSetStorm = new System.Data.DataSet();
    this.label1 = new System.Windows.Forms.Label();
    this.NavBarGroupAtlantic = new DevExpress.XtraNavBar.NavBarGroup();
    this.NavBarGroupEasternPacific = new DevExpress.XtraNavBar.NavBarGroup();
    this.NavBarControl = new DevExpress.XtraNavBar.NavBarControl();
    this.NavBarGroupNorthWestPacific = new DevExpress.XtraNavBar.NavBarGroup();
    this.NavBarGroupSWPacific = new DevExpress.XtraNavBar.NavBarGroup();
    this.NavBarGroupSIndian = new DevExpress.XtraNavBar.NavBarGroup();
    this.NavBarGroupNIndian = new DevExpress.XtraNavBar.NavBarGroup();
    ((System.ComponentModel.ISupportInitialize)(this.DataSetStorm)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.NavBarControl)).BeginInit();
    this.SuspendLayout();
    // 
    // Cancel
    // 
    this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.Cancel.Location = new System.Drawing.Point(224, 56);
    this.Cancel.Name = "Cancel";
    this.Cancel.Size = new System.Drawing.Size(75, 23);
    this.Cancel.TabIndex = 9;
    this.Cancel.Text = "Cancel";
    // 
    // OK
    // 
    this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.OK.Location = new System.Drawing.Point(224, 24);
    this.OK.Name = "OK";
    this.OK.Size = new System.Drawing.Size(75, 23);
    this.OK.TabIndex = 8;
    this.OK.Text = "OK";
    this.OK.Click += new System.EventHandler(this.OK_Click);
    // 
    // ImageList
    // 
    this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
    this.ImageList.TransparentColor = System.Drawing.Color.White;
    this.ImageList.Images.SetKeyName(0, "");
    this.ImageList.Images.SetKeyName(1, "");
    // 
    // DataSetStorm
    // 
    this.DataSetStorm.DataSetName = "StormDataSet";
    this.DataSetStorm.Locale = new System.Globalization.CultureInfo("en-US");
    // 
    // label1
    // 
    this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.label1.Location = new System.Drawing.Point(224, 96);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(80, 64);
    this.label1.TabIndex = 11;
    this.label1.Text = "Select one or more storms to download and press OK.";
    // 
    // NavBarGroupAtlantic
    // 
    this.NavBarGroupAtlantic.Caption = "Atlantic/Gulf/Caribbean";
    this.NavBarGroupAtlantic.Expanded = true;
    this.NavBarGroupAtlantic.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupAtlantic.Name = "NavBarGroupAtlantic";
    // 
    // NavBarGroupEasternPacific
    // 
    this.NavBarGroupEasternPacific.Caption = "North East/Central Pacific";
    this.NavBarGroupEasternPacific.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupEasternPacific.Name = "NavBarGroupEasternPacific";
    // 
    // NavBarControl
    // 
    this.NavBarControl.ActiveGroup = this.NavBarGroupAtlantic;
    this.NavBarControl.AllowDrop = true;
    this.NavBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
    this.NavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
                                                                                   this.NavBarGroupAtlantic,
                                                                                   this.NavBarGroupEasternPacific,
                                                                                   this.NavBarGroupNorthWestPacific,
                                                                                   this.NavBarGroupSWPacific,
                                                                                   this.NavBarGroupSIndian,
                                                                                   this.NavBarGroupNIndian});
    this.NavBarControl.Location = new System.Drawing.Point(8, 8);
    this.NavBarControl.Name = "NavBarControl";
    this.NavBarControl.Size = new System.Drawing.Size(200, 360);
    this.NavBarControl.Styles.AddReplace("GroupHeaderActive", new DevExpress.Utils.ViewStyleEx("GroupHeaderActive", "NavBarControl", "GroupHeader", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.ActiveCaption, System.Drawing.SystemColors.ActiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.Styles.AddReplace("ItemHotTracked", new DevExpress.Utils.ViewStyleEx("ItemHotTracked", "NavBarControl", "Item", DevExpress.Utils.StyleOptions.StyleEnabled, true, true, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Control, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.Styles.AddReplace("ItemPressed", new DevExpress.Utils.ViewStyleEx("ItemPressed", "NavBarControl", "Item", DevExpress.Utils.StyleOptions.StyleEnabled, true, true, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Control, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.Styles.AddReplace("GroupHeaderHotTracked", new DevExpress.Utils.ViewStyleEx("GroupHeaderHotTracked", "NavBarControl", "GroupHeader", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.ActiveCaption, System.Drawing.SystemColors.ActiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.Styles.AddReplace("GroupHeaderPressed", new DevExpress.Utils.ViewStyleEx("GroupHeaderPressed", "NavBarControl", "GroupHeader", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.ActiveCaption, System.Drawing.SystemColors.ActiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.Styles.AddReplace("ItemDisabled", new DevExpress.Utils.ViewStyleEx("ItemDisabled", "NavBarControl", "Item", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseForeColor, true, true, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Control, System.Drawing.SystemColors.ControlDark, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
    this.NavBarControl.TabIndex = 10;
    this.NavBarControl.Text = "NavBarControl";
    this.NavBarControl.View = registrator1;
    this.NavBarControl.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.NavBarControl_ActiveGroupChanged);
    this.NavBarControl.Click += new System.EventHandler(this.NavBarControl_Click);
    // 
    // NavBarGroupNorthWestPacific
    // 
    this.NavBarGroupNorthWestPacific.Caption = "North West Pacific";
    this.NavBarGroupNorthWestPacific.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupNorthWestPacific.Name = "NavBarGroupNorthWestPacific";
    // 
    // NavBarGroupSWPacific
    // 
    this.NavBarGroupSWPacific.Caption = "South West Pacific";
    this.NavBarGroupSWPacific.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupSWPacific.Name = "NavBarGroupSWPacific";
    // 
    // NavBarGroupSIndian
    // 
    this.NavBarGroupSIndian.Caption = "South Indian Ocean";
    this.NavBarGroupSIndian.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupSIndian.Name = "NavBarGroupSIndian";
    // 
    // NavBarGroupNIndian
    // 
    this.NavBarGroupNIndian.Caption = "North Indian Ocean";
    this.NavBarGroupNIndian.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
    this.NavBarGroupNIndian.Name = "NavBarGroupNIndian";
    // 
    // StormSelector
    // 
    this.AcceptButton = this.OK;
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.CancelButton = this.Cancel;
    this.ClientSize = new System.Drawing.Size(312, 382);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.NavBarControl);
    this.Controls.Add(this.Cancel);
    this.Controls.Add(this.OK);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.Name = "StormSelector";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Storm Selector";
    this.Deactivate += new System.EventHandler(this.StormSelector_Deactivate);
    this.Load += new System.EventHandler(this.StormSelector_Load);
    this.Closed += new System.EventHandler(this.StormSelector_Closed);
    this.Activated += new System.EventHandler(this.StormSelector_Activated);
    ((System.ComponentModel.ISupportInitialize)(this.DataSetStorm)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.NavBarControl)).EndInit();
    this.ResumeLayout(false);

}
#endregion

/// <summary>
/// Turns the toggled picks into a download for the active region, stores each storm, and closes. On
/// any failure it shows an error and leaves the dialog open.
/// </summary>
private void OK_Click(object sender, System.EventArgs e)
{
    SELDAVIK.Business.Storms stormsToAdd = new SELDAVIK.Business.Storms();
    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
    int i;
    string pickedStormNames = "";
    // Slots blanked by a deselect are skipped. For example, stormNames ["A", "", "B"] with counter
    // 3 gives "A~B~".
    for (i = 0; i < stormNamesCounter; i++) 
    {
        if (stormNames[i].Trim() != "")
            pickedStormNames = pickedStormNames + stormNames[i] + "~";
    }
    // With nothing picked, the dialog just closes and no web call is made.
    if (stormNamesCounter < 1 || pickedStormNames.Trim() == "") 
    {
        this.Close();
    } 
    else
    {
        // From here on, pickedStormNames is used only in the error messages below.
        pickedStormNames = pickedStormNames + "Version-2";
        try 
        {
            string stormListSelection = "";
            // The region comes from whichever group is active when OK is pressed, not from the
            // group each pick came from. If no group matches, stormListSelection stays empty.
            if (NavBarControl.ActiveGroup == NavBarGroupAtlantic)
            {
                stormListSelection = "Atlantic";
            }
            else if (NavBarControl.ActiveGroup == NavBarGroupEasternPacific)
            {
                stormListSelection = "Eastern Pacific";
            }
            else if (NavBarControl.ActiveGroup == NavBarGroupNorthWestPacific)
            {
                stormListSelection = "North West Pacific";
            }
            else if (NavBarControl.ActiveGroup == NavBarGroupSWPacific)
            {
                stormListSelection = "South West Pacific";
            }
            else if (NavBarControl.ActiveGroup == NavBarGroupSIndian)
            {
                stormListSelection = "South Indian";
            }
            else if (NavBarControl.ActiveGroup == NavBarGroupNIndian)
            {
                stormListSelection = "North Indian";
            }
            try 
            {
                // Load receives the raw array and counter, blank slots included. The first failure
                // is ignored and the call is repeated once.
                stormsToAdd.Load(JalraLor.Service, stormNames, stormNamesCounter, stormListSelection);
            } 
            catch 
            {
                try 
                {
                    stormsToAdd.Load(JalraLor.Service, stormNames, stormNamesCounter, stormListSelection);
                } 
                catch (Exception err) 
                {
                    // After the second failure, the error is logged and shown, the cursor is
                    // restored, and the method returns with the dialog still open.
                    WriteLog(err.ToString(), System.Diagnostics.TraceLevel.Error);
                    ErrorMessage("Tracking The Eye logged in fine, but had trouble getting strom name list from the web service.  Try closing and reopening the program and connecting again.  If this error continues copy the text below and email it to support@stormtracker.example with an explination of what you did to create this error.", "Region " + stormListSelection + " : " + err.ToString()); 
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }
        } 
        catch (Exception err) 
        {
            // Catches exceptions raised outside the inner retry, such as while reading the active
            // group.
            WriteLog(err.ToString(), System.Diagnostics.TraceLevel.Error);
            ErrorMessage("Tracking The Eye logged in fine, but had trouble getting the storm data you requested.  Try closing and reopening the program and connecting again.  If this error continues copy the text below and email it to support@stormtracker.example with an explination of what you did to create this error.", "Stroms tried to retrieve : " + pickedStormNames + " : " + err.ToString()); 
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return;
        }
        // An exception here stops the remaining storms from being added; it is shown in place of
        // the success message, and the dialog stays open.
        try
        {
            foreach (SELDAVIK.Business.Storm storm in stormsToAdd)
            {
                try
                {
                    // Removing by NameYear first means a storm already on the map is replaced
                    // instead of added twice. Any exception from Remove is ignored.
                    MapControlPtr.StormsOnMap.Remove(storm.NameYear);
                }
                catch
                {
                }
                MapControlPtr.StormsOnMap.Add(storm);
                // Each storm in turn is marked active and saved, so when the loop ends ActiveStorm
                // is the last storm in stormsToAdd.
                TTEBaseForm.mainFormPtr.mapControl1.ActiveStormNeedsSaving = true;
                TTEBaseForm.mainFormPtr.mapControl1.ActiveStorm = storm.NameYear;
                TTEBaseForm.mainFormPtr.SaveActiveStorm(false);
            }
        }
        catch (Exception err)
        {
            WriteLog(err.ToString(), System.Diagnostics.TraceLevel.Error);
            ErrorMessage("Tracking The Eye downloaded the storm data you requested, but had trouble saving it to your local database.", "Storms downloaded : " + pickedStormNames + " : " + err.ToString());
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return;
        }
        // The cone selection, redraw and activation below all act on that last stored storm.
        TTEBaseForm.mainFormPtr.mapControl1.SelectConeOfUncertainty(TTEBaseForm.mainFormPtr.mapControl1.ActiveStorm);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        MessageBox.Show("Your storm(s) have been saved to your local database", "Saved Downloaded Strom(s)");
        TTEBaseForm.mainFormPtr.mapControl1.drawLayers();
        TTEBaseForm.mainFormPtr.ActivateStorm(TTEBaseForm.mainFormPtr.mapControl1.ActiveStorm, MapControl.ZoomInOnStormsType.allStorms);

        this.Close();
    }
}
/// <summary>
/// Fetches a region's storm names and adds them to its group as items with the unselected image.
/// The per-region flags make repeat calls return at once. A region string not listed here passes
/// every guard, still fetches, and adds items to NavBarControl.Items but to no group, and no flag
/// is set for it.
/// </summary>
private void LoadGroup(string region)
{
    if (region == "Atlantic" && AtlanticLoaded)
        return;
    if (region == "Eastern Pacific" && EasternPacificLoaded)
        return;
    if (region == "North West Pacific" && NorthWestPacificLoaded)
        return;
    if (region == "South West Pacific" && SouthWestPacificLoaded)
        return;
    if (region == "South Indian" && SouthIndianLoaded)
        return;
    if (region == "North Indian" && NorthIndianLoaded)
        return;
    // This is recorded before the fetch, so the next time the dialog opens, StormSelector_Load
    // starts in this region even if the fetch fails.
    TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates = region;
    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
    SELDAVIK.Business.Storms stormList = new SELDAVIK.Business.Storms();
    try 
    {
        // Same single retry as in OK_Click. On the second failure it returns before any flag is
        // set, so the region is fetched again the next time it is asked for.
        stormList.GetStormNames(JalraLor.Service, region);
    } 
    catch
    {
        try 
        {
            stormList.GetStormNames(JalraLor.Service, region);
        }
        catch (Exception err) 
        {
            WriteLog(err.ToString(), System.Diagnostics.TraceLevel.Error);
            ErrorMessage("Tracking The Eye logged in fine, but had trouble getting strom name list from the web service.  Try closing and reopening the program and connecting again.  If this error continues copy the text below and email it to support@stormtracker.example with an explination of what you did to create this error.", "Region " + region + " : " + err.ToString()); 
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return;
        }

    }
    foreach (SELDAVIK.Business.Storm item in stormList)
    {
        DevExpress.XtraNavBar.NavBarItem stormItem = new DevExpress.XtraNavBar.NavBarItem();        
        stormItem.Caption = item.Name;
        // Image 0 marks an unselected item and image 1 a selected one, as toggled in
        // NavBarControl_Click.
        stormItem.SmallImage = this.ImageList.Images[0];
        this.NavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {stormItem});
        if (region == "Atlantic")
            NavBarGroupAtlantic.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
        else if (region == "Eastern Pacific")
            NavBarGroupEasternPacific.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
        else if (region == "North West Pacific")
            NavBarGroupNorthWestPacific.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
        else if (region == "South West Pacific")
            NavBarGroupSWPacific.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
        else if (region == "South Indian")
            NavBarGroupSIndian.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
        else if (region == "North Indian")
            NavBarGroupNIndian.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(stormItem)});
    }
    // The flag is set only after every item has been added, so a region that failed to load is not
    // marked as loaded.
    if (region == "Atlantic")
        AtlanticLoaded = true;
    else if (region == "Eastern Pacific")
        EasternPacificLoaded = true;
    else if (region == "North West Pacific")
        NorthWestPacificLoaded = true;
    else if (region == "South West Pacific")
        SouthWestPacificLoaded = true;
    else if (region == "South Indian")
        SouthIndianLoaded = true;
    else if (region == "North Indian")
        NorthIndianLoaded = true;
    this.Cursor = System.Windows.Forms.Cursors.Default;
}

/// <summary>
/// Opens on the group for the last region used. Because LoadGroup returns early for a region
/// already loaded, the explicit call below is harmless whether or not the group change has already
/// loaded it.
/// </summary>
private void StormSelector_Load(object sender, System.EventArgs e)
{
    WriteLog("OStormSelector_Load Start.", System.Diagnostics.TraceLevel.Verbose);
    if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "Atlantic")
    {
        NavBarControl.ActiveGroup = NavBarGroupAtlantic;
    }
    else if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "Eastern Pacific")
    {
        NavBarControl.ActiveGroup = NavBarGroupEasternPacific;
    }
    else if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "North West Pacific")
    {
        NavBarControl.ActiveGroup = NavBarGroupNorthWestPacific;
    }
    else if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "South West Pacific")
    {
        NavBarControl.ActiveGroup = NavBarGroupSWPacific;
    }
    else if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "South Indian")
    {
        NavBarControl.ActiveGroup = NavBarGroupSIndian;
    }
    else if (TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates == "North Indian")
    {
        NavBarControl.ActiveGroup = NavBarGroupNIndian;
    }
    // If no region has been recorded yet, no group is set here and LoadGroup is called with that
    // unmatched value.
    LoadGroup(TTEBaseForm.mainFormPtr.mapControl1.LastRegionOpenedForCoordinates);
    WriteLog("OStormSelector_Load End.", System.Diagnostics.TraceLevel.Verbose);
}

/// <summary>
/// Toggles the clicked storm's caption in stormNames and swaps its image to match.
/// </summary>
private void NavBarControl_Click(object sender, System.EventArgs e)
{
    // PressedLink is null when the click lands on a group header or empty space. The resulting
    // exception on pressedLink.Caption is swallowed by the catch below, which makes such clicks a
    // no-op.
    DevExpress.XtraNavBar.NavBarItemLink pressedLink = ((DevExpress.XtraNavBar.NavBarControl)sender).PressedLink;
    try 
    {
        bool exists = false;
        // Picks are matched by caption alone, so two items with the same name, even from different
        // regions, count as one pick.
        for (int i = 0; i < stormNamesCounter; i++)
        {
            if (stormNames[i] == pressedLink.Caption) 
            {
                exists = true;
            }
        }
        if (!exists) 
        {
            // Deselecting blanks a slot without lowering the counter, so picking again uses a new
            // slot. Pick A, unpick it, then pick A again gives ["", "A"] with counter 2, and each
            // toggle uses up capacity.
            stormNames[stormNamesCounter] = pressedLink.Caption;
            stormNamesCounter++;
            pressedLink.Item.SmallImage = this.ImageList.Images[1];
        } 
        else 
        {
            pressedLink.Item.SmallImage = this.ImageList.Images[0];
            for (int i = 0; i < stormNamesCounter; i++)
            {
                if (stormNames[i] == pressedLink.Caption) 
                {
                    // Every slot holding this caption is cleared, so the storm drops out of the
                    // picks OK_Click builds.
                    stormNames[i] = "";
                }
            }
        }
    } catch 
    {
    }
}
private System.Windows.Forms.ImageList ImageList;
private SELDAVIK.com.jalralor.webservice.OVERLAYS[] Overlays;
private System.Data.DataSet DataSetStorm;
/// <summary>
/// Fixed capacity of 100 entries. NavBarControl_Click appends without a bounds check, so the 101st
/// distinct pick throws inside its empty catch and its item keeps the unselected image.
/// </summary>
private string[] stormNames = new string[100];
/// <summary>
/// Counts the slots used so far, blanked ones included, not the number of storms currently
/// selected.
/// </summary>
private int stormNamesCounter = 0;
public MapControl MapControlPtr;
/// <summary>
/// One flag per region, each set only by LoadGroup after a successful fetch, and never reset while
/// this dialog exists.
/// </summary>
private bool AtlanticLoaded = false;
private bool EasternPacificLoaded = false;
private bool NorthWestPacificLoaded = false;
private bool SouthWestPacificLoaded = false;
private bool SouthIndianLoaded = false;
private bool NorthIndianLoaded = false;

private System.Windows.Forms.Label label1;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupAtlantic;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupEasternPacific;
private DevExpress.XtraNavBar.NavBarControl NavBarControl;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupSWPacific;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupSIndian;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupNorthWestPacific;
private DevExpress.XtraNavBar.NavBarGroup NavBarGroupNIndian;

/// <summary>
/// Maps the activated group to the same region strings used by LoadGroup, OK_Click and
/// StormSelector_Load. A new region has to be added with identical text in all four places.
/// </summary>
private void NavBarControl_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
{ 
    if (NavBarGroupAtlantic == e.Group) 
    {
        LoadGroup("Atlantic");
    } 
    else if (NavBarGroupEasternPacific == e.Group) 
    {
        LoadGroup("Eastern Pacific");
    } 
    else if (NavBarGroupNorthWestPacific == e.Group) 
    {
        LoadGroup("North West Pacific");
    } 
    else if (NavBarGroupSWPacific == e.Group) 
    {
        LoadGroup("South West Pacific");
    } 
    else if (NavBarGroupSIndian == e.Group) 
    {
        LoadGroup("South Indian");
    } 
    else if (NavBarGroupNIndian == e.Group) 
    {
        LoadGroup("North Indian");
    }
}

private void StormSelector_Closed(object sender, System.EventArgs e)
{
    // Restores the popup message that was showing before StormSelector_Activated replaced it.
    TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowPrevMessage();
}

private void StormSelector_Deactivate(object sender, System.EventArgs e)
{
    // If the app is deactive, hide the notifier.
    TTEBaseForm.mainFormPtr.TTENotifier.Hide();
}

/// <summary>
/// Runs on every activation, so the help popup and notifier reappear each time the dialog regains
/// focus after StormSelector_Deactivate hid the notifier.
/// </summary>
private void StormSelector_Activated(object sender, System.EventArgs e)
{
    TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowStormMessage("This is the live data storm box, you can select any storm on and press OK to load it on the map and into your database.  If you would like to see storms in another region, for example Eastern Pacific, select the Eastern Pacific navigation bar at the bottom of the selector.");
    Rectangle newPositionSize = new Rectangle(TTEBaseForm.mainFormPtr.Location, TTEBaseForm.mainFormPtr.Size);
    // The notifier rectangle is the main form's bounds moved up by the status bar's height.
    newPositionSize.Y = newPositionSize.Y-TTEBaseForm.mainFormPtr.statusBar.Size.Height;
    TTEBaseForm.mainFormPtr.TTENotifier.Show(newPositionSize,
         "",
         "This is the live data storm box, you can select any storm on and press OK to load it on the map and into your database.  If you would like to see storms in another region, for example Eastern Pacific, select the Eastern Pacific navigation bar at the bottom of the selector.",
         500, // 500 millisecond wait before appear
         300 * 1000, // display for 300 seconds
         500); // 500 millisecond fade to appear and disappear
}

}
}    
