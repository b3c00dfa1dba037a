using System.Text;
using Agilent.Analytical.GC7890;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// This static class defines a central mechanism for EMF UI controls for:
    /// <list type="bullet">
    ///     <term>Sharing settings between UI controls.</term>
    ///     <term>Centrally locating settings for content manipulation.</term>
    ///     <term>Initializing UI Settings.</term>
    ///     <term>Exposing functionality that sets, resets and saves values to the driver settings file as necessary for persistent storage of UI settings.</term>
    ///     <term>Ensuring that all controls have inherited the same settings (@see FixControl).</term>
    /// </list>
    /// </summary>
    public static class EMFUISettings
    {
        /// <summary>
        /// Null until Initialize gets a non-null DriverSettings; SaveValue and ReloadValues use it
        /// with no check, so they must run only after that.
        /// </summary>
        static DriverSettings m_DrvSettings;
        public  static bool ShowRemainingTime = false;
        public static bool SingleTabDisplay = false;
        public static string CustomAction_EMFList = string.Empty;

        public static void Initialize(DriverSettings DrvSettings)
        {
            // A null argument keeps both the earlier settings object and the current static
            // values.
            if (DrvSettings != null)
            {
                m_DrvSettings = DrvSettings;
                ReloadValues();
            }
        }

        /// <summary>
        /// Each call writes the whole settings file to disk, and the static fields are not updated
        /// until ReloadValues runs.
        /// </summary>
        public static bool SaveValue(string setting, object value)
        {
            m_DrvSettings.SetValue(setting, value);
            m_DrvSettings.SaveSettingsToFile();
            return true;
        }

        /// <summary>
        /// Missing keys fall back to false and to an empty string.
        /// </summary>
        public static bool ReloadValues()
        {
            ShowRemainingTime = m_DrvSettings.GetBoolean("ShowRemainingTimeForThreshold", false);
            SingleTabDisplay = m_DrvSettings.GetBoolean("SingleTabDisplay", false);
            CustomAction_EMFList = m_DrvSettings.GetString("CustomActionEMFs", string.Empty);
            return true;
        }

        public static void FixControl(Control c)
        {
            Utility.FixControlMessageHandling(c);
        }
    }
}
