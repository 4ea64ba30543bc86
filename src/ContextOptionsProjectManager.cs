/*
 * A sealed class with one static read-only field of its own type.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class ContextOptionsProjectManager {
        protected internal static readonly ContextOptionsProjectManager namesList;
    }
}
