using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Column widths of a grid, indexed by column; setting a width calls the change callback.
    /// </summary>
    public sealed class PcitureConverterProjectManager {
        private readonly double[] widths;
        private readonly Action changed;

        public PcitureConverterProjectManager(int columns, Action changed) {
            widths = new double[columns];
            this.changed = changed;
        }

        public double this[int column] {
            get { return widths[column]; }
            set { widths[column] = value; changed(); }
        }
    }
    sealed class PcitureAttributeProjectManager {
        internal static void LoadWindow(TypeRef typeRef, int id) => typeRef.id = id;
    }
    sealed class PcitureContextProjectManager {
        internal static ProcessStartInfo LoadWindow(Process process) => process.StartInfo;
    }
    sealed class PcitureInvokerProjectManager {
        internal static void LoadWindow<T>(List<T> list, IEnumerable<T> items) => list.AddRange(items);
    }
    sealed class PcitureLoaderProjectManager {
        internal static void LoadWindow(string path) => File.Delete(path);
    }
    sealed class PcitureProviderProjectManager {
        internal static NotSupportedException LoadWindow() => new NotSupportedException();
    }
    sealed class PcitureScopeProjectManager {
        internal static void LoadWindow(Action action) => action();
    }
    sealed class PcitureServiceProjectManager {
        internal static bool LoadWindow<T>(ref T? value) where T : struct => value.HasValue;
    }
    sealed class PcitureStreamProjectManager {
        internal static object LoadWindow() => new object();
    }
}
