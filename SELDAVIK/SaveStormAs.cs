/*
 * Modal prompt for a new storm name. Change stores the typed text in NewStormName and sets
 * DialogResult to OK, which closes a form shown with ShowDialog. Cancel, or Escape through
 * CancelButton, returns Cancel and leaves NewStormName empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for SaveStormAs.
	/// </summary>
	public class SaveStormAs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.TextEdit textEditNewStormName;
		private DevExpress.XtraEditors.SimpleButton simpleButtonChange;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        /// <summary>
        /// Read by the caller after the dialog closes. It holds the text exactly as typed,
        /// untrimmed, and may be empty.
        /// </summary>
        public string NewStormName="";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SaveStormAs()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SaveStormAs));
			this.label1 = new System.Windows.Forms.Label();
			this.textEditNewStormName = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonChange = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textEditNewStormName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Enter new name for storm:";
			// 
			// textEditNewStormName
			// 
			this.textEditNewStormName.EditValue = "";
			this.textEditNewStormName.Location = new System.Drawing.Point(152, 24);
			this.textEditNewStormName.Name = "textEditNewStormName";
			this.textEditNewStormName.Size = new System.Drawing.Size(136, 19);
			this.textEditNewStormName.TabIndex = 1;
			// 
			// simpleButtonChange
			// 
			this.simpleButtonChange.Location = new System.Drawing.Point(320, 16);
			this.simpleButtonChange.Name = "simpleButtonChange";
			this.simpleButtonChange.TabIndex = 2;
			this.simpleButtonChange.Text = "Change";
			this.simpleButtonChange.Click += new System.EventHandler(this.simpleButtonChange_Click);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Location = new System.Drawing.Point(320, 48);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.TabIndex = 3;
			this.simpleButtonCancel.Text = "Cancel";
			// 
			// SaveStormAs
			// 
			this.AcceptButton = this.simpleButtonChange;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.simpleButtonCancel;
			this.ClientSize = new System.Drawing.Size(416, 94);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonChange);
			this.Controls.Add(this.textEditNewStormName);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SaveStormAs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save Strom As";
			((System.ComponentModel.ISupportInitialize)(this.textEditNewStormName.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void simpleButtonChange_Click(object sender, System.EventArgs e)
		{
			DialogResult=System.Windows.Forms.DialogResult.OK;
			NewStormName=this.textEditNewStormName.Text;
		}

	}
}
