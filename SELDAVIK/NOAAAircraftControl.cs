/*
 * A user control that puts a column of clickable image panels beside an embedded WebBrowser
 * ActiveX control. On load the browser opens AircraftMain.mht from the htm folder next to the
 * running assembly. Clicking the Orion or Gulfstream panel opens that aircraft's local .mht page.
 * Clicking paneReconNOAA opens whatever ReconNOAAURL holds at that moment, so callers set that
 * public field first. Every navigation passes the same flags, which keep the page out of history
 * and bypass the cache both ways.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for NOAAAircraftControl.
	/// </summary>
	public class NOAAAircraftControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelAircraft;
		private System.Windows.Forms.Panel panelOrion;
		private System.Windows.Forms.Panel panelGulfstream;
		private AxSHDocVw.AxWebBrowser WebBrowser;
        private Panel paneReconNOAA;
        private Panel panelReconNOAA;
		/// <summary>
		/// Resolved once when the control is built. Page paths are joined with a backslash, giving
		/// for example &lt;TTEDir&gt;\htm\Orion.mht.
		/// </summary>
		public string TTEDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		public string ReconNOAAURL = "";

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NOAAAircraftControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// These are bit values, so they can be OR'ed together. The handlers combine navNoHistory,
		/// navNoReadFromCache and navNoWriteToCache into 0x0E.
		/// </summary>
		[Flags()]
		public enum IeNavigateFlags
		{
			navOpenInNewWindow = 0x01,
			navNoHistory = 0x02,
			navNoReadFromCache = 0x04,
			navNoWriteToCache = 0x08,
			navAllowAutosearch = 0x10,
			navBrowserBar = 0x20,
			navHyperlink = 0x40
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The browser is disposed here by name, because InitializeComponent never adds it
				// to components.
				WebBrowser.Dispose();
				WebBrowser.ContainingControl=null;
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NOAAAircraftControl));
            this.panelAircraft = new System.Windows.Forms.Panel();
            this.panelReconNOAA = new System.Windows.Forms.Panel();
            this.paneReconNOAA = new System.Windows.Forms.Panel();
            this.panelGulfstream = new System.Windows.Forms.Panel();
            this.panelOrion = new System.Windows.Forms.Panel();
            this.WebBrowser = new AxSHDocVw.AxWebBrowser();
            this.panelAircraft.SuspendLayout();
            this.panelReconNOAA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelAircraft
            // 
            this.panelAircraft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAircraft.BackColor = System.Drawing.Color.Gray;
            this.panelAircraft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelAircraft.BackgroundImage")));
            this.panelAircraft.Controls.Add(this.panelReconNOAA);
            this.panelAircraft.Location = new System.Drawing.Point(0, 0);
            this.panelAircraft.Name = "panelAircraft";
            this.panelAircraft.Size = new System.Drawing.Size(184, 608);
            this.panelAircraft.TabIndex = 0;
            // 
            // panelReconNOAA
            // 
            this.panelReconNOAA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReconNOAA.BackColor = System.Drawing.Color.Transparent;
            this.panelReconNOAA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelReconNOAA.BackgroundImage")));
            this.panelReconNOAA.Controls.Add(this.paneReconNOAA);
            this.panelReconNOAA.Controls.Add(this.panelGulfstream);
            this.panelReconNOAA.Controls.Add(this.panelOrion);
            this.panelReconNOAA.Location = new System.Drawing.Point(-56, 0);
            this.panelReconNOAA.Name = "panelReconNOAA";
            this.panelReconNOAA.Size = new System.Drawing.Size(312, 608);
            this.panelReconNOAA.TabIndex = 3;
            // 
            // paneReconNOAA
            // 
            this.paneReconNOAA.BackColor = System.Drawing.Color.Transparent;
            this.paneReconNOAA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paneReconNOAA.Location = new System.Drawing.Point(88, 80);
            this.paneReconNOAA.Name = "paneReconNOAA";
            this.paneReconNOAA.Size = new System.Drawing.Size(112, 72);
            this.paneReconNOAA.TabIndex = 2;
            this.paneReconNOAA.Click += new System.EventHandler(this.paneReconNOAA_Click);
            // 
            // panelGulfstream
            // 
            this.panelGulfstream.BackColor = System.Drawing.Color.Transparent;
            this.panelGulfstream.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelGulfstream.BackgroundImage")));
            this.panelGulfstream.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelGulfstream.Location = new System.Drawing.Point(72, 392);
            this.panelGulfstream.Name = "panelGulfstream";
            this.panelGulfstream.Size = new System.Drawing.Size(150, 38);
            this.panelGulfstream.TabIndex = 1;
            this.panelGulfstream.Click += new System.EventHandler(this.panelGulfstream_Click);
            // 
            // panelOrion
            // 
            this.panelOrion.BackColor = System.Drawing.Color.Transparent;
            this.panelOrion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOrion.BackgroundImage")));
            this.panelOrion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelOrion.Location = new System.Drawing.Point(72, 328);
            this.panelOrion.Name = "panelOrion";
            this.panelOrion.Size = new System.Drawing.Size(150, 41);
            this.panelOrion.TabIndex = 0;
            this.panelOrion.Click += new System.EventHandler(this.panelOrion_Click);
            // 
            // WebBrowser
            // 
            this.WebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WebBrowser.Enabled = true;
            this.WebBrowser.Location = new System.Drawing.Point(184, 0);
            this.WebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WebBrowser.OcxState")));
            this.WebBrowser.Size = new System.Drawing.Size(488, 608);
            this.WebBrowser.TabIndex = 1;
            // 
            // NOAAAircraftControl
            // 
            this.Controls.Add(this.WebBrowser);
            this.Controls.Add(this.panelAircraft);
            this.Name = "NOAAAircraftControl";
            this.Size = new System.Drawing.Size(672, 608);
            this.Load += new System.EventHandler(this.NOAAAircraftControl_Load);
            this.panelAircraft.ResumeLayout(false);
            this.panelReconNOAA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
        private void panelOrion_Click(object sender, System.EventArgs e)
		{
			// Navigate takes its optional arguments by ref as object, so the enum is boxed into
			// flags and one placeholder object fills the target frame, post data and headers.
			object o=new object();
			object flags= IeNavigateFlags.navNoHistory | IeNavigateFlags.navNoReadFromCache | IeNavigateFlags.navNoWriteToCache;
			string startURL=TTEDir + "\\htm\\Orion.mht";
			WebBrowser.Navigate(startURL,ref flags,ref o,ref o,ref o);
		}
		private void panelGulfstream_Click(object sender, System.EventArgs e)
		{
			object o=new object();
			object flags= IeNavigateFlags.navNoHistory | IeNavigateFlags.navNoReadFromCache | IeNavigateFlags.navNoWriteToCache;
			string startURL=TTEDir + "\\htm\\GulfStream.mht";
			WebBrowser.Navigate(startURL,ref flags,ref o,ref o,ref o);
		}

		private void NOAAAircraftControl_Load(object sender, System.EventArgs e)
		{
			// Errors from the first navigation are caught and dropped, so the control still loads.
			// The click handlers have no such guard.
			try
			{
				object o=new object();
				object flags= IeNavigateFlags.navNoHistory | IeNavigateFlags.navNoReadFromCache | IeNavigateFlags.navNoWriteToCache;
				string startURL=TTEDir + "\\htm\\AircraftMain.mht";
				WebBrowser.Navigate(startURL,ref flags,ref o,ref o,ref o);
			}
			catch
			{
			}
		}

		private void paneReconNOAA_Click(object sender, System.EventArgs e)
		{
			object o = new object();
			object flags = IeNavigateFlags.navNoHistory | IeNavigateFlags.navNoReadFromCache | IeNavigateFlags.navNoWriteToCache;
			// The field is read at click time, so a new value takes effect on the next click.
			WebBrowser.Navigate(ReconNOAAURL, ref flags, ref o, ref o, ref o);
		}

     
	}
}
