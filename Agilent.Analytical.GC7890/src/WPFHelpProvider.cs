/*
 * Attaches a help topic and a GC model to WPF elements and handles the standard Help command for
 * every FrameworkElement. When Help is raised, the element's attached topic and GC type are read
 * back and passed to the driver help display.
 */
using System.Windows;
using System.Windows.Input;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Manages help providing in the classes derived from UIControlInterface
    /// </summary>
    public static class WPFHelpProvider
    {
        public static readonly DependencyProperty HelpTopicProperty;
        public static readonly DependencyProperty GCTypeProperty;

        /// <summary>
        /// Runs once before the class is first used, so the attached properties and the Help
        /// binding exist only after this type has been touched.
        /// </summary>
        static WPFHelpProvider()
        {
            HelpTopicProperty = DependencyProperty.RegisterAttached("HelpString", typeof(string), typeof(WPFHelpProvider));
            GCTypeProperty = DependencyProperty.RegisterAttached("GCTypeId", typeof(GCType), typeof(WPFHelpProvider));

            // A class binding covers every FrameworkElement, not only elements that set a topic.
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, ShowHelpExecuted, ShowHelpCanExecute));
        }

        public static string GetHelpTopic(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpTopicProperty);
        }

        public static void SetHelpTopic(DependencyObject obj, string value)
        {
            obj.SetValue(HelpTopicProperty, value);
        }

        public static GCType GetGCType(DependencyObject obj)
        {
            return (GCType)obj.GetValue(GCTypeProperty);
        }

        public static void SetGCType(DependencyObject obj, GCType gcType)
        {
            obj.SetValue(GCTypeProperty, gcType);
        }

        public static void ShowHelpTopic(string helpTopic, GCType gcType)
        {
            HelpInfo.ShowDriverHelp(helpTopic, gcType);
        }

        private static void ShowHelpCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // If the element asking for help does not have a help topic, call up the parent window.
            if (WPFHelpProvider.GetHelpTopic(sender as FrameworkElement) != null)
            {
                // Only a non-null topic enables Help; otherwise CanExecute stays false.
                e.CanExecute = true;
            }
        }

        private static void ShowHelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // If no GC type was attached, GetGCType returns the enum's default value.
            WPFHelpProvider.ShowHelpTopic(WPFHelpProvider.GetHelpTopic(sender as FrameworkElement), GetGCType(sender as FrameworkElement));
        }
    }
}
