/*
 * Maps inputs to a BookmarkDictionaryProjectManager. Its namesList holds the primary directory,
 * and nodePosition holds a second directory or null.
 */
using System;
using System.Text.RegularExpressions;

namespace Zallarex.CommonUtils.Windows
{
    public sealed class ToolbarManagerProjectManager : FormCollectionProjectManager
    {
        /// <summary>
        /// The format string is looked up once per instance, when the field initializer runs.
        /// </summary>
        readonly string pathFormat = GroupManagerProjectManager.JoinWindow(4546);

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolbarManagerProjectManager"/> class.
        /// </summary>
        public ToolbarManagerProjectManager()
        {
        }

        BookmarkDictionaryProjectManager FormCollectionProjectManager.JoinWindow(System.Diagnostics.Process process, System.IO.DirectoryInfo installDirectory, System.IO.DirectoryInfo dataDirectory)
        {
            return new BookmarkDictionaryProjectManager
            { 
                namesList = installDirectory,
                nodePosition = RegistryTreeProjectManager.LoadWindow(PartitionProviderProjectManager.LoadWindow(MethodSettingsProjectManager.LoadWindow(process))) <= 0 ? dataDirectory : null,
            };
        }

        BookmarkDictionaryProjectManager FormCollectionProjectManager.LoadWindow(string pattern, string path)
        {
            var directory = new System.IO.DirectoryInfo(path);
            // The formatted text is searched with the caller's pattern. The pattern must contain a
            // capturing group, because group 1 is read.
            var matches = Regex.Matches(DriveHelperProjectManager.LoadWindow(FunctionCollectionProjectManager.LoadWindow(this.pathFormat, StubInvokerProjectManager.LoadWindow(directory))), pattern);
            return new BookmarkDictionaryProjectManager
            {
                namesList = directory,
                nodePosition = matches.Count <= 0 ? null : new System.IO.DirectoryInfo(matches[0].Groups[1].Value),
            };
        }
    }
}
