/*
 * Edits the proxy address and port stored on mainFormPtr.mapControl1. Load copies the current
 * values into the two text boxes, showing port 0 as blank. Save writes them back and closes with
 * OK only if either box was edited; an invalid port keeps the dialog open. Cancel closes without
 * writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for ProxySetupForm.
	/// </summary>
	public class ProxySetupForm : TTEBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Button Cancel;
		public System.Windows.Forms.TextBox ProxyAddress;
		public System.Windows.Forms.TextBox ProxyPort;
		/// <summary>
		/// Set by either TextChanged handler and reset at the end of Load, so it records only edits
		/// the user makes after the dialog opens.
		/// </summary>
		private bool TextHasChanges=false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public ProxySetupForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProxySetupForm));
			this.ProxyAddress = new System.Windows.Forms.TextBox();
			this.ProxyPort = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Save = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.Cancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ProxyAddress
			// 
			this.ProxyAddress.Location = new System.Drawing.Point(32, 64);
			this.ProxyAddress.Name = "ProxyAddress";
			this.ProxyAddress.Size = new System.Drawing.Size(232, 20);
			this.ProxyAddress.TabIndex = 1;
			this.ProxyAddress.Text = "";
			this.ProxyAddress.TextChanged += new System.EventHandler(this.ProxyAddress_TextChanged);
			// 
			// ProxyPort
			// 
			this.ProxyPort.Location = new System.Drawing.Point(272, 48);
			this.ProxyPort.Name = "ProxyPort";
			this.ProxyPort.Size = new System.Drawing.Size(88, 20);
			this.ProxyPort.TabIndex = 2;
			this.ProxyPort.Text = "";
			this.ProxyPort.TextChanged += new System.EventHandler(this.ProxyPort_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Address";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(280, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Port";
			// 
			// Save
			// 
			this.Save.Location = new System.Drawing.Point(400, 16);
			this.Save.Name = "Save";
			this.Save.TabIndex = 3;
			this.Save.Text = "Save";
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(336, 88);
			this.label3.TabIndex = 5;
			this.label3.Text = "READ THIS:  If left blank Tracking The Eye will try to use the proxy settings tha" +
				"t is in your Internet Explorer.  If you are running a proxy server and are havin" +
				"g problems connecting then you can setup your proxy here.  Leave the Address and" +
				" Port blank if you are not running a proxy or you may not be able to connect to" +
				" Tracking The Eye's service.";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(400, 48);
			this.Cancel.Name = "Cancel";
			this.Cancel.TabIndex = 4;
			this.Cancel.Text = "Cancel";
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ProxyPort);
			this.groupBox1.Location = new System.Drawing.Point(8, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(376, 184);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Proxy Settings";
			// 
			// ProxySetupForm
			// 
			this.AcceptButton = this.Save;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(488, 216);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ProxyAddress);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ProxySetupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Proxy Server Setup";
			this.Load += new System.EventHandler(this.ProxySetupForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ProxySetupForm_Load(object sender, System.EventArgs e)
		{
			CenterToParent();
			MessageBox.Show("Normally you should not have to change proxy setings, Tracking The Eye will read the settings from IE, but if you are going through a proxy server and are having problems you can use this to enter your proxy info for Tracking The Eye to use.  Important, leave this blank if you do not have a proxy server or are unsure.","Proxy Server Settings Message");
			// Assigning Text raises TextChanged when the value differs, which sets TextHasChanges;
			// the flag is cleared at the end of this method for that reason.
			ProxyAddress.Text=TTEBaseForm.mainFormPtr.mapControl1.ProxyAddress;
			// Port 0 means no port, so it is shown as an empty box.
			if (TTEBaseForm.mainFormPtr.mapControl1.ProxyPort==0)
			{
				ProxyPort.Text="";
			}
			else
			{
				ProxyPort.Text=TTEBaseForm.mainFormPtr.mapControl1.ProxyPort.ToString();
			}
			TextHasChanges=false;
		}

		/// <summary>
		/// Returns true when both values were stored. The address is written before the port is
		/// checked, so a rejected port still leaves the new address applied.
		/// </summary>
		private bool SaveProxySettings()
		{
			TTEBaseForm.mainFormPtr.mapControl1.ProxyAddress=ProxyAddress.Text;
			if (ProxyPort.Text.Trim()=="")
			{
				TTEBaseForm.mainFormPtr.mapControl1.ProxyPort=0;
				return true;
			}
			else
			{
				try
				{
					// "8080" stores 8080. Text such as "80a", or a number beyond the range of
					// Int32, throws; the catch shows the message and the method returns false.
					TTEBaseForm.mainFormPtr.mapControl1.ProxyPort=Convert.ToInt32(ProxyPort.Text);
					return true;
				}
				catch
				{
					MessageBox.Show("Port must be a number or left blank if not being used");
				}
			}
			return false;
		}
		/// <summary>
		/// If saving fails the form stays open for correction. Otherwise the result is OK only when
		/// something was edited, so a caller can skip work after an unchanged save.
		/// </summary>
		private void Save_Click(object sender, System.EventArgs e)
		{
			if (SaveProxySettings()) 
			{
				if (TextHasChanges)
					DialogResult=System.Windows.Forms.DialogResult.OK;
				else
					DialogResult=System.Windows.Forms.DialogResult.Cancel;
				Close();
			}
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void ProxyAddress_TextChanged(object sender, System.EventArgs e)
		{
			TextHasChanges=true;			
		}

		private void ProxyPort_TextChanged(object sender, System.EventArgs e)
		{
			TextHasChanges=true;
		}
	}
}
