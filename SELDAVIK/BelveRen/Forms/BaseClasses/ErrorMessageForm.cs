/*
 * Builds the whole dialog in the constructor from docked controls: a fixed-height message on top,
 * an OK button at the bottom, and a read-only scrolling details box filling the space between.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SELDAVIK.BelveRen.Forms.BaseClasses
{
	/// <summary>The error dialog: the message, and the details in a box the user can copy from.</summary>
	public class ErrorMessageForm : System.Windows.Forms.Form
	{
		public readonly Label labelMessage = new Label();
		public readonly TextBox textBoxDetails = new TextBox();

		public ErrorMessageForm(string message, string details)
		{
			Button buttonOK = new Button();
			labelMessage.Text = message;
			labelMessage.Dock = DockStyle.Top;
			labelMessage.Height = 80;
			textBoxDetails.Text = details;
			textBoxDetails.Multiline = true;
			textBoxDetails.ReadOnly = true;
			textBoxDetails.ScrollBars = ScrollBars.Both;
			textBoxDetails.Dock = DockStyle.Fill;
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Dock = DockStyle.Bottom;
			// The fill box is added first because docking lays out from the last-added control
			// back, so the label and button claim their edges before the box takes what is left.
			Controls.Add(textBoxDetails);
			Controls.Add(labelMessage);
			Controls.Add(buttonOK);
			// With AcceptButton set, Enter presses OK and closes a dialog shown with ShowDialog.
			AcceptButton = buttonOK;
			ClientSize = new Size(480, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Text = "Tracking The Eye Error";
		}
	}
}
