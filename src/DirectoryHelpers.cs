/*
 * Wraps single framework calls as static LoadWindow methods: disposal, reading an int from bytes,
 * and creating a task source.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Zallarex.CommonUtils.Windows
{
    public interface DirectoryListProjectManager {
    }
    sealed class DirectoryCollectionProjectManager {
        internal static void LoadWindow(IDisposable disposable) => disposable.Dispose();
    }
    sealed class DirectoryEditorProjectManager {
        /// <summary>
        /// Reads 4 bytes from startIndex in machine byte order and throws if fewer than 4 bytes
        /// remain.
        /// </summary>
        internal static int LoadWindow(byte[] bytes, int startIndex) => BitConverter.ToInt32(bytes, startIndex);
    }
    sealed class DirectoryTypeProjectManager {
        /// <summary>
        /// The task of the new source stays pending until a result, fault or cancellation is set on
        /// it.
        /// </summary>
        internal static TaskCompletionSource<Stream> LoadWindow() => new TaskCompletionSource<Stream>();
    }
}
