/*
 * Turns a MessageBoxType into a WPF image for the message box icon. The bitmaps are loaded once
 * into a static dictionary when the class is first used. Each Convert call re-encodes the matching
 * bitmap as PNG into a new BitmapImage. Input that is not a MessageBoxType, or a type without an
 * entry, throws. Only one-way conversion is supported.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Agilent.OpenLab.Framework.UI.Windows.StorageBrowser.Converters;

namespace Agilent.OpenLab.Framework.UI.Windows.Views.Converters
{
    internal class MessageBoxTypeConverter : IValueConverter
    {
        /// <summary>
        /// Warning and CriticalConfirmation share one icon. Default has no entry, so converting it
        /// throws NotSupportedException.
        /// </summary>
        private static readonly Dictionary<MessageBoxType, Bitmap> BitmapDictionary = new Dictionary<MessageBoxType, Bitmap>()
        {
            {MessageBoxType.Warning, BitmapLoader.LoadBitmapFromResourceByName("warning_48", "png")},
            {MessageBoxType.Notification, BitmapLoader.LoadBitmapFromResourceByName("info_48", "png")},
            {MessageBoxType.CriticalConfirmation, BitmapLoader.LoadBitmapFromResourceByName("warning_48", "png")},
            {MessageBoxType.Confirmation, BitmapLoader.LoadBitmapFromResourceByName("success_green_48", "png")},
            {MessageBoxType.Error, BitmapLoader.LoadBitmapFromResourceByName("error-red_48", "png")},
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is MessageBoxType))
            {
                throw new NotImplementedException("MessageBoxTypeConverter can only convert from MessageBoxType");
            }

            if (!BitmapDictionary.ContainsKey((MessageBoxType)value))
            {
                throw new NotSupportedException("Unknown MessageBoxType");
            }

            return ConvertToBitmapImage(BitmapDictionary[(MessageBoxType)value]);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A null image yields null.
        /// </summary>
        private static BitmapImage ConvertToBitmapImage(Image image)
        {
            if (image == null)
            {
                return null;
            }

            var ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

            var imageSource = new BitmapImage();
            imageSource.BeginInit();
            // The stream is rewound after Save left its position at the end. Otherwise the decoder
            // would find no data to read in EndInit.
            ms.Seek(0, SeekOrigin.Begin);
            imageSource.StreamSource = ms;
            imageSource.EndInit();

            return imageSource;
        }
    }
}
