/*
 * Records created files and directories in dictionaries and later passes those records through
 * per-path cleanup loops. AttachMenuItem builds a path from an expression, the platform directory
 * separator and a category, then creates it as a directory or as a file, and returns a success
 * flag with a message. Each directory or file it creates is recorded in both a "created" and a
 * "recent" dictionary. EditResource and SplitToolbox pass only the recent entries through the
 * loops. FreeOutline raises childFont, runs the created files and directories through the loops,
 * then hands all four dictionaries to AttachAspect.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public sealed class MenuItemEditorProjectManager
    {
        /// <summary>
        /// Only the value true is ever stored, so the keys carry the information. CreateFile and
        /// CreateDirectory add every entry to both a created and a recent dictionary.
        /// </summary>
        private IDictionary<string, bool> createdFiles;
        private IDictionary<string, bool> createdDirectories;
        private IDictionary<string, bool> recentFiles;
        private IDictionary<string, bool> recentDirectories;

        public MenuItemEditorProjectManager()
        {
            createdFiles = new Dictionary<string, bool>();
            createdDirectories = new Dictionary<string, bool>();
            recentFiles = new Dictionary<string, bool>();
            recentDirectories = new Dictionary<string, bool>();
            // A no-op handler, so raising childFont with no subscribers still has a delegate to
            // call.
            childFont = _ => { };
        }

        /// <summary>
        /// Handles the two recent dictionaries only, and leaves the created ones alone.
        /// </summary>
        public void UncheckMenu()
        {
            if (recentDirectories != null)
            {
                StubSettingsProjectManager.LoadWindow(recentDirectories);
            }
            if (recentFiles != null)
            {
                StubSettingsProjectManager.LoadWindow(recentFiles);
            }
        }

        /// <summary>
        /// Handles the created dictionaries, then calls UncheckMenu, so all four dictionaries are
        /// passed on.
        /// </summary>
        public void AttachAspect()
        {
            if (createdDirectories != null)
            {
                StubSettingsProjectManager.LoadWindow(createdDirectories);
            }
            if (createdFiles != null)
            {
                StubSettingsProjectManager.LoadWindow(createdFiles);
            }
            UncheckMenu();
        }

        public void EditResource()
        {
            // The recent file keys go through a helper, and the resulting collection is handed to
            // DeleteFiles.
            DeleteFiles(FormInvokerProjectManager.LoadWindow(recentFiles));
        }

        public void SplitToolbox()
        {
            DeleteDirectories(FormInvokerProjectManager.LoadWindow(recentDirectories));
        }

        /// <summary>
        /// A null collection is skipped. Each path gets its own try with an empty catch, so a
        /// failure on one path does not stop the later ones. The finally releases the enumerator
        /// even when the loop exits with an exception.
        /// </summary>
        private static void DeleteFiles(ICollection<string> paths)
        {
            if (paths != null)
            {
                IEnumerator<string> collectionEnumerator = XmlFileManagerProjectManager.LoadWindow(paths);
                try
                {
                    while (WindowTypeProjectManager.LoadWindow(collectionEnumerator))
                    {
                        string path = ToolboxConverterProjectManager.LoadWindow(collectionEnumerator);
                        try
                        {
                            PictureLoaderProjectManager.LoadWindow(path);
                        }
                        catch { }
                    }
                }
                finally
                {
                    if (collectionEnumerator != null)
                        DirectoryCollectionProjectManager.LoadWindow(collectionEnumerator);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as DeleteFiles, but each path goes to a helper with a second
        /// argument of true.
        /// </summary>
        private static void DeleteDirectories(ICollection<string> paths)
        {
            if (paths != null)
            {
                IEnumerator<string> collectionEnumerator = XmlFileManagerProjectManager.LoadWindow(paths);
                try
                {
                    while (WindowTypeProjectManager.LoadWindow(collectionEnumerator))
                    {
                        string path = ToolboxConverterProjectManager.LoadWindow(collectionEnumerator);
                        try
                        {
                            AddinDictionaryProjectManager.LoadWindow(path, true);
                        }
                        catch { }
                    }
                }
                finally
                {
                    if (collectionEnumerator != null)
                        DirectoryCollectionProjectManager.LoadWindow(collectionEnumerator);
                }
            }
        }

        public event Action<bool> childFont;

        /// <summary>
        /// The order is fixed: the event is raised first, then created files, then created
        /// directories, and AttachAspect runs last.
        /// </summary>
        public void FreeOutline(bool outline)
        {
            BuilderSetProjectManager.LoadWindow(childFont, outline);
            DeleteFiles(FormInvokerProjectManager.LoadWindow(createdFiles));
            DeleteDirectories(FormInvokerProjectManager.LoadWindow(createdDirectories));
            AttachAspect();
        }

        /// <summary>
        /// Recurses on the parent first, so ancestors are recorded before their children. The
        /// recursion ends when the parent lookup returns null.
        /// </summary>
        private void CreateDirectory(string directory)
        {
            // The recursion, recording and later steps run only when this check is false for the
            // directory.
            if (!EditorLayoutProjectManager.LoadWindow(directory))
            {
                var parentDirectory = XmlFileSetProjectManager.LoadWindow(directory);
                if (parentDirectory != null)
                    CreateDirectory(ComponentProjectManager.LoadWindow(parentDirectory));
                DialogResolverProjectManager.LoadWindow(directory);
                // The directory is recorded only after its ancestors have been handled and after
                // the call above has returned.
                MenuFactoryProjectManager.LoadWindow(createdDirectories, directory, true);
                MenuFactoryProjectManager.LoadWindow(recentDirectories, directory, true);
            }
        }

        private void CreateFile(string filename)
        {
            // The stream is released in finally, and the file is recorded in both dictionaries
            // before that happens.
            FileStream stream = DialogEditorProjectManager.LoadWindow(filename);
            try
            {
                MenuFactoryProjectManager.LoadWindow(createdFiles, filename, true);
                MenuFactoryProjectManager.LoadWindow(recentFiles, filename, true);
            }
            finally
            {
                if (stream != null)
                    DirectoryCollectionProjectManager.LoadWindow(stream);
            }
        }

        /// <summary>
        /// With isDirectory the whole path is treated as a directory. Otherwise its containing
        /// directory is created first, then the file.
        /// </summary>
        private void CreatePath(string path, bool isDirectory)
        {
            if (isDirectory)
            {
                CreateDirectory(path);
                return;
            }

            // The containing directory is handled first, so its ancestors are recorded before the
            // file itself.
            CreateDirectory(ImageHelperProjectManager.LoadWindow(path));
            CreateFile(path);
        }

        /// <summary>
        /// This overload discards the message.
        /// </summary>
        public bool AttachMenuItem(string expression, string category, bool readOnly)
            => AttachMenuItem(expression, category, readOnly, out var message);

        public bool AttachMenuItem(string expression, string category, bool readOnly, out string message)
        {
            // success becomes true only after CreatePath returns without throwing.
            bool success = false;
            // The message is set before the try so that it has a value on every path that reaches
            // the failure wrapping below.
            message = GroupManagerProjectManager.JoinWindow(875);

            try
            {
                char separator = Path.DirectorySeparatorChar;
                var path = QueueTypeProjectManager.LoadWindow(expression, TreeNodeProjectManager.LoadWindow(ref separator), category);

                // readOnly is passed on as isDirectory. In this branch the path is created as a
                // directory with no prior check.
                if (readOnly)
                {
                    CreatePath(path, readOnly);
                    success = true;
                }
                else if (LineStackProjectManager.LoadWindow(StubInvokerProjectManager.LoadWindow(MenuItemDictionaryProjectManager.LoadWindow(path))))
                {
                    message = GroupManagerProjectManager.JoinWindow(908);
                }
                else
                {
                    CreatePath(path, readOnly);
                    success = true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                message = GroupManagerProjectManager.JoinWindow(997);
            }
            catch (System.Security.SecurityException)
            {
                message = GroupManagerProjectManager.JoinWindow(997);
            }
            catch (ArgumentException)
            {
                message = GroupManagerProjectManager.JoinWindow(1076);
            }
            catch (NotSupportedException)
            {
                message = GroupManagerProjectManager.JoinWindow(1076);
            }
            catch (PathTooLongException)
            {
                message = GroupManagerProjectManager.JoinWindow(1149);
            }

            // On failure the message is wrapped between two further strings. On success it keeps
            // the value set before the try.
            if (!success)
            {
                message = QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(1190), message, GroupManagerProjectManager.JoinWindow(1205));
            }

            return success;
        }
    }
}
