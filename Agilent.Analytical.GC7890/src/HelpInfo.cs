using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Opens the driver's help. A topic is the name of a CHMHelpInfo/HTMLHelpInfo page constant
    /// ("EMFOptions", "BrowserInterface") or a page itself ("EMF.htm"). Web help under
    /// HTMLHelpInfo's folder is used where HTMLHelpInfo.IsHtmlHelpWanted says so, else the
    /// model's .chm beside this assembly.
    /// </summary>
    public static class HelpInfo
    {
        public static void ShowDriverHelp(string topic, GCType gcType)
        {
            if (HTMLHelpInfo.IsHtmlHelpWanted(gcType))
                HTMLHelpInfo.ShowHelp(PageOf(typeof(HTMLHelpInfo), topic), gcType);
            else
                CHMHelpInfo.ShowHelp(PageOf(typeof(CHMHelpInfo), topic), gcType);
        }

        /// <summary>
        /// The page a model opens for a topic. The help of every model holds the same page names,
        /// so the topic stays as it is; no topic opens the overview page.
        /// </summary>
        public static string ConvertTopic(GCType gcType, string topic)
        {
            return string.IsNullOrEmpty(topic) ? CHMHelpInfo.MethodEditorOverview : topic;
        }

        public static void ShowChmHelp(string topic, string baseName, string fileExt)
        {
            string file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), baseName + fileExt);
            Help.ShowHelp(null, file, HelpNavigator.Topic, topic);
        }

        public static void ShowHtmlHelp(string topic, string baseName, string baseDir)
        {
            string page = Path.Combine(Path.Combine(baseDir, baseName), topic);
            if (File.Exists(page))
                Process.Start(page);
            else
                Utility.tsGC.TraceEvent(TraceEventType.Warning, 0, "Help page not found: " + page);
        }

        private static string PageOf(Type helpInfo, string topic)
        {
            FieldInfo field = string.IsNullOrEmpty(topic) ? null : helpInfo.GetField(topic, BindingFlags.Public | BindingFlags.Static);
            return field != null ? (string)field.GetValue(null) : topic;
        }
    }
}
