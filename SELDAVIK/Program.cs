/*
 * Startup sets the two folder paths that TTEBaseForm shares with every form, makes sure the data
 * folder and its two Access databases exist, and then runs the main window. The order matters:
 * ProgramDataDir must be set and created before CreateMissingDatabases runs and before MainForm is
 * built, because MainForm's Load reads Cities.mdb from that folder.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SELDAVIK
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			TTEBaseForm.TTEDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			TTEBaseForm.ProgramDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SELDAVIK");
			Directory.CreateDirectory(TTEBaseForm.ProgramDataDir);
			CreateMissingDatabases();
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}

		/// <summary>Creates tte.mdb and Cities.mdb in ProgramDataDir, where missing, from their schema files.</summary>
		public static void CreateMissingDatabases()
		{
			foreach (string name in new[] { "tte", "Cities" })
			{
				string database = Path.Combine(TTEBaseForm.ProgramDataDir, name + ".mdb");
				if (File.Exists(database))
					continue;
				OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + database);
				connection.Open();
				// Each semicolon in the schema file ends one statement, and blank pieces, such as
				// the text after the last semicolon, are skipped.
				foreach (string statement in File.ReadAllText(Path.Combine(TTEBaseForm.TTEDir, "data", name + ".sql")).Split(';'))
				{
					if (statement.Trim() != "")
						new OleDbCommand(statement, connection).ExecuteNonQuery();
				}
				connection.Close();
			}
		}
	}
}
