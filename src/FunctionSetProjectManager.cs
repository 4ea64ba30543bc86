using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Drawing;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Provides core functionality for working with images in WPF.
    /// </summary>
    public sealed class FunctionSetProjectManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionSetProjectManager"/> class.
        /// </summary>
        public FunctionSetProjectManager()
        {
        }

        /// <summary>
        /// Modifies a stream of image data into a BitmapSource.
        /// </summary>
        /// <remarks>
        /// Uses the System.Drawing namespace, rather than WPF native API.
        /// </remarks>
        public static BitmapSource DetachAction(Stream stream)
        {
            using (var image = Image.FromStream(stream, false, false))
            {
                var buffer = new MemoryStream();

                try
                {
                    // In System.Drawing.Common, Bitmap.Save occasionally throws an exception on write, so we sidestep that issue by writing a solid image
                    // format first. (It can throw "Parameter is not valid" if the source bitmap is composited of pixels that don't exactly meet the codec's own
                    // rounding requirements.)
                    image.Save(buffer, FunctionConverterProjectManager.LoadWindow());
                    buffer.Position = 0L;

                    // Only the first frame is returned, so multi-frame images lose later frames.
                    // OnLoad reads the pixels now, before the buffer is disposed.
                    return ClientAttributeProjectManager.LoadWindow(buffer, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad).Frames[0];
                }
                finally
                {
                    if (buffer != null)
                    {
                        buffer.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Modifies a stream of image data into a BitmapSource.
        /// </summary>
        public static BitmapSource LoadWindow(Stream stream)
        {
            // Only the first frame is returned; the decode may stay lazy, so the stream must stay
            // open until the image is used.
            return BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None).Frames[0];
        }

        /// <summary>
        /// Modifies a stream of image data into a BitmapSource.
        /// </summary>
        public static BitmapSource JoinWindow(Stream stream)
        {
            // Tries the WPF decoder first and falls back to System.Drawing for any failure, so the
            // stream must still be readable from its start after a failed attempt.
            try
            {
                return FunctionSetProjectManager.LoadWindow(stream);
            }
            catch
            {
                stream.Position = 0L;
                return FunctionSetProjectManager.DetachAction(stream);
            }
        }

        /// <summary>
        /// Resizes a stream of image data asynchronously, returning PNG data when a size is given.
        /// </summary>
        public static async Task<Stream> InsertDrive(Task<Stream> streamTask, System.Windows.Size? size, bool center, double dpiX = 96d, double dpiY = 96d)
        {
            // Without a size the source stream is passed through unchanged and not re-encoded to
            // PNG.
            if (!size.HasValue)
            {
                return await streamTask;
            }

            var frame = FunctionSetProjectManager.InsertDrive(FunctionSetProjectManager.JoinWindow(await streamTask), size, center, dpiX, dpiY);
            var output = new MemoryStream();
            var encoder = new PngBitmapEncoder();
            encoder.Frames = new BitmapFrame[] { BitmapFrame.Create(frame) };
            encoder.Save(output);

            // The returned stream is positioned at its end after saving; callers must rewind it
            // before reading.
            return output;
        }

        /// <summary>
        /// Modifies a BitmapSource into a new BitmapFrame of the given size.
        /// </summary>
        public static BitmapFrame InsertDrive(BitmapSource source, System.Windows.Size? size, bool center, double dpiX = 96d, double dpiY = 96d)
        {
            // Scale keeps the aspect ratio by taking the smaller axis ratio, e.g. a 200x100 source
            // into 100x100 gives 0.5.
            var scaleX = size.Value.Width / source.Width;
            var scaleY = size.Value.Height / source.Height;
            var scale = Math.Min(scaleX, scaleY);
            var drawSize = size.Value;
            var offset = new System.Windows.Vector(0d, 0d);

            // Without centering the image is stretched to fill the whole target size.
            if (center)
            {
                drawSize = new System.Windows.Size(source.Width * scale, source.Height * scale);
                // The offset is negative when the drawn image is smaller, e.g. 100x50 inside
                // 100x100 gives (0, -25); negated below, it shifts the image down 25.
                offset = new System.Windows.Vector(drawSize.Width / 2d - size.Value.Width / 2d, drawSize.Height / 2d - size.Value.Height / 2d);
            }

            var group = new System.Windows.Media.DrawingGroup();
            System.Windows.Media.RenderOptions.SetBitmapScalingMode(group, System.Windows.Media.BitmapScalingMode.HighQuality);
            group.Children.Add(new System.Windows.Media.ImageDrawing(source, new System.Windows.Rect(0d, 0d, drawSize.Width, drawSize.Height)));

            var visual = new System.Windows.Media.DrawingVisual();
            var context = visual.RenderOpen();
            context.DrawDrawing(group);

            // Pixel size scales with DPI and rounds up, e.g. 100 units at 144 dpi gives 150
            // pixels.
            var pixelWidth = (int)Math.Ceiling(size.Value.Width * dpiX / 96d);
            var pixelHeight = (int)Math.Ceiling(size.Value.Height * dpiY / 96d);
            var bitmap = new RenderTargetBitmap(pixelWidth, pixelHeight, dpiX, dpiY, System.Windows.Media.PixelFormats.Pbgra32);

            // The drawing context must be closed before rendering, or the visual has no content.
            context.Close();
            visual.Offset = -offset;
            bitmap.Render(visual);

            var result = BitmapFrame.Create(bitmap);
            // Frozen so the frame can be used from other threads, since the async overload may
            // resume off the UI thread.
            result.Freeze();

            return result;
        }
    }
}
