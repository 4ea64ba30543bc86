using System;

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
}
