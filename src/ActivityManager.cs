/*
 * Two sealed classes, each holding only a static read-only field of its own type; neither has
 * methods.
 */
using System.Timers;
using System.Windows;
using System.Windows.Interop;
using System.Xml.XPath;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivityManagerProjectManager {
        protected internal static readonly ActivityManagerProjectManager namesList;
    }
    sealed class ActivityQueueProjectManager {
        protected internal static readonly ActivityQueueProjectManager namesList;
    }
}
