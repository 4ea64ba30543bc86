/*
 * Field-only classes, a card-to-int delegate, a helper that returns a frame's decoder, and an
 * interface with one method taking two doubles.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConnectionProjectManager {
        protected internal static readonly ConnectionProjectManager namesList;
    }
    sealed class ConnectionContextProjectManager {
        protected internal static readonly ConnectionContextProjectManager namesList;
    }
    sealed class ConnectionDesignerProjectManager {
        protected internal static readonly ConnectionDesignerProjectManager namesList;
    }
    /// <summary>
    /// Any method or lambda that takes one InfoCard and returns an int can be
    /// bound to this.
    /// </summary>
    public delegate int ConnectionOptionsProjectManager(InfoCard mp);
    sealed class ConnectionTreeProjectManager {
        protected internal static readonly ConnectionTreeProjectManager namesList;
        /// <summary>
        /// Decoder can be null when the frame was not read through a decoder.
        /// </summary>
        internal static System.Windows.Media.Imaging.BitmapDecoder LoadWindow(System.Windows.Media.Imaging.BitmapFrame frame) => frame.Decoder;
    }
    public interface ConnectionConverterProjectManager {
        void DetachAction(double p0, double p1);
    }
}
