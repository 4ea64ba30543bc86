namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The data of one grid cell, for the cell's template to bind.
    /// </summary>
    public sealed class WindowFactoryProjectManager {
        public int Row { get; set; }
        public int Column { get; set; }
        public object Data { get; set; }
    }
    public interface WindowStreamProjectManager {
    }
}
