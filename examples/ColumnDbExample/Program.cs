/*
 * Points DBAccess at the folder named on the command line, then runs one window whose buttons each
 * open a column, liner, syringe or barcode dialog against that database and afterwards refresh a
 * read-only text pane. The column, liner and syringe are locals captured by the button lambdas.
 * The install dialogs take them by ref and the New column button assigns a new one, so these calls
 * replace the objects in place, and show reads whichever objects are current. DBAccess.Disconnect
 * runs only once the window has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.UIShared;
using DBAccess = Agilent.Analytical.JaldeZa.DBAccess;

namespace ColumnDbExample
{
    /// <summary>
    /// ColumnDbExample.exe FOLDER: opens the consumables database FOLDER/JaldeZa.db (written from the
    /// seed when missing) and offers its dialogs, as an instrument's column, liner and syringe would.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exit code 2 marks a usage error; 0 is returned only after the window has closed.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ColumnDbExample FOLDER   (the folder of JaldeZa.db)");
                return 2;
            }
            Application.EnableVisualStyles();
            // The folder is made absolute before SetDB is called, and that same absolute path
            // appears in the window title.
            DBAccess.DBPath = System.IO.Path.GetFullPath(args[0]);
            DBAccess.SetDB();

            // All three share one serial number and location 1, as parts fitted to the same
            // instrument position would.
            var column = new Column { GCSerialNumber = "US00000001", Location = 1 };
            var liner = new Liner { GCSerialNumber = "US00000001", Location = 1 };
            var syringe = new Syringe { GCSerialNumber = "US00000001", Location = 1 };
            var state = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            // The liner and syringe are printed through Describe, while the column relies on its
            // own string conversion.
            Action show = () => state.Text = string.Join(Environment.NewLine, "Column: " + column, "", "Liner: " + liner.Describe(), "", "Syringe: " + syringe.Describe());
            var form = new Form { Text = "Column and consumables databases: " + DBAccess.DBPath, Size = new Size(720, 420) };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 230, FlowDirection = FlowDirection.TopDown };
            Action<string, Action> add = (text, act) =>
            {
                var b = new Button { Text = text, Width = 215, Height = 28 };
                // The action runs before show, so the pane reflects any object that the dialog
                // replaced or edited.
                b.Click += (s, e) => { act(); show(); };
                buttons.Controls.Add(b);
            };
            add("Column catalog and inventory...", () => ColumnSelection.ShowDB());
            add("Install column from inventory...", () => ColumnSelection.InstallColumnFromInventory(ref column));
            add("Edit column...", () => ColumnEditor.EditGCColumn(column));
            // When GetNewColumn returns null, the current column is kept.
            add("New column...", () => column = ColumnEditor.GetNewColumn() ?? column);
            // The label and conditions are fixed here. The column passed is whichever one is
            // current when the button is clicked, because the lambda reads the captured local at
            // that moment.
            add("Calibrate column...", () => ColumnCalibration.calibratecol(column, "Column 1", new CalibrationConditions(50, 100000, 0, false, GasType.He)));
            add("Install liner...", () => LinerSelection.InstallLinerFromInventory(ref liner));
            add("Install syringe...", () => SyringeSelection.InstallSyringeFromInventory(ref syringe));
            add("Barcode wizard...", () => BarcodeWizard.Run(column.GCSerialNumber));
            // The text box is added first: docking lays out the later-added Left panel first, and
            // the Fill box takes the remaining space.
            form.Controls.Add(state);
            form.Controls.Add(buttons);
            // Filled once before the message loop, so the pane already shows the objects before
            // any button is pressed.
            show();
            Application.Run(form);
            // Application.Run blocks until the form closes, so the database is disconnected only
            // after that.
            DBAccess.Disconnect();
            return 0;
        }
    }
}
