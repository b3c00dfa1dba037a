using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Agilent.Analytical.GC7890.CFTCalculators;

namespace GCCalculatorsContainer
{
    /// <summary>
    /// The CFT set-up of part 010: its standalone configuration dialog, then the main window with
    /// the configuration chosen there. Both are modal WPF windows.
    /// </summary>
    internal static class CftCalculator
    {
        /// <summary>Shows the CFT set-up; where WPF is missing (Mono) says so instead.</summary>
        public static void Show(IWin32Window owner)
        {
            try
            {
                ShowWindows();
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is TypeLoadException)
            {
                MessageBox.Show(owner, ex.Message, Container.Title(CalculatorEnum.CFT));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowWindows()
        {
            var config = new CFTStandaloneConfig();
            if (config.ShowDialog() == true)
            {
                new CFTMainUI(config.XmlMethod, config.StandaloneData, isStandalone: true).ShowDialog();
            }
        }
    }
}
