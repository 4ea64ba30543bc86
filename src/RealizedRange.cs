/*
 * Holds the first and last realized item indices and the first item's position.
 */
namespace Zallarex.CommonUtils.Windows
{
    internal sealed class RealizedRange
    {
        public int firstIndex;

        internal double firstY;

        internal double firstX;

        public int lastIndex;
    }
}
