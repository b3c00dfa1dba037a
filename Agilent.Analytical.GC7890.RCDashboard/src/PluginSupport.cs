/*
 * Static helpers for dashboard plugins: two predicates that check device status before method
 * editing or column compensation may start, and a diagnostic that gathers a plugin's header and
 * status-bar properties into one labelled text block and opens it in a display window.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.RCDashboard
{
    using System;
    using System.Text;

    using Agilent.Analytical.UIShared;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

    public static class PluginSupport
    {
        public static bool CanEditMethod(StatusEx statusEx)
        {
            // A null status gives false; otherwise the result is true only when the device is
            // connected and the driver run state, compared as an integer, equals idle.
            return null != statusEx
                && statusEx.connectionState == ConnectionState.Connected 
                && statusEx.DriverRunState == (int)(EDeviceRunStates.eRIdle);
        }

        public static bool CanStartColComp(IRCBasicStates basicStates)
        {
            // True only when the device is both online and idle; any other pairing of connection
            // state and run state gives false.
            return basicStates.ConnectionState == EDeviceConnectionStates.eOnline
                && basicStates.RunState == EDeviceRunStates.eRIdle ;
        }

        /// <summary>
        /// Dump the "display state" of an plugin.
        /// </summary>
        /// <param name="plugin">
        /// The plugin to dump the state of.
        /// </param>
        /// <remarks>
        /// This is a very useful development tool, and likely also useful for customer support.
        /// </remarks>
        public static void DumpState(IRCDeviceStatusBarInformation plugin)
        {
            var sb = new StringBuilder();
            var plugIn = plugin as IRCDeviceHeaderInformation;
            sb.AppendLine("*ModuleDescription");
            SBAccumulate(sb, Utility.ShowObject(plugIn.ModuleDescription));
            sb.AppendLine("*SubModules");
            SBAccumulate(sb, Utility.ShowObject(plugIn.SubModuleDescriptions));
            sb.AppendLine("*Device States");
            SBAccumulate(sb, Utility.ShowObject(plugin.DeviceStates));
            sb.AppendLine("*Device State Infos");
            SBAccumulate(sb, Utility.ShowObject(plugin.DeviceStateInfos));
            sb.AppendLine("*EMF Information");
            SBAccumulate(sb, Utility.ShowObject(plugin.EMFInformation));
            // The label prefix means these two strings are never empty, so these sections are
            // written even when the value is blank.
            SBAccumulate(sb, "*Additional: " + Utility.ShowObject(plugin.AdditionalText));
            SBAccumulate(sb, "*Additional Tooltip: " + Utility.ShowObject(plugin.AdditionalTextToolTip));
            Display.Start(sb.ToString(), "PLUGIN STATE");
        }

        static void SBAccumulate(StringBuilder sb, string s)
        {
            // Empty input adds nothing, and the section has only its heading; otherwise "abc" and
            // "abc" plus a newline both end up as "abc", one line break and a blank separator
            // line.
            if (String.IsNullOrEmpty(s)) { return; }
            sb.Append(s);
            if (!s.EndsWith(Environment.NewLine))
            {
                sb.AppendLine();
            }
            sb.AppendLine();
        }
    }
}
