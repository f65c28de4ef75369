/*
 * A window that hosts the ActiveX web browser and opens URL when the form loads, so URL must be
 * set before the window is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>A dialog that shows the page at URL in the browser.</summary>
	public class TTEIE : System.Windows.Forms.Form
	{
		public readonly AxSHDocVw.AxWebBrowser WebBrowser = new AxSHDocVw.AxWebBrowser();

		public string URL = "";

		public TTEIE()
		{
			WebBrowser.Dock = DockStyle.Fill;
			Controls.Add(WebBrowser);
			ClientSize = new Size(640, 480);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Text = "Tracking The Eye Help";
			Load += (sender, e) =>
			{
				// One null object, passed by reference, fills every optional Navigate argument.
				object o = null;
				WebBrowser.Navigate(URL, ref o, ref o, ref o, ref o);
			};
		}
	}
}
