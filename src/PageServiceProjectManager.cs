/*
 * Splits a string into three parts around a separator and a looked-up marker: the text up to and
 * including the separator, the path, and the command after the marker. LoadWindow does the same
 * split with a slash as the separator.
 */
namespace Zallarex.CommonUtils.Windows
{
    public static class PageServiceProjectManager
    {
        public static void DetachAction(string value, out string domain, out string path, out string command, char separator)
        {
            #region Domain
            int separatorIndex = SolutionEventArgsProjectManager.LoadWindow(value, separator);
            domain = ProcessConverterProjectManager.JoinWindow(value, 0, separatorIndex + 1);

            int commandIndex = PageEditorProjectManager.LoadWindow(value, GroupManagerProjectManager.JoinWindow(855));
            // A marker that sits right after the separator, or ahead of it, is ignored, so the
            // path runs to the end of the string.
            if (commandIndex == separatorIndex + 1 || commandIndex < separatorIndex)
            {
                commandIndex = -1;
            }

            int pathEnd = commandIndex;
            if (commandIndex < 0)
            {
                // Without a marker the path runs to the end. For example, with the separator at 3
                // and an end position of 10, the path call gets start 4 and 10 - 1 - 3 = 6, and
                // the command starts at 10.
                commandIndex = RegistryTreeProjectManager.LoadWindow(value) - 1;
                pathEnd = RegistryTreeProjectManager.LoadWindow(value);
            }
            path = ProcessConverterProjectManager.JoinWindow(value, separatorIndex + 1, pathEnd - 1 - separatorIndex);
            #endregion
            #region Command
            command = QueueSettingsProjectManager.LoadWindow(value, commandIndex + 1);
            #endregion
        }

        public static void LoadWindow(string value, out string domain, out string path, out string command) => PageServiceProjectManager.DetachAction(value, out domain, out path, out command, '/');
    }
}
