/*
 * Invalidates measure, enters a monitor lock and reads an HRESULT, alongside field-only classes.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ContextQueueProjectManager {
        internal static readonly ContextQueueProjectManager namesList;
        /// <summary>
        /// InsertDrive and JoinWindow both only mark the element for a new measure pass; layout
        /// runs later, not inside this call.
        /// </summary>
        internal static void InsertDrive(System.Windows.UIElement element) => element.InvalidateMeasure();
        internal static void JoinWindow(System.Windows.UIElement element) => element.InvalidateMeasure();
        protected internal static readonly ContextQueueProjectManager nodePosition;
    }
    sealed class ContextConverterProjectManager {
        internal static readonly ContextConverterProjectManager namesList;
        /// <summary>
        /// lockTaken must be false on entry and becomes true once the lock is held; when it is
        /// true, the caller must call Monitor.Exit.
        /// </summary>
        internal static void LoadWindow(object syncRoot, ref bool lockTaken) => System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
    }
    sealed class ContextFactoryProjectManager {
        internal static readonly ContextFactoryProjectManager namesList;
    }
    sealed class ContextHelperProjectManager {
        protected internal static readonly ContextHelperProjectManager namesList;
    }
    sealed class ContextSerializerProjectManager {
        protected internal static readonly ContextSerializerProjectManager namesList;
        /// <summary>
        /// ErrorCode is the HRESULT carried by the exception.
        /// </summary>
        internal static int LoadWindow(System.Runtime.InteropServices.ExternalException exception) => exception.ErrorCode;
    }
    sealed class ContextEventArgsProjectManager {
        internal static readonly ContextEventArgsProjectManager namesList;
    }
}
