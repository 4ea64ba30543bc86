/*
 * Shared Convert logic for image converters: it routes a BitmapFrame or a BitmapImage to the
 * subclass's frame selection and returns the chosen frame. The choice of frame itself is left to
 * the two abstract SelectFrame overloads.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>Base-class for converters that load or manipulate image resources.</summary>
    abstract class ImageConverterBase : IValueConverter
    {
        /// <summary>
        /// A null Frame means that no frame could be chosen.
        /// </summary>
        public sealed class FrameSelection
        {
            public BitmapFrame Frame;
            public BitmapScalingMode ScalingMode;
        }

        protected abstract ImageConverterBase.FrameSelection SelectFrame(Uri source);

        protected abstract ImageConverterBase.FrameSelection SelectFrame(ReadOnlyCollection<BitmapFrame> frames);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            if (value is BitmapFrame)
            {
                // A frame goes through the collection overload and its chosen Frame is returned as
                // is, so here a failed selection gives null rather than the input.
                return this.SelectFrame(DeviceEditorProjectManager.LoadWindow(ConnectionTreeProjectManager.LoadWindow(value as BitmapFrame))).Frame;
            }

            if (value is BitmapImage)
            {
                // A BitmapImage goes through the Uri overload.
                ImageConverterBase.FrameSelection selection = this.SelectFrame(DriveConverterProjectManager.LoadWindow(value as BitmapImage));
                if (selection.Frame != null)
                {
                    return selection.Frame;
                }
                else
                {
                    // When no frame is chosen, the original image is returned instead of null.
                    return value;
                }
            }

            // Any other source type, such as a DrawingImage, gives no image.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw PictureProviderProjectManager.LoadWindow();
        }
    }
}
