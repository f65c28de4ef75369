/*
 * Shows a dialog with USGS photo and topographic imagery for the point held in Latitude and
 * Longitude, drawn by two USGCControl instances on separate tabs. The caller sets the coordinates
 * before the form loads, and Load copies them into both controls but draws only the photo view.
 * Clicking the form or the tab bar redraws whichever tab is selected. While the form is active, a
 * notifier above the main window shows the load hint, and closing the form restores the main map's
 * previous popup message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELDAVIK
{
    public class TerraServer : TTEBaseForm
    {
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabPagePhoto;
        private System.Windows.Forms.TabPage tabPageTopo;
        public System.Windows.Forms.TabControl tabControlUSGC;
        public USGCControl usgcControlTopo;
        private System.Windows.Forms.Label label1;
        public USGCControl usgcControlPhoto;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Must be set before the form is shown, since Load copies them into the controls; both
        /// default to 0.
        /// </summary>
        public double Longitude = 0d;
        public double Latitude = 0d;

        private const string LoadHint = "If the data loads properly you should see the Photo Map and Topographical Map data.  If you see white wallpaper then there was no data for that area.";

        public TerraServer()
        {
            InitializeComponent();

            usgcControlPhoto.mainFormPtr = TTEBaseForm.mainFormPtr;
            usgcControlTopo.mainFormPtr = TTEBaseForm.mainFormPtr;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TerraServer));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabControlUSGC = new System.Windows.Forms.TabControl();
            this.tabPagePhoto = new System.Windows.Forms.TabPage();
            this.usgcControlPhoto = new USGCControl();
            this.tabPageTopo = new System.Windows.Forms.TabPage();
            this.usgcControlTopo = new USGCControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControlUSGC.SuspendLayout();
            this.tabPagePhoto.SuspendLayout();
            this.tabPageTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 496);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 32);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // tabControlUSGC
            // 
            this.tabControlUSGC.Controls.Add(this.tabPagePhoto);
            this.tabControlUSGC.Controls.Add(this.tabPageTopo);
            this.tabControlUSGC.Location = new System.Drawing.Point(0, 8);
            this.tabControlUSGC.Name = "tabControlUSGC";
            this.tabControlUSGC.SelectedIndex = 0;
            this.tabControlUSGC.Size = new System.Drawing.Size(672, 464);
            this.tabControlUSGC.TabIndex = 8;
            this.tabControlUSGC.Click += new System.EventHandler(this.TerraServer_Click);
            // 
            // tabPagePhoto
            // 
            this.tabPagePhoto.Controls.Add(this.usgcControlPhoto);
            this.tabPagePhoto.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhoto.Name = "tabPagePhoto";
            this.tabPagePhoto.Size = new System.Drawing.Size(664, 438);
            this.tabPagePhoto.TabIndex = 0;
            this.tabPagePhoto.Text = "Photo";
            this.tabPagePhoto.Click += new System.EventHandler(this.tabPagePhoto_Click);
            // 
            // usgcControlPhoto
            // 
            this.usgcControlPhoto.Location = new System.Drawing.Point(0, 0);
            this.usgcControlPhoto.Name = "usgcControlPhoto";
            this.usgcControlPhoto.Size = new System.Drawing.Size(680, 444);
            this.usgcControlPhoto.TabIndex = 0;
            // 
            // tabPageTopo
            // 
            this.tabPageTopo.Controls.Add(this.usgcControlTopo);
            this.tabPageTopo.Location = new System.Drawing.Point(4, 22);
            this.tabPageTopo.Name = "tabPageTopo";
            this.tabPageTopo.Size = new System.Drawing.Size(664, 438);
            this.tabPageTopo.TabIndex = 1;
            this.tabPageTopo.Text = "Topo";
            // 
            // usgcControlTopo
            // 
            this.usgcControlTopo.Location = new System.Drawing.Point(0, 0);
            this.usgcControlTopo.Name = "usgcControlTopo";
            this.usgcControlTopo.Size = new System.Drawing.Size(680, 440);
            this.usgcControlTopo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(144, 496);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(504, 32);
            this.label1.TabIndex = 9;
            this.label1.Text = "Not all areas are covered by the USGS database, most areas in the US can be clicked on and will be displayed in this box.  Data may take a few minutes to load.";
            // 
            // TerraServer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(672, 534);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControlUSGC);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TerraServer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "USGS Imagery";
            this.Click += new System.EventHandler(this.TerraServer_Click);
            this.Load += new System.EventHandler(this.TerraServer_Load);
            this.Closed += new System.EventHandler(this.TerraServer_Closed);
            this.Activated += new System.EventHandler(this.TerraServer_Activated);
            this.Deactivate += new System.EventHandler(this.TerraServer_Deactivate);
            this.tabControlUSGC.ResumeLayout(false);
            this.tabPagePhoto.ResumeLayout(false);
            this.tabPageTopo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void TerraServer_Load(object sender, System.EventArgs e)
        {
            TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowStormMessage(LoadHint);
            CenterToParent();

            usgcControlPhoto.resetOffset();
            usgcControlPhoto.mainFormPtr = TTEBaseForm.mainFormPtr;
            usgcControlPhoto.mainTerraServerPtr = this;
            usgcControlPhoto.Latitude = Latitude;
            usgcControlPhoto.Longitude = Longitude;
            usgcControlPhoto.theme = (int)USGCControl.ImageType.Satellite;
            // Only the photo control draws here; the topo control is configured but waits for a
            // click while its tab is selected.
            usgcControlPhoto.draw(Longitude, Latitude);

            usgcControlTopo.resetOffset();
            usgcControlTopo.mainFormPtr = TTEBaseForm.mainFormPtr;
            usgcControlTopo.mainTerraServerPtr = this;
            usgcControlTopo.Latitude = Latitude;
            usgcControlTopo.Longitude = Longitude;
            usgcControlTopo.theme = (int)USGCControl.ImageType.Topo;
        }

        private void TerraServer_Closed(object sender, System.EventArgs e)
        {
            // Restores the message the main map popup showed before Load replaced it with the
            // hint.
            TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowPrevMessage();
        }

        private void TerraServer_Click(object sender, System.EventArgs e)
        {
            if (tabControlUSGC.SelectedIndex == 0) usgcControlPhoto.draw(Longitude, Latitude);
            if (tabControlUSGC.SelectedIndex == 1) usgcControlTopo.draw(Longitude, Latitude);
        }

        private void tabPagePhoto_Click(object sender, System.EventArgs e)
        {
        }

        private void TerraServer_Deactivate(object sender, System.EventArgs e)
        {
            TTEBaseForm.mainFormPtr.TTENotifier.Hide();
        }

        private void TerraServer_Activated(object sender, System.EventArgs e)
        {
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(TTEBaseForm.mainFormPtr.Location, TTEBaseForm.mainFormPtr.Size);
            // Shifts the notifier area up by the status bar height before showing the hint; the
            // numeric arguments are passed through as given.
            bounds.Y = bounds.Y - TTEBaseForm.mainFormPtr.statusBar.Size.Height;
            TTEBaseForm.mainFormPtr.TTENotifier.Show(bounds, "", LoadHint, 500, 300000, 500);
        }
    }
}
