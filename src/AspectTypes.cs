/*
 * A field-only sealed class and an interface with one string-returning method and one method
 * taking a string.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AspectTypeProjectManager {
        internal static readonly AspectTypeProjectManager namesList;
    }
    public interface AspectSiteProjectManager {
        string DetachAction();
        void LoadWindow(string p0);
    }
}
