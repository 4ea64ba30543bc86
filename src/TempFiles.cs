/*
 * Names temporary files and hands them out as a path string or a FileInfo. TempDatabaseFile picks
 * an unused name by stepping a shared counter under a lock, and TempFolders builds the root,
 * database and cache folder paths once on first use. LazyFileStreamSource keeps one pending
 * download at a time, writes it into a fresh temp file, and gives callers a task for a stream,
 * reopening the finished file on later calls.
 */
using System;

namespace Zallarex.CommonUtils.Windows
{
    public abstract class TempFile : IDisposable
    {
        protected abstract string FullPath { get; }
        protected internal abstract System.IO.FileInfo info { get; set; }
        public abstract void Dispose();

        protected TempFile() {}
        /// <summary>
        /// A null file converts to a null path.
        /// </summary>
        public static implicit operator string(TempFile file) => file?.FullPath;
        public static implicit operator System.IO.FileInfo(TempFile file) => file != null ? GroupContextProjectManager.LoadWindow(file) : null;
    }

    internal sealed class TempDatabaseFile : TempFile
    {
        /// <summary>
        /// Shared by every instance and read and changed only while syncRoot is held. Being a uint,
        /// it wraps from uint.MaxValue to 0.
        /// </summary>
        static uint counter = 0;
        static object syncRoot = PictureStreamProjectManager.LoadWindow();
        public TempDatabaseFile(string folder, string suffix = "")
        {
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                string path;
                // start marks where the search began, so a full cycle through all counter values
                // can be detected.
                uint start = counter;
                while (GroupDesignerProjectManager.LoadWindow(path = BuilderConverterProjectManager.LoadWindow(folder, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4434), PartitionScopeProjectManager.LoadWindow(ref counter), suffix))))
                {
                    counter++;
                    // Example: with start = 5, the counter runs 6 … uint.MaxValue, wraps to 0, and
                    // reaches 5 again only after every candidate name has been rejected, and then
                    // the exception is thrown.
                    if (counter == start)
                    {
                        uint last = uint.MaxValue;
                        throw new System.IO.FileNotFoundException(QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4294), PartitionScopeProjectManager.LoadWindow(ref last), GroupManagerProjectManager.JoinWindow(4381)));
                    }
                }
                // The next line reads back through this instance, so the FileInfo for the chosen
                // path has to be stored first.
                NetworkLoaderProjectManager.LoadWindow(this, new System.IO.FileInfo(path));
                DeviceStackProjectManager.LoadWindow(ResourceTokenProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this)));
            }
            finally
            {
                // The release runs only when lockTaken was set, so an exception before the lock is
                // taken does not trigger it.
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
        /// <summary>
        /// Backed by file, which stays null until the constructor stores the chosen path.
        /// </summary>
        protected internal sealed override System.IO.FileInfo info { get { return file; } set { file = value; } }
        private System.IO.FileInfo file;
        protected sealed override string FullPath => ComponentProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this));
        
        /// <summary>
        /// Every exception is swallowed, so Dispose does not throw.
        /// </summary>
        public sealed override void Dispose()
        {
            try
            {
                LineEditorProjectManager.LoadWindow(GroupContextProjectManager.LoadWindow(this));
            }
            catch {}
        }
    }

    /// <summary>
    /// pending and currentFile change only while syncRoot is held. A non-null pending means a
    /// download is in progress.
    /// </summary>
    public sealed class LazyFileStreamSource
    {
        private TempFile currentFile;
        private System.Threading.Tasks.TaskCompletionSource<System.IO.Stream> pending;
        private object syncRoot = new object();
        
        public LazyFileStreamSource() {}
        
        /// <summary>
        /// Passed along with the download delegate, so each download gets its path from here. The
        /// previous file is handed to cleanup and dropped first, so only one file is held at a
        /// time.
        /// </summary>
        private string CreateFile()
        {
            if (currentFile != null)
            {
                StubEventArgsProjectManager.LoadWindow(currentFile);
                currentFile = null;
            }
            return currentFile = TempFolders.CreateFile(null);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetStream(System.Func<Func<string>, System.Threading.Tasks.Task> download)
        {
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                // Callers arriving during a download receive the task of that same pending source.
                if (pending != null) return StoreProjectManager.LoadWindow(pending);
                if (currentFile != null && GroupDesignerProjectManager.LoadWindow((string)currentFile))
                {
                    System.Threading.Tasks.TaskCompletionSource<System.IO.Stream> completed = DirectoryTypeProjectManager.LoadWindow();
                    // Opens a new read stream on the finished file for each call. If the open
                    // fails, the exception leaves GetStream after the finally step runs.
                    BuilderManagerProjectManager.LoadWindow(completed, OptionsTypeProjectManager.LoadWindow((string)currentFile));
                    return StoreProjectManager.LoadWindow(completed);
                }
                // pending is set before the download starts, so concurrent callers take the shared
                // branch above.
                pending = DirectoryTypeProjectManager.LoadWindow();
                ControlProjectManager.LoadWindow(ProjectEventArgsProjectManager.LoadWindow(download, CreateFile), OnDownloadFinished);
                return StoreProjectManager.LoadWindow(pending);
            }
            finally
            {
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
        
        /// <summary>
        /// Runs under the same lock as GetStream. If the check on task returns true, pending gets
        /// the value derived from task; otherwise pending gets a new read stream on currentFile.
        /// </summary>
        private void OnDownloadFinished(System.Threading.Tasks.Task task)
        {
            bool lockTaken = false;
            try
            {
                ContextConverterProjectManager.LoadWindow(syncRoot, ref lockTaken);
                if (XmlFileScopeProjectManager.LoadWindow(task)) TemplateStackProjectManager.LoadWindow(pending, EmulatorProviderProjectManager.LoadWindow(task));
                else BuilderManagerProjectManager.LoadWindow(pending, OptionsTypeProjectManager.LoadWindow((string)currentFile));
                // Clearing pending lets the next GetStream reopen the file or start another
                // download.
                pending = null;
            }
            finally
            {
                if (lockTaken) TemplateTokenProjectManager.LoadWindow(syncRoot);
            }
        }
    }
    
    static class TempFolders
    {
        
        static string databaseFolder;
        public static string cacheFolder;
        public static string rootFolder;

        /// <summary>
        /// Runs once, on first use of TempFolders. UpdateBookmark is read only at that moment, so a
        /// product folder name set later has no effect here.
        /// </summary>
        static TempFolders()
        {
            rootFolder = BuilderConverterProjectManager.LoadWindow(MemorySetProjectManager.LoadWindow(Environment.SpecialFolder.LocalApplicationData), GroupManagerProjectManager.JoinWindow(4443));
            databaseFolder = BuilderConverterProjectManager.LoadWindow(rootFolder, OptionsTableProjectManager.UpdateBookmark ?? GroupManagerProjectManager.JoinWindow(4496));
            cacheFolder = BuilderConverterProjectManager.LoadWindow(databaseFolder, GroupManagerProjectManager.JoinWindow(4511));
            if (EditorLayoutProjectManager.LoadWindow(databaseFolder)) Clear();
            else DialogResolverProjectManager.LoadWindow(databaseFolder);
            // Clear also acts on the cache folder, so cacheFolder is checked separately
            // afterwards.
            if (!EditorLayoutProjectManager.LoadWindow(cacheFolder)) DialogResolverProjectManager.LoadWindow(cacheFolder);
        }

        public static void Clear()
        {
            // A failure on one file is ignored, so the remaining files are still processed.
            foreach (var file in SymbolInvokerProjectManager.LoadWindow(databaseFolder)) { try { PictureLoaderProjectManager.LoadWindow(file); } catch {} }
            var cacheDirectory = DatabaseEventArgsProjectManager.LoadWindow(cacheFolder);
            if (RegistryInfoProjectManager.LoadWindow(cacheDirectory)) QueueLayoutProjectManager.LoadWindow(cacheDirectory, true);
        }
        
        /// <summary>
        /// A null tag gives an empty suffix. Otherwise the suffix is built from a looked-up prefix
        /// and the tag.
        /// </summary>
        public static TempFile CreateFile(string tag = null) => new TempDatabaseFile(databaseFolder, tag != null ? TreeNodeAttributeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(855), tag) : "");
    }
}
