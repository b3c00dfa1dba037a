namespace Agilent.Analytical.GC7890.RCDashboard
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Controls;
    using System.Windows.Input;

    using Agilent.Analytical.GC7890.GCModel;
    using Agilent.Analytical.WS7890.Client;

    /// <summary>
    /// Tile showing the flow paths of the configured GC (inlet ----> #column ----> ... ----> detector),
    /// one line per path, with a warning for a column on a path whose heater is not configured.
    /// </summary>
    public partial class FlowPathPlugIn : UserControl
    {
        private GasChromatograph m_gc;

        public FlowPathPlugIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set before SetConfig to leave out the heater warning.
        /// </summary>
        public bool DisableHeaterWarning { get; set; }

        public void SetConfig(GasChromatograph gc)
        {
            m_gc = gc;
            var paths = gc?.GCColumns?.GetFlowPaths();
            tbkFlowPaths.Text = paths == null ? string.Empty : gc.GCColumns.ReportFlowPaths(paths, true);
            tbkHeaterWarning.Text = (DisableHeaterWarning || paths == null) ? string.Empty : HeaterWarning(gc, paths);
        }

        /// <summary>
        /// The tile stops taking the focus when the mouse enters it, for a host that scrolls it.
        /// </summary>
        public void DisconnectMouseEnter()
        {
            MouseEnter -= OnMouseEnter;
        }

        /// <summary>
        /// Lets go of the GC model given by SetConfig; its owner disposes it.
        /// </summary>
        public void Shutdown()
        {
            m_gc = null;
            tbkFlowPaths.Text = string.Empty;
            tbkHeaterWarning.Text = string.Empty;
        }

        private static string HeaterWarning(GasChromatograph gc, List<List<KeyValuePair<PneumaticConnectionEnum, int>>> paths)
        {
            var sb = new StringBuilder();
            var columns = paths.SelectMany(p => p).Where(c => c.Value > 0).Select(c => c.Value).Distinct();
            foreach (int column in columns)
            {
                var heater = gc.GCColumns.ColumnConfiguration[column - 1].HeaterID;
                if (gc.ZoneHeaters == null || !gc.ZoneHeaters.Contains(heater))
                {
                    sb.AppendFormat("WARNING: column #{0} is heated by {1}, which is not configured.", column, GCLists.TAuxName.Display(heater)).AppendLine();
                }
            }
            return sb.ToString();
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            Focus();
        }
    }
}
