using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace Agilent.OpenLab.Framework.UI.Windows.StorageBrowser.Converters
{
    internal static class BitmapLoader
    {
        #region Public Methods

        public static Bitmap LoadBitmapFromResourceByName(string name, string extension = "png")
        {
            // Example: name "folder" with the default extension gives
            // "FendaLia.UI.Windows.Resources.folder.png". The key is case-sensitive and must
            // match the embedded resource name exactly.
            string resourceKey = string.Format(CultureInfo.InvariantCulture, "FendaLia.UI.Windows.Resources.{0}.{1}", name, extension);
            // The stream comes from this assembly only; a wrong key gives a null stream to the
            // Bitmap constructor.
            return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceKey));
        }



        #endregion
    }
}
