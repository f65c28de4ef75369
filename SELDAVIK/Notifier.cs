using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// A small panel with a text at the bottom right of the bounds it is given: it appears after
	/// msToShow, stays msToStay and fades out over msToHide.
	/// </summary>
	public class Notifier : System.Windows.Forms.Form
	{
		private enum Phase { Hidden, Waiting, Staying, Hiding }

		private readonly Label labelTitle = new Label();
		private readonly Label labelText = new Label();
		private readonly Timer timer = new Timer();
		private Phase phase = Phase.Hidden;
		private int msToStay, msToHide;
		private const int HideSteps = 10;
		private int hideStep;

		public Notifier()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.LightYellow;
			ClientSize = new Size(260, 130);
			labelTitle.Dock = DockStyle.Top;
			labelTitle.Height = 18;
			labelTitle.Font = new Font(Font, FontStyle.Bold);
			labelText.Dock = DockStyle.Fill;
			Controls.Add(labelText);
			Controls.Add(labelTitle);
			timer.Tick += Timer_Tick;
		}

		protected override bool ShowWithoutActivation => true;

		/// <summary>The text shown, or to be shown.</summary>
		public string NotifierText => labelText.Text;

		/// <summary>True while the panel is waiting to appear or is on screen.</summary>
		public bool Showing => phase != Phase.Hidden;

		public void Show(Rectangle bounds, string title, string text, int msToShow, int msToStay, int msToHide)
		{
			labelTitle.Text = title;
			labelText.Text = text;
			Location = new Point(bounds.Right - Width - 8, bounds.Bottom - Height - 8);
			this.msToStay = msToStay;
			this.msToHide = msToHide;
			phase = Phase.Waiting;
			Start(msToShow);
		}

		public new void Hide()
		{
			timer.Stop();
			phase = Phase.Hidden;
			base.Hide();
		}

		private void Start(int ms)
		{
			timer.Stop();
			timer.Interval = Math.Max(1, ms);
			timer.Start();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			switch (phase)
			{
				case Phase.Waiting:
					Opacity = 1;
					base.Show();
					phase = Phase.Staying;
					Start(msToStay);
					break;
				case Phase.Staying:
					phase = Phase.Hiding;
					hideStep = 0;
					Start(msToHide / HideSteps);
					break;
				case Phase.Hiding:
					hideStep++;
					if (hideStep >= HideSteps)
						Hide();
					else
						Opacity = 1 - (double)hideStep / HideSteps;
					break;
			}
		}
	}
}
