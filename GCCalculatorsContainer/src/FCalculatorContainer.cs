/*
 * Starts a Windows Forms container whose calculator and UI culture come from the command line.
 * Main disables DPI scaling where Shcore.dll exists, parses the first argument into
 * CalculatorEnum, and hands the value to the Container form. CalculatorEventArgs carries one such
 * enum value.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;

using GCCalculatorsContainer.Properties;

namespace GCCalculatorsContainer
{
    /// <summary>
    /// Main casts the integer argument straight to this enum, so member order sets the command-line
    /// numbers; for example "3" selects PressureFlow.
    /// </summary>
    public enum CalculatorEnum
    {
        /// <summary>
        /// Value 0, used when no argument or "0" is given.
        /// </summary>
        None,
        VaporVolume,
        MethodTranslator,
        PressureFlow,
        ElimRate,
        CFT
    }

    public class CalculatorEventArgs : EventArgs
    {
        public CalculatorEnum Calculator { get; set; }

        public CalculatorEventArgs(CalculatorEnum calc)
        {
            this.Calculator = calc;
        }
    };

    static class Program
    {
        [DllImport("Shcore.dll")]
        public static extern int SetProcessDpiAwareness(int processDpiAwareness);
        
        public enum PROCESS_DPI_AWARENESS : int
        {
            PROCESS_DPI_UNAWARE = 0,
            PROCESS_SYSTEM_DPI_AWARE = 1,
            PROCESS_PER_MONITOR_DPI_AWARE = 2
        };

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] argv)
        {
            try {
            SetProcessDpiAwareness((int)PROCESS_DPI_AWARENESS.PROCESS_DPI_UNAWARE);
            } catch (DllNotFoundException) { } // no Shcore.dll (Mono): the default scaling stays

            int dwN = argv.Length;
            CalculatorEnum ce = CalculatorEnum.None;

            if (dwN >= 1)
            {
                if (dwN > 1)
                {
                    // The optional second argument is a culture name such as "de-DE"; an unknown
                    // name makes GetCultureInfo throw.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(argv[1]);
                }

                int i;
                bool res = Int32.TryParse(argv[0], out i);

                // The range 0 to 5 matches the six enum members, so "6" or "abc" shows help and
                // exits before any form opens.
                if (res == false || i < 0 || i > 5)
                {
                    Console.WriteLine(Resources.HELPMSG);
                    MessageBox.Show(Resources.HELPMSG, Environment.CommandLine,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ce = (CalculatorEnum)i;
            }
            else
            {
                ce = CalculatorEnum.None;
                // With no arguments, resource lookup follows the current formatting culture.
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes.
            Application.Run(new Container { Calculator = ce, Tag = "Main" });
        }
    }
}
