/*
 * A sealed class with one static read-only field of its own type.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivityTokenProjectManager {
        protected internal static readonly ActivityTokenProjectManager namesList;
    }
}
