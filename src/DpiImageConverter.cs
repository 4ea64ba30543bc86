/*
 * Picks from a TIFF image's frames the one whose resolution best suits the screen, so
 * IconPresenter can draw icons at their native pixel size. Frames are keyed by a resolution
 * combined from their horizontal and vertical values through DisplayDpi.GetDpi, then walked in key
 * order. An exact match to the screen DPI wins; otherwise the first higher-resolution frame is
 * used, and failing that the highest one.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>Converter for the source of an <see cref="System.Windows.Controls.Image"/> that can normalise the resolution of given imagery.</summary>
    sealed class DpiImageConverter : ImageConverterBase
    {
        /// <summary>
        /// With no frames, Enumerable.Last throws in the collection overload, and the catch here
        /// turns that into a null frame as well.
        /// </summary>
        protected override ImageConverterBase.FrameSelection SelectFrame(Uri source)
        {
            try
            {
                TiffBitmapDecoder decoder = SolutionDesignerProjectManager.LoadWindow(source, BitmapCreateOptions.None, BitmapCacheOption.Default);
                return this.SelectFrame(DeviceEditorProjectManager.LoadWindow(decoder));
            }
            catch
            {
                return new ImageConverterBase.FrameSelection { Frame = null, ScalingMode = System.Windows.Media.BitmapScalingMode.Unspecified };
            }
        }

        protected override ImageConverterBase.FrameSelection SelectFrame(System.Collections.ObjectModel.ReadOnlyCollection<BitmapFrame> frames)
        {
            // sort frames by resolution
            var framesByDpi = AddinConverterProjectManager.LoadWindow();

            foreach (BitmapFrame frame in frames)
            {
                if (DialogProviderProjectManager.LoadWindow(framesByDpi, DisplayDpi.GetDpi(ViewServiceProjectManager.LoadWindow(frame), DriveTreeProjectManager.LoadWindow(frame))))
                {
                    continue;
                }
                
                MemorySiteProjectManager.LoadWindow(framesByDpi, DisplayDpi.GetDpi(ViewServiceProjectManager.LoadWindow(frame), DriveTreeProjectManager.LoadWindow(frame)), frame);
            }

            // prefer an exact match to the media resolution
            foreach (var entry in framesByDpi)
            {
                // Keys are walked smallest first. With frames at 96 and 192 on a 144 DPI screen,
                // 96 is passed over and 192 is returned for downscaling. On a 96 DPI screen, the
                // 96 frame is returned unscaled.
                if (entry.Key == DisplayDpi.Dpi)
                {
                    return new ImageConverterBase.FrameSelection { Frame = entry.Value, ScalingMode = System.Windows.Media.BitmapScalingMode.NearestNeighbor};
                }
                else if (DisplayDpi.Dpi < entry.Key)
                {
                    // The walk stops at the first frame sharper than the screen, which the
                    // ascending order makes the closest such frame.
                    return new ImageConverterBase.FrameSelection { Frame = entry.Value, ScalingMode = System.Windows.Media.BitmapScalingMode.LowQuality };
                }
            }

            // use the largest if none are large enough to downscale
            return new ImageConverterBase.FrameSelection { Frame = System.Linq.Enumerable.Last(framesByDpi).Value, ScalingMode = System.Windows.Media.BitmapScalingMode.LowQuality };
        }
    }
}
