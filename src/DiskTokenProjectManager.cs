namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Realized range from one measure pass: first and last item index and the first item's x and
    /// y.
    /// </summary>
    internal sealed class DiskTokenProjectManager
    {
        public int namesList;

        internal double nodePosition;

        internal double nameEnabled;

        public int firstVariable;
    }
}
