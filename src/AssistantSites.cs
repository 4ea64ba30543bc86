/*
 * Four sealed holder classes; two helpers wrap a BitmapSource as a single BitmapFrame and create
 * an empty exception list.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class AssistantInvokerProjectManager {
        internal static readonly AssistantInvokerProjectManager namesList;
    }
    sealed class AssistantResolverProjectManager {
        internal static readonly AssistantResolverProjectManager namesList;
        /// <summary>
        /// BitmapFrame.Create throws ArgumentNullException when source is null.
        /// </summary>
        internal static System.Windows.Media.Imaging.BitmapFrame LoadWindow(System.Windows.Media.Imaging.BitmapSource source) => System.Windows.Media.Imaging.BitmapFrame.Create(source);
    }
    sealed class AssistantSerializerProjectManager {
        internal static readonly AssistantSerializerProjectManager namesList;
        /// <summary>
        /// Each call returns a new list, so separate callers never share collected entries.
        /// </summary>
        internal static System.Collections.Generic.List<System.Exception> LoadWindow() => new System.Collections.Generic.List<System.Exception>();
    }
    sealed class AssistantServiceProjectManager {
        internal static readonly AssistantServiceProjectManager namesList;
    }
}
