using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SELDAVIK.BelveRen.Forms.BaseClasses;

namespace SELDAVIK
{
	/// <summary>
	/// Base of the program's forms: where the program and its data live, the main window, the log and
	/// the error dialog.
	/// </summary>
	public class TTEBaseForm : System.Windows.Forms.Form
	{
		/// <summary>The main window, set when it is created.</summary>
		public static MainForm mainFormPtr;

		/// <summary>The folder of the databases and the log.</summary>
		public static string ProgramDataDir;

		/// <summary>The folder of the program and its pages.</summary>
		public static string TTEDir;

		/// <summary>Appends a time-stamped line with its level to tte.log in ProgramDataDir.</summary>
		public static void WriteLog(string message, TraceLevel level)
		{
			File.AppendAllText(Path.Combine(ProgramDataDir, "tte.log"),
				DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + message + Environment.NewLine);
		}

		/// <summary>Shows the message with the details in a box the user can copy from.</summary>
		public static void ErrorMessage(string message, string details)
		{
			using (ErrorMessageForm dialog = new ErrorMessageForm(message, details))
			{
				dialog.ShowDialog(mainFormPtr);
			}
		}
	}
}
