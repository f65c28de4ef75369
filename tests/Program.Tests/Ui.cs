using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELDAVIK;

namespace Program.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: a fresh data folder and main window a test, and
    /// each dialog that opens handed to the test's next step from a timer on the UI thread.
    /// </summary>
    static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Starts the program as Program.Main does, in a fresh data folder, and shows the main window.</summary>
        public static MainForm NewMainForm()
        {
            TTEBaseForm.TTEDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            TTEBaseForm.ProgramDataDir = Path.Combine(Path.GetTempPath(), "seldavik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TTEBaseForm.ProgramDataDir);
            SELDAVIK.Program.CreateMissingDatabases();
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>Runs Ui.Run on a click of the main menu's item of that text.</summary>
        public static List<string> Screen(MainForm main, string item, params Action<Form>[] steps) =>
            Run(() => main.mainMenu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).Single(i => i.Text == item).PerformClick(), steps);

        public static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Any).GetValue(owner);

        public static void Click(object owner, string button) => Get<Control>(owner, button).GetType().GetMethod("PerformClick").Invoke(Get<Control>(owner, button), null);

        public static void Invoke(object owner, string method, params object[] args) => owner.GetType().GetMethod(method, Any).Invoke(owner, args);

        /// <summary>The message of a message box, or the title of another form.</summary>
        public static string TextOf(Form form) => form.GetType().GetField("msgbox_text", Any)?.GetValue(form) as string ?? form.Text;

        /// <summary>
        /// Runs the action; each modal form it opens goes to the next step, and once no step is left
        /// every modal form still open is closed. Returns each form seen, as its type's name and its text.
        /// </summary>
        public static List<string> Run(Action action, params Action<Form>[] steps)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && (queue.Count == 0 || !handled.Contains(f)));
                if (form == null)
                    return;
                if (handled.Add(form))
                    seen.Add(form.GetType().Name + ": " + TextOf(form));
                // The step runs after this tick, so that the timer ticks on inside a dialog the step opens.
                Action<Form> step = queue.Count > 0 ? queue.Dequeue() : f => f.Close();
                form.BeginInvoke(step, form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
