/*
 * Replaces a frame's parameters list with the caller's list, storing the list reference rather
 * than copying entries.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class ActionStackProjectManager {
        protected internal static readonly ActionStackProjectManager namesList;
        internal static void LoadWindow(FrameRef frame, System.Collections.Generic.List<ParameterRef> parameters) => frame.parameters = parameters;
    }
}
