/*
 * Holds one process-wide logger that starts as one that does nothing and is swapped for a
 * file-backed one by JoinWindow. Callers reach the logger through the static nodePosition field
 * and hand it a registration callback. The file logger answers that callback with its WriteEntry
 * method, and each entry it writes carries the time elapsed on the shared stopwatch.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A debug logger.
    /// </summary>
    public sealed class PackageSiteProjectManager
    {
        /// <summary>
        /// Shared by every FileLogger. JoinWindow sets it before any FileLogger is created, so
        /// WriteEntry only reads it after it has been assigned.
        /// </summary>
        private static Stopwatch stopwatch = null;
        /// <summary>
        /// Starts as the no-op logger, so code that uses it before JoinWindow runs gets no output
        /// and no null reference.
        /// </summary>
        public static DockingPaneOptionsProjectManager nodePosition = new DisabledLogger();

        public static void JoinWindow(string folder)
        {
            // The stopwatch is assigned first because the FileLogger created next reads it in
            // every entry. Calling this again replaces both the stopwatch and the logger.
            PackageSiteProjectManager.stopwatch = AssistantScopeProjectManager.LoadWindow();
            PackageSiteProjectManager.nodePosition = new FileLogger(folder, GroupManagerProjectManager.JoinWindow(858));
        }

        private sealed class DisabledLogger : DockingPaneOptionsProjectManager
        {
            /// <summary>
            /// Ignores the callback, so nothing is registered and nothing gets written.
            /// </summary>
            public void JoinWindow(Action<QueueTableProjectManager> register)
            {
                // Do nothing.
            }
        }

        private sealed class FileLogger : DockingPaneOptionsProjectManager
        {
            /// <summary>
            /// Serializes WriteEntry so that concurrent callers cannot interleave their lines in
            /// the one shared writer.
            /// </summary>
            private readonly object syncRoot = new global::System.Object();
            private readonly StreamWriter writer;

            public FileLogger(string folder, string name)
            {
                // The file path is built from the folder, a looked-up text, the given name and a
                // second looked-up text.
                writer = new StreamWriter(QueueServiceProjectManager.LoadWindow(folder, GroupManagerProjectManager.JoinWindow(5762), name, GroupManagerProjectManager.JoinWindow(5765)));
            }

            /// <summary>
            /// Wraps WriteEntry in a QueueTableProjectManager delegate and passes it, together with
            /// the caller's callback, to a helper; this is how the caller receives the writing
            /// method.
            /// </summary>
            public void JoinWindow(Action<QueueTableProjectManager> register) => ServerTypeProjectManager.LoadWindow(register, new QueueTableProjectManager(WriteEntry));

            private void WriteEntry(string message, params object[] args)
            {
                lock (this.syncRoot)
                {
                    try
                    {
                        // The four slots feed the looked-up format text used below, in this order:
                        // two values derived from the same helper result, the elapsed time, and
                        // the message.
                        object[] values = new object[4];
                        values[0] = PathHelperProjectManager.LoadWindow(StubFactoryProjectManager.LoadWindow());
                        values[1] = SymbolTypeProjectManager.LoadWindow(StubFactoryProjectManager.LoadWindow());
                        TimeSpan elapsed = PageFactoryProjectManager.LoadWindow(PackageSiteProjectManager.stopwatch);
                        values[2] = NodeStreamProjectManager.LoadWindow(ref elapsed, GroupManagerProjectManager.JoinWindow(5710));
                        values[3] = message;
                        // The prefix is formatted from the four values first, and the result is
                        // then passed to the writer helper along with the caller's args.
                        ComponentDictionaryProjectManager.LoadWindow(this.writer, BookmarkSiteProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(5657), values), args);
                        ServerTreeProjectManager.LoadWindow(this.writer);
                    }
                    catch
                    {
                        // Any failure while building or writing the entry is replaced by a fixed
                        // looked-up text, so a logging call only throws if this write fails as
                        // well.
                        MemorySettingsProjectManager.LoadWindow(this.writer, GroupManagerProjectManager.JoinWindow(5741));
                    }
                }
            }
        }
    }
}
