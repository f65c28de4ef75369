/*
 * Shows a borderless, half-transparent 500x70 window with one label of storm text over a
 * background image. ShowStormMessage and ShowStormMessageOpeningMessage save the label's current
 * text in prevPopupMessage before replacing it, and ShowPrevMessage puts that saved text back.
 * drawText builds a fixed sentence around a storm name and leaves the saved text alone.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for MapPopup.
	/// </summary>
	public class MapPopup : TTEBaseForm
    {
        private System.Windows.Forms.Label labelMessage;

        /// <summary>
        /// Holds only one earlier message: label "A", then show "B" saves A, then show "C" saves B,
        /// so ShowPrevMessage gives B, and calling it again still gives B.
        /// </summary>
        private string prevPopupMessage = "";
        private string StormName = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MapPopup()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapPopup));
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelMessage.Location = new System.Drawing.Point(16, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(456, 50);
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "Tracking The Eye.";
            // 
            // MapPopup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.MidnightBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(500, 70);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MapPopup";
            this.Opacity = 0.5D;
            this.Text = "MapPopup";
            this.Load += new System.EventHandler(this.MapPopup_Load);
            this.ResumeLayout(false);
        }
		#endregion

        public void ShowStormMessage(string Message)
        {
            // The text must be saved before it is overwritten, since swapping these two lines
            // would save the new message instead.
            prevPopupMessage = this.labelMessage.Text;
            labelMessage.Text = Message;
        }

        public void ShowStormMessageOpeningMessage(string Message)
        {
            // Same steps as ShowStormMessage, so both methods share the single saved slot.
            prevPopupMessage = this.labelMessage.Text;
            labelMessage.Text = Message;
        }
        
        /// <summary>
        /// prevPopupMessage is not cleared. Before any Show call, this puts back the field's
        /// initial value and not the designer text.
        /// </summary>
        public void ShowPrevMessage()
        {
            labelMessage.Text = prevPopupMessage;
        }

        /// <summary>
        /// Message is the storm name. prevPopupMessage is not updated, so ShowPrevMessage afterwards
        /// restores text from before this call.
        /// </summary>
        public void drawText(string Message)
        {
                StormName = Message;
                this.labelMessage.Text = "This current storm name is " + StormName + ", you can use" +
                 " the mouse cursor and hover over any city on your map and the distance from the" +
               " city to the storm location will be displayed here.";
        }

        private void MapPopup_Load(object sender, System.EventArgs e)
        {

        }

        private void labelMessage_Click(object sender, System.EventArgs e)
        {
        
        }

      
    }
}
