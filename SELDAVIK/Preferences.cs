/*
 * Preferences dialog laid out with three check boxes (storm path, labels and cities, sound) and a
 * two-choice Realistic/Symbol radio group framed by a "Symbol Type" box. Its load and selection
 * handlers contain no statements, so this code neither reads nor stores any of the choices.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for Preferences.
	/// </summary>
	public class Preferences : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBoxLabelsAndCities;
		private System.Windows.Forms.CheckBox checkBoxPlaySound;
		/// <summary>
		/// Each item's value and caption are the same string, "Realistic" or "Symbol".
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroupSymbol;
		/// <summary>
		/// The box spans y 128 to 224 and the radio group spans y 144 to 224, so the group sits
		/// inside the frame below its caption. The box is added to Controls last, so it is drawn
		/// behind the group.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Preferences()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Preferences));
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBoxLabelsAndCities = new System.Windows.Forms.CheckBox();
			this.checkBoxPlaySound = new System.Windows.Forms.CheckBox();
			this.radioGroupSymbol = new DevExpress.XtraEditors.RadioGroup();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupSymbol.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(32, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(168, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Draw Path Of Storm";
			// 
			// checkBoxLabelsAndCities
			// 
			this.checkBoxLabelsAndCities.Location = new System.Drawing.Point(32, 48);
			this.checkBoxLabelsAndCities.Name = "checkBoxLabelsAndCities";
			this.checkBoxLabelsAndCities.Size = new System.Drawing.Size(168, 24);
			this.checkBoxLabelsAndCities.TabIndex = 2;
			this.checkBoxLabelsAndCities.Text = "Show Labels and Cities";
			// 
			// checkBoxPlaySound
			// 
			this.checkBoxPlaySound.Location = new System.Drawing.Point(32, 80);
			this.checkBoxPlaySound.Name = "checkBoxPlaySound";
			this.checkBoxPlaySound.Size = new System.Drawing.Size(168, 24);
			this.checkBoxPlaySound.TabIndex = 3;
			this.checkBoxPlaySound.Text = "Play Sound";
			// 
			// radioGroupSymbol
			// 
			this.radioGroupSymbol.Location = new System.Drawing.Point(32, 144);
			this.radioGroupSymbol.Name = "radioGroupSymbol";
			this.radioGroupSymbol.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem("Realistic", "Realistic"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem("Symbol", "Symbol")});
			this.radioGroupSymbol.Size = new System.Drawing.Size(104, 80);
			this.radioGroupSymbol.TabIndex = 7;
			this.radioGroupSymbol.SelectedIndexChanged += new System.EventHandler(this.radioGroupSymbol_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(32, 128);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(104, 96);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Symbol Type";
			// 
			// Preferences
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 246);
			this.Controls.Add(this.radioGroupSymbol);
			this.Controls.Add(this.checkBoxPlaySound);
			this.Controls.Add(this.checkBoxLabelsAndCities);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Preferences";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.Preferences_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupSymbol.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Preferences_Load(object sender, System.EventArgs e)
		{
			
		}

		private void radioGroupSymbol_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
		}
	}
}
