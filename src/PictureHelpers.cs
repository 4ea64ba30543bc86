/*
 * Column widths that report each change, and stateless wrappers over type refs, processes, lists,
 * files, exceptions, nullables and actions. Each width write stores the value and then invokes the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Column widths of a grid, indexed by column; setting a width calls the change callback.
    /// </summary>
    public sealed class PictureConverterProjectManager {
        /// <summary>
        /// One slot per column, fixed at construction; each starts at 0.
        /// </summary>
        private readonly double[] widths;
        private readonly Action changed;

        /// <summary>
        /// A negative count throws OverflowException; a count of zero makes every index throw.
        /// </summary>
        public PictureConverterProjectManager(int columns, Action changed) {
            widths = new double[columns];
            this.changed = changed;
        }

        public double this[int column] {
            get { return widths[column]; }
            // The width is stored before changed runs, so a throwing callback leaves the new width
            // in place; the callback runs even when the value is unchanged.
            set { widths[column] = value; changed(); }
        }
    }
    sealed class PictureAttributeProjectManager {
        internal static void LoadWindow(TypeRef typeRef, int id) => typeRef.id = id;
    }
    sealed class PictureContextProjectManager {
        internal static ProcessStartInfo LoadWindow(Process process) => process.StartInfo;
    }
    sealed class PictureInvokerProjectManager {
        internal static void LoadWindow<T>(List<T> list, IEnumerable<T> items) => list.AddRange(items);
    }
    sealed class PictureLoaderProjectManager {
        /// <summary>
        /// Deleting a missing file does not throw.
        /// </summary>
        internal static void LoadWindow(string path) => File.Delete(path);
    }
    sealed class PictureProviderProjectManager {
        internal static NotSupportedException LoadWindow() => new NotSupportedException();
    }
    sealed class PictureScopeProjectManager {
        internal static void LoadWindow(Action action) => action();
    }
    sealed class PictureServiceProjectManager {
        internal static bool LoadWindow<T>(ref T? value) where T : struct => value.HasValue;
    }
    sealed class PictureStreamProjectManager {
        internal static object LoadWindow() => new object();
    }
}
