/*
 * Shows a three-by-three grid of map tiles fetched from the TerraService web service around a
 * longitude/latitude, with buttons to zoom, step the grid by whole tiles, or jump to typed
 * coordinates or the map's current storm position. Scale, zoom step and tile offsets are static,
 * so every instance shares them, while the location, theme and redraw flag belong to each
 * instance. Each button handler updates the shared or per-panel state on both the photo and topo
 * panels held by the parent TerraServer, raises their redraw flags, and calls draw on this panel.
 * draw starts a background thread running drawThread, which fetches tiles and fills the picture
 * boxes under a lock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;
using DevExpress.XtraEditors;
using System.Net;

namespace SELDAVIK
{
	public class USGCControl : System.Windows.Forms.UserControl
	{

        /// <summary>
        /// Set by the owner; drawThread reads proxy settings through it, and the storm-center
        /// button reads the current position row through it.
        /// </summary>
        public MainForm mainFormPtr;
        /// <summary>
        /// Gives access to the paired photo and topo panels; every button handler dereferences it,
        /// so it must be set before any button is clicked.
        /// </summary>
        public TerraServer mainTerraServerPtr;

        /// <summary>
        /// Starts at 8m, matching zoom step "4" and the progress bar's initial value of 4.
        /// </summary>
        public static Scale scale = SELDAVIK.Scale.Scale8m;
        /// <summary>
        /// Zoom step from "0" (512m) to "7" (1m), kept in sync with scale by the zoom handlers and
        /// shown on the progress bar, whose maximum is 7.
        /// </summary>
        public static string ZoomPosition = "4";
        /// <summary>
        /// Tile offsets from the north-west tile of the area around the location; nonzero values
        /// make drawThread show "Unknown" coordinates because the shifted center is not computed.
        /// </summary>
        public static int xOffset = 0;
        public static int yOffset = 0;

        public void resetOffset()
        {
            xOffset = 0;
            yOffset = 0;
        }

        public string CurrentZoomPosition = "4";
        /// <summary>
        /// drawThread skips its work unless this is true and clears it on entry, so each redraw
        /// must be requested by setting it first.
        /// </summary>
        public bool needsRedraw = true;

        private DevExpress.XtraEditors.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZoomOut;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZoomIn;
        private System.Windows.Forms.PictureBox img11;
        private System.Windows.Forms.PictureBox img31;
        private System.Windows.Forms.PictureBox img21;
        private System.Windows.Forms.PictureBox img12;
        private System.Windows.Forms.PictureBox img22;
        private System.Windows.Forms.PictureBox img32;
        private System.Windows.Forms.PictureBox img33;
        private System.Windows.Forms.PictureBox img23;
        private System.Windows.Forms.PictureBox img13;
		private DevExpress.XtraEditors.SimpleButton simpleButtonYUp;
		private DevExpress.XtraEditors.SimpleButton simpleButtonXRight;
		private DevExpress.XtraEditors.SimpleButton simpleButtonXLeft;
		private DevExpress.XtraEditors.SimpleButton simpleButtonYDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit textEditLong;
        public DevExpress.XtraEditors.TextEdit textEditLat;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveLatLong;
		private DevExpress.XtraEditors.SimpleButton simpleButtonStormCenter;
		private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// A location of exactly 0,0 is taken to mean no location has been set; draw and drawThread
        /// do nothing in that case.
        /// </summary>
        public double Longitude = 0.0;
        public double Latitude = 0.0;

		/// <summary>
		/// Passed to the service as the tile theme; drawThread uses the Topo value to stop zooming
		/// past 2m.
		/// </summary>
		public int theme = (int) ImageType.Satellite;

		private System.ComponentModel.Container components = null;
        internal enum ImageType
        {
            Satellite = 1,
            Topo = 2
        }
		public USGCControl()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBar();
            this.simpleButtonZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZoomIn = new DevExpress.XtraEditors.SimpleButton();
            this.img11 = new System.Windows.Forms.PictureBox();
            this.img31 = new System.Windows.Forms.PictureBox();
            this.img21 = new System.Windows.Forms.PictureBox();
            this.img12 = new System.Windows.Forms.PictureBox();
            this.img22 = new System.Windows.Forms.PictureBox();
            this.img32 = new System.Windows.Forms.PictureBox();
            this.img33 = new System.Windows.Forms.PictureBox();
            this.img23 = new System.Windows.Forms.PictureBox();
            this.img13 = new System.Windows.Forms.PictureBox();
            this.simpleButtonYUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXLeft = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonYDown = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLong = new DevExpress.XtraEditors.TextEdit();
            this.textEditLat = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.simpleButtonMoveLatLong = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStormCenter = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLat.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.EditValue = 4;
            this.progressBar1.Location = new System.Drawing.Point(448, 24);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Properties.Maximum = 7;
            this.progressBar1.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.progressBar1.Size = new System.Drawing.Size(16, 392);
            this.progressBar1.TabIndex = 20;
            this.progressBar1.TabStop = false;
            // 
            // simpleButtonZoomOut
            // 
            this.simpleButtonZoomOut.Location = new System.Drawing.Point(448, 416);
            this.simpleButtonZoomOut.Name = "simpleButtonZoomOut";
            this.simpleButtonZoomOut.Size = new System.Drawing.Size(16, 23);
            this.simpleButtonZoomOut.TabIndex = 19;
            this.simpleButtonZoomOut.Text = "-";
            this.simpleButtonZoomOut.Click += new System.EventHandler(this.simpleButtonZoomOut_Click);
            // 
            // simpleButtonZoomIn
            // 
            this.simpleButtonZoomIn.Location = new System.Drawing.Point(448, 0);
            this.simpleButtonZoomIn.Name = "simpleButtonZoomIn";
            this.simpleButtonZoomIn.Size = new System.Drawing.Size(16, 23);
            this.simpleButtonZoomIn.TabIndex = 18;
            this.simpleButtonZoomIn.Text = "+";
            this.simpleButtonZoomIn.Click += new System.EventHandler(this.simpleButtonZoomIn_Click);
            // 
            // img11
            // 
            this.img11.Location = new System.Drawing.Point(0, 0);
            this.img11.Name = "img11";
            this.img11.Size = new System.Drawing.Size(148, 148);
            this.img11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img11.TabIndex = 21;
            this.img11.TabStop = false;
            // 
            // img31
            // 
            this.img31.Location = new System.Drawing.Point(292, 0);
            this.img31.Name = "img31";
            this.img31.Size = new System.Drawing.Size(148, 148);
            this.img31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img31.TabIndex = 22;
            this.img31.TabStop = false;
            // 
            // img21
            // 
            this.img21.Location = new System.Drawing.Point(148, 0);
            this.img21.Name = "img21";
            this.img21.Size = new System.Drawing.Size(148, 148);
            this.img21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img21.TabIndex = 22;
            this.img21.TabStop = false;
            // 
            // img12
            // 
            this.img12.Location = new System.Drawing.Point(0, 144);
            this.img12.Name = "img12";
            this.img12.Size = new System.Drawing.Size(148, 148);
            this.img12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img12.TabIndex = 23;
            this.img12.TabStop = false;
            // 
            // img22
            // 
            this.img22.Location = new System.Drawing.Point(148, 144);
            this.img22.Name = "img22";
            this.img22.Size = new System.Drawing.Size(148, 148);
            this.img22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img22.TabIndex = 24;
            this.img22.TabStop = false;
            // 
            // img32
            // 
            this.img32.Location = new System.Drawing.Point(292, 144);
            this.img32.Name = "img32";
            this.img32.Size = new System.Drawing.Size(148, 148);
            this.img32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img32.TabIndex = 25;
            this.img32.TabStop = false;
            // 
            // img33
            // 
            this.img33.Location = new System.Drawing.Point(292, 292);
            this.img33.Name = "img33";
            this.img33.Size = new System.Drawing.Size(148, 148);
            this.img33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img33.TabIndex = 28;
            this.img33.TabStop = false;
            // 
            // img23
            // 
            this.img23.Location = new System.Drawing.Point(148, 292);
            this.img23.Name = "img23";
            this.img23.Size = new System.Drawing.Size(148, 148);
            this.img23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img23.TabIndex = 27;
            this.img23.TabStop = false;
            // 
            // img13
            // 
            this.img13.Location = new System.Drawing.Point(0, 292);
            this.img13.Name = "img13";
            this.img13.Size = new System.Drawing.Size(148, 148);
            this.img13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img13.TabIndex = 26;
            this.img13.TabStop = false;
            // 
            // simpleButtonYUp
            // 
            this.simpleButtonYUp.Location = new System.Drawing.Point(544, 32);
            this.simpleButtonYUp.Name = "simpleButtonYUp";
            this.simpleButtonYUp.Size = new System.Drawing.Size(32, 16);
            this.simpleButtonYUp.TabIndex = 29;
            this.simpleButtonYUp.Text = "Y+";
            this.simpleButtonYUp.Click += new System.EventHandler(this.simpleButtonYUp_Click);
            // 
            // simpleButtonXRight
            // 
            this.simpleButtonXRight.Location = new System.Drawing.Point(568, 56);
            this.simpleButtonXRight.Name = "simpleButtonXRight";
            this.simpleButtonXRight.Size = new System.Drawing.Size(32, 16);
            this.simpleButtonXRight.TabIndex = 30;
            this.simpleButtonXRight.Text = "X+";
            this.simpleButtonXRight.Click += new System.EventHandler(this.simpleButtonXRight_Click);
            // 
            // simpleButtonXLeft
            // 
            this.simpleButtonXLeft.Location = new System.Drawing.Point(520, 56);
            this.simpleButtonXLeft.Name = "simpleButtonXLeft";
            this.simpleButtonXLeft.Size = new System.Drawing.Size(32, 16);
            this.simpleButtonXLeft.TabIndex = 31;
            this.simpleButtonXLeft.Text = "X-";
            this.simpleButtonXLeft.Click += new System.EventHandler(this.simpleButtonXLeft_Click);
            // 
            // simpleButtonYDown
            // 
            this.simpleButtonYDown.Location = new System.Drawing.Point(544, 80);
            this.simpleButtonYDown.Name = "simpleButtonYDown";
            this.simpleButtonYDown.Size = new System.Drawing.Size(32, 16);
            this.simpleButtonYDown.TabIndex = 32;
            this.simpleButtonYDown.Text = "Y-";
            this.simpleButtonYDown.Click += new System.EventHandler(this.simpleButtonYDown_Click);
            // 
            // textEditLong
            // 
            this.textEditLong.EditValue = "";
            this.textEditLong.Location = new System.Drawing.Point(496, 184);
            this.textEditLong.Name = "textEditLong";
            this.textEditLong.Size = new System.Drawing.Size(128, 20);
            this.textEditLong.TabIndex = 33;
            // 
            // textEditLat
            // 
            this.textEditLat.EditValue = "";
            this.textEditLat.Location = new System.Drawing.Point(496, 224);
            this.textEditLat.Name = "textEditLat";
            this.textEditLat.Size = new System.Drawing.Size(128, 20);
            this.textEditLat.TabIndex = 34;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(488, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 112);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Move";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(504, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 36;
            this.label1.Text = "Longitude";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(504, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "Latitude";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.simpleButtonMoveLatLong);
            this.groupBox2.Location = new System.Drawing.Point(488, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 168);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Move To Long/Lat";
            // 
            // simpleButtonMoveLatLong
            // 
            this.simpleButtonMoveLatLong.Location = new System.Drawing.Point(32, 128);
            this.simpleButtonMoveLatLong.Name = "simpleButtonMoveLatLong";
            this.simpleButtonMoveLatLong.TabIndex = 0;
            this.simpleButtonMoveLatLong.Text = "Go";
            this.simpleButtonMoveLatLong.Click += new System.EventHandler(this.simpleButtonMoveLatLong_Click);
            // 
            // simpleButtonStormCenter
            // 
            this.simpleButtonStormCenter.Location = new System.Drawing.Point(520, 368);
            this.simpleButtonStormCenter.Name = "simpleButtonStormCenter";
            this.simpleButtonStormCenter.TabIndex = 39;
            this.simpleButtonStormCenter.Text = "Go";
            this.simpleButtonStormCenter.Click += new System.EventHandler(this.simpleButtonStormCenter_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(488, 328);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 96);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Move To Storm Center";
            // 
            // USGCControl
            // 
            this.Controls.Add(this.simpleButtonStormCenter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEditLat);
            this.Controls.Add(this.textEditLong);
            this.Controls.Add(this.simpleButtonYDown);
            this.Controls.Add(this.simpleButtonXLeft);
            this.Controls.Add(this.simpleButtonXRight);
            this.Controls.Add(this.simpleButtonYUp);
            this.Controls.Add(this.img33);
            this.Controls.Add(this.img23);
            this.Controls.Add(this.img13);
            this.Controls.Add(this.img32);
            this.Controls.Add(this.img22);
            this.Controls.Add(this.img12);
            this.Controls.Add(this.img31);
            this.Controls.Add(this.img11);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.simpleButtonZoomOut);
            this.Controls.Add(this.simpleButtonZoomIn);
            this.Controls.Add(this.img21);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Name = "USGCControl";
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.USGCControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLat.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Steps one level finer through 512m, 256m, 128m, 16m, 8m, 4m, 2m, 1m; at 1m no branch
        /// matches, so the scale stays put but the redraw still runs.
        /// </summary>
        private void simpleButtonZoomIn_Click(object sender, System.EventArgs e)
        {
            if (scale == SELDAVIK.Scale.Scale512m)
            {
                scale = SELDAVIK.Scale.Scale256m;
                ZoomPosition = "1";
            }
            else if (scale == SELDAVIK.Scale.Scale256m)
            {
                scale = SELDAVIK.Scale.Scale128m;
                ZoomPosition = "2";
            }
            else if (scale == SELDAVIK.Scale.Scale128m)
            {
                scale = SELDAVIK.Scale.Scale16m;
                ZoomPosition = "3";
            }
            else if (scale == SELDAVIK.Scale.Scale16m)
            {
                scale = SELDAVIK.Scale.Scale8m;
                ZoomPosition = "4";
            }
            else if (scale == SELDAVIK.Scale.Scale8m)
            {
                scale = SELDAVIK.Scale.Scale4m;
                ZoomPosition = "5";
            }
            else if (scale == SELDAVIK.Scale.Scale4m)
            {
                scale = SELDAVIK.Scale.Scale2m;
                ZoomPosition = "6";
            }
            else if (scale == SELDAVIK.Scale.Scale2m)
            {
                scale = SELDAVIK.Scale.Scale1m;
                ZoomPosition = "7";
            }		
        
            // Flags both panels because the zoom is shared, but only this panel is redrawn here.
            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
            draw();
        }

        /// <summary>
        /// Mirror of zoom-in, stepping coarser down to 512m at step "0"; at 512m nothing changes.
        /// </summary>
        private void simpleButtonZoomOut_Click(object sender, System.EventArgs e)
        {
            if (scale == SELDAVIK.Scale.Scale1m)
            {
                scale = SELDAVIK.Scale.Scale2m;
                ZoomPosition = "6";
            }
            else if (scale == SELDAVIK.Scale.Scale2m)
            {
                scale = SELDAVIK.Scale.Scale4m;
                ZoomPosition = "5";
            }
            else if (scale == SELDAVIK.Scale.Scale4m)
            {
                scale = SELDAVIK.Scale.Scale8m;
                ZoomPosition = "4";
            }
            else if (scale == SELDAVIK.Scale.Scale8m)
            {
                scale = SELDAVIK.Scale.Scale16m;
                ZoomPosition = "3";
            }
            else if (scale == SELDAVIK.Scale.Scale16m)
            {
                scale = SELDAVIK.Scale.Scale128m;
                ZoomPosition = "2";
            }
            else if (scale == SELDAVIK.Scale.Scale128m)
            {
                scale = SELDAVIK.Scale.Scale256m;
                ZoomPosition = "1";
            }
            else if (scale == SELDAVIK.Scale.Scale256m)
            {
                scale = SELDAVIK.Scale.Scale512m;
                ZoomPosition = "0";
            }

            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
            draw();
        }

        public void draw()
        {
            // Without a location there is nothing to center on, so no thread is started.
            if (Longitude == 0 && Latitude == 0) return;
            draw(Longitude, Latitude);
        }

        /// <summary>
        /// The passed coordinates are only adopted when this panel has no location yet; otherwise
        /// they are ignored and the current location is drawn.
        /// </summary>
        public void draw(double pLongitude, double pLatitude)
        {
            if (Longitude == 0 && Latitude == 0)
            {
                Longitude =  pLongitude;
                Latitude = pLatitude;
            }

            // A new thread per call keeps the service calls off the UI thread; overlapping calls
            // queue on drawLock.
            System.Threading.Thread tileThread = new System.Threading.Thread(new System.Threading.ThreadStart(drawThread));
            tileThread.Start();
        }

        // One fetch at a time per panel: a later call waits for the running one and then draws the
        // current location, zoom and offsets, so older tiles never land over newer ones.
        private readonly object drawLock = new object();

        public void drawThread()
        {
            lock (drawLock)
            {
                if (!needsRedraw) return;
                needsRedraw = false;

                // The stored location is only the real center while no tile offset is applied.
                if (xOffset == 0 && yOffset == 0)
                {
                    mainTerraServerPtr.usgcControlPhoto.textEditLong.Text = this.Longitude.ToString();
                    mainTerraServerPtr.usgcControlPhoto.textEditLat.Text = this.Latitude.ToString();
                    mainTerraServerPtr.usgcControlTopo.textEditLong.Text = this.Longitude.ToString();
                    mainTerraServerPtr.usgcControlTopo.textEditLat.Text = this.Latitude.ToString();
                }
                else
                {
                    mainTerraServerPtr.usgcControlPhoto.textEditLong.Text = "Unknown";
                    mainTerraServerPtr.usgcControlPhoto.textEditLat.Text = "Unknown";
                    mainTerraServerPtr.usgcControlTopo.textEditLong.Text = "Unknown";
                    mainTerraServerPtr.usgcControlTopo.textEditLat.Text = "Unknown";
                }


                // Checked after the text boxes are updated, so they show 0 for an empty location
                // before returning.
                if (Longitude == 0 && Latitude == 0) return;
          

                try
                {
              
                    TerraService ts = new TerraService();

                    //sets proxy again from the parent form incase it was changed
                    try
                    {
                        //do we need to set a proxy?
                        if(mainFormPtr.mapControl1.ProxyAddress.Trim() == "")
                        {
                            WebProxy myProxy = WebProxy.GetDefaultProxy();
                            myProxy.Credentials = CredentialCache.DefaultCredentials;
                            ts.Proxy = myProxy;
                        }
                        else
                        {
                            string proxyLoc = mainFormPtr.mapControl1.ProxyAddress + ":" + mainFormPtr.mapControl1.ProxyPort.ToString();
                            WebProxy myProxy = new WebProxy(proxyLoc);
                            myProxy.Credentials = CredentialCache.DefaultCredentials;
                            ts.Proxy = myProxy;
                        }			
                    }
                    catch
                    {
                    }

                    //center point
                    LonLatPt llPt = new LonLatPt();
                    llPt.Lon = Longitude;
                    llPt.Lat = Latitude;

                
                    AreaBoundingBox ab = new AreaBoundingBox();

                    // Topo has no 1m level, so the shared scale is dropped to 2m and step "6"
                    // before the request, which also changes the zoom for the photo panel.
                    if (scale == SELDAVIK.Scale.Scale1m && theme == (int)ImageType.Topo)
                    {
                        MessageBox.Show("Topo can not zoom into 1K, Readjusting for Topo", "Auto readjust");

                        ZoomPosition = "6";
                        scale = SELDAVIK.Scale.Scale2m;
                    }

                    progressBar1.Text = ZoomPosition;
                    // Asks for the area around the center point at a 600 by 400 size; only its
                    // north-west tile id is used, as the grid's top-left corner.
                    ab = ts.GetAreaFromPt(llPt, theme, scale, 600, 400);

                    // For example, a north-west tile X=100, Y=50 with xOffset 1 and yOffset 0
                    // gives a top row of X 101 to 103 at Y 50, then rows at Y 49 and Y 48.
                    TileId ti = ab.NorthWest.TileMeta.Id;
                    ti.X += xOffset;
                    ti.Y += yOffset;


                    Cursor.Current = Cursors.WaitCursor;

                    // Each tile's bytes are decoded into an image; X steps right along a row and
                    // is reset by 2, while Y decreases by one for each row further down.
                    img11.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img21.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img31.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X -= 2;
                    ti.Y--;

                    img12.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img22.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img32.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X -= 2;
                    ti.Y--;

                    img13.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img23.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                    ti.X++;
                    img33.Image = Image.FromStream(new System.IO.MemoryStream(ts.GetTile(ti)));
                }
                catch
                {
                    // Any failure in the fetch lands here, and tiles drawn before it stay on
                    // screen.
                    MessageBox.Show("USGS does not have any data at this location, please chose another location and try again.");
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void USGCControl_Load(object sender, System.EventArgs e)
        {

            // Turns off the cross-thread check so drawThread can set images and text on these
            // controls from its background thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        }

		
		/// <summary>
		/// Panning changes the shared offsets, so both panels are flagged and this one is redrawn
		/// one tile over.
		/// </summary>
		private void simpleButtonYUp_Click(object sender, System.EventArgs e)
		{
            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
			yOffset++;
			draw();
		}

		private void simpleButtonYDown_Click(object sender, System.EventArgs e)
		{
            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
			yOffset--;
			draw();
		}

		private void simpleButtonXRight_Click(object sender, System.EventArgs e)
		{
            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
			xOffset++;
			draw();
		}

		private void simpleButtonXLeft_Click(object sender, System.EventArgs e)
		{
            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
			xOffset--;
			draw();
		}

		private void simpleButtonMoveLatLong_Click(object sender, System.EventArgs e)
		{

			string longitudeText = textEditLong.Text;
			string latitudeText = textEditLat.Text;

			try
			{
				mainTerraServerPtr.usgcControlPhoto.Longitude = Convert.ToDouble(longitudeText);
				mainTerraServerPtr.usgcControlPhoto.Latitude = Convert.ToDouble(latitudeText);

				mainTerraServerPtr.usgcControlTopo.Longitude = Convert.ToDouble(longitudeText);
				mainTerraServerPtr.usgcControlTopo.Latitude = Convert.ToDouble(latitudeText);
			}
			catch
			{
				MessageBox.Show("Please enter a valid longitude and latitude");
				return;
			}

			// Offsets are cleared so the grid is centered on the new point and the coordinate
			// boxes show it again.
			xOffset = 0; yOffset = 0;

            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
			draw();

		}

		/// <summary>
		/// Same flow as the long/lat button but with the map control's current position row as the
		/// source; any exception while reading or converting it shows the message and stops.
		/// </summary>
		private void simpleButtonStormCenter_Click(object sender, System.EventArgs e)
		{
            try
            {
                string longitudeText = mainFormPtr.mapControl1.currentPositionRow.Longitude.ToString();
                string latitudeText = mainFormPtr.mapControl1.currentPositionRow.Latitude.ToString();
                mainTerraServerPtr.usgcControlPhoto.Longitude = Convert.ToDouble(longitudeText);
                mainTerraServerPtr.usgcControlPhoto.Latitude = Convert.ToDouble(latitudeText);

                mainTerraServerPtr.usgcControlTopo.Longitude = Convert.ToDouble(longitudeText);
                mainTerraServerPtr.usgcControlTopo.Latitude = Convert.ToDouble(latitudeText);
            }
            catch
            {
                MessageBox.Show("Please put a storm on the map before using this feature.");
                return;
            }

            

			xOffset = 0; yOffset = 0;

            mainTerraServerPtr.usgcControlPhoto.needsRedraw = true;
            mainTerraServerPtr.usgcControlTopo.needsRedraw = true;
           	draw();
		}
	}
}
