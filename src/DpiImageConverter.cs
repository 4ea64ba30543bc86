using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>Converter for the source of an <see cref="System.Windows.Controls.Image"/> that can normalise the resolution of given imagery.</summary>
    sealed class DpiImageConverter : ImageConverterBase
    {
        protected override ImageConverterBase.FrameSelection SelectFrame(Uri source)
        {
            try
            {
                // Any failure reading or decoding the source yields an empty selection instead of
                // an exception inside the binding.
                TiffBitmapDecoder d = SolutionDesignerProjectManager.LoadWindow(source, BitmapCreateOptions.None, BitmapCacheOption.Default);
                return this.SelectFrame(DeviceEditorProjectManager.LoadWindow(d));
            }
            catch
            {
                return new ImageConverterBase.FrameSelection { Frame = null, ScalingMode = System.Windows.Media.BitmapScalingMode.Unspecified };
            }
        }

        protected override ImageConverterBase.FrameSelection SelectFrame(System.Collections.ObjectModel.ReadOnlyCollection<BitmapFrame> frames)
        {
            // sort frames by resolution
            var resources = AddinConverterProjectManager.LoadWindow();

            foreach (BitmapFrame b in frames)
            {
                // Frames are keyed by their DPI. The first frame at each DPI is kept and later
                // ones are skipped.
                if (DialogProviderProjectManager.LoadWindow(resources, DisplayDpi.GetDpi(ViewServiceProjectManager.LoadWindow(b), DriveTreeProjectManager.LoadWindow(b))))
                {
                    continue;
                }
                
                MemorySiteProjectManager.LoadWindow(resources, DisplayDpi.GetDpi(ViewServiceProjectManager.LoadWindow(b), DriveTreeProjectManager.LoadWindow(b)), b);
            }

            // prefer an exact match to the media resolution
            foreach (var source in resources)
            {
                // Keys are scanned smallest first. An exact DPI is shown pixel for pixel;
                // otherwise the first higher DPI is taken to be scaled down. A screen at 120 with
                // frames at 96, 144 and 192 picks 144.
                if (source.Key == DisplayDpi.Dpi)
                {
                    return new ImageConverterBase.FrameSelection { Frame = source.Value, ScalingMode = System.Windows.Media.BitmapScalingMode.NearestNeighbor};
                }
                else if (DisplayDpi.Dpi < source.Key)
                {
                    return new ImageConverterBase.FrameSelection { Frame = source.Value, ScalingMode = System.Windows.Media.BitmapScalingMode.LowQuality };
                }
            }

            // use the largest if none are large enough to downscale
            return new ImageConverterBase.FrameSelection { Frame = System.Linq.Enumerable.Last(resources).Value, ScalingMode = System.Windows.Media.BitmapScalingMode.LowQuality };
        }
    }
}
