using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.JaldeZa;

namespace GC.Tests.ColumnDB
{
    /// <summary>
    /// Test helpers: a consumables database in a temp folder (written from the seed, as on first use),
    /// and dialogs driven by code while they are shown modally.
    /// </summary>
    public static class Db
    {
        /// <summary>Points the database at a new folder; the program's flow creates JaldeZa.db there.</summary>
        public static string UseNewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "coldb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Reopen(dir);
            return dir;
        }

        /// <summary>Closes the database and opens the one in dir, as a new run of the program would.</summary>
        public static void Reopen(string dir)
        {
            DBAccess.Disconnect();
            DBAccess.DBPath = dir;
            DBAccess.DBFileName = DBAccess.DBNAME;
            DBAccess.SetDB();
        }

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        public static void Click(Form f, string button) => Field<Button>(f, button).PerformClick();

        /// <summary>Runs act on the next shown form of type TForm (a modal dialog opened after this call).</summary>
        public static void OnDialog<TForm>(Action<TForm> act) where TForm : Form
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<TForm>().LastOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>Presses the button with the given text in the next DialogBox / InputDialogBox / message box.</summary>
        public static void Press(string buttonText, Action<Form> fill = null)
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible &&
                    (x is Agilent.Analytical.UIShared.DialogBox || x is Agilent.Analytical.UIShared.InputDialogBox || x.GetType().Name.Contains("MessageBox")));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                fill?.Invoke(f);
                var b = All(f).OfType<Button>().FirstOrDefault(x => x.Text == buttonText);
                if (b != null) b.PerformClick(); else f.Close();
            };
            timer.Start();
        }

        /// <summary>Closes every message box shown until the returned object is disposed.</summary>
        public static IDisposable DismissMessageBoxes()
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList()) f.Close();
            };
            timer.Start();
            return timer;
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }
}
