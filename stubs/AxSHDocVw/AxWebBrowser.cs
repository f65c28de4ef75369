// Stand-in for the Internet Explorer ActiveX browser control (a renderer this machine lacks).
// A plain control: Navigate shows the address it was given and the text of the local page it names.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize
    {
        private readonly Label address = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly TextBox page = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public AxWebBrowser()
        {
            Controls.Add(page);
            Controls.Add(address);
        }

        public AxHost.State OcxState { get; set; }

        public ContainerControl ContainingControl { get; set; }

        /// <summary>The address last navigated to.</summary>
        public string LocationURL => address.Text;

        /// <summary>The text shown for the page.</summary>
        public string PageText => page.Text;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            address.Text = URL;
            string path = (URL ?? "").Replace('\\', '/');
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                path = new Uri(path).LocalPath;
            page.Text = File.Exists(path) ? File.ReadAllText(path) : "The page cannot be displayed: " + URL;
        }
    }
}
