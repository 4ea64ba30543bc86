using System.IO;
using System.Threading.Tasks;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The library's local log. Queued work runs off the caller's thread, one item after another,
    /// and the lines written to it are kept for the upload made when memory runs out.
    /// </summary>
    sealed class LocalLog {
        internal static readonly LocalLog current = new LocalLog();
        private readonly StringWriter text = new StringWriter();
        internal readonly TextWriter lines;
        private readonly object syncRoot = new object();
        private Task tail = Task.FromResult(0);

        private LocalLog() => lines = TextWriter.Synchronized(text);

        internal void JoinWindow(ToolboxHelperProjectManager work) {
            lock (syncRoot) tail = tail.ContinueWith(previous => work.work(), TaskScheduler.Default);
        }

        internal string UncheckMenu() {
            lock (lines) return text.ToString();
        }
    }
}
