/*
 * Implements the interface's three members explicitly, so they are reachable only through a
 * ProcessTypeProjectManager reference. Both process methods pass the process through
 * PictureContextProjectManager.LoadWindow and make the same StreamConverterProjectManager call
 * before a BuilderResolverProjectManager call. The third member only inspects a directory and
 * returns a flag.
 */
using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public sealed class PageSiteProjectManager : ProcessTypeProjectManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageSiteProjectManager"/> class.
        /// </summary>
        public PageSiteProjectManager()
        {
        }

        /// <summary>
        /// The value is built from both directories before the process is touched. It is then
        /// handed to BuilderResolverProjectManager after the StreamConverterProjectManager call.
        /// </summary>
        void ProcessTypeProjectManager.JoinWindow(ref Process process, DirectoryInfo firstDirectory, DirectoryInfo secondDirectory)
        {
            var value = ConnectionSiteProjectManager.LoadWindow
            (
                GroupManagerProjectManager.JoinWindow(4599),
                ComponentProjectManager.LoadWindow(firstDirectory),
                ComponentProjectManager.LoadWindow(secondDirectory)
            );
            StreamConverterProjectManager.LoadWindow(PictureContextProjectManager.LoadWindow(process), GroupManagerProjectManager.JoinWindow(4648));
            BuilderResolverProjectManager.LoadWindow(PictureContextProjectManager.LoadWindow(process), value);
        }

        /// <summary>
        /// Uses the same two-call order as JoinWindow, but derives its value from a single
        /// directory. That directory is wrapped in a one-element array.
        /// </summary>
        void ProcessTypeProjectManager.LoadWindow(ref Process process, DirectoryInfo directory)
        {
            StreamConverterProjectManager.LoadWindow(PictureContextProjectManager.LoadWindow(process), GroupManagerProjectManager.JoinWindow(4648));
            BuilderResolverProjectManager.LoadWindow(PictureContextProjectManager.LoadWindow(process), FunctionCollectionProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(4663), CommandStreamProjectManager.LoadWindow(new string[] { ComponentProjectManager.LoadWindow(EmulatorSetProjectManager.LoadWindow(directory)) })));
        }

        /// <summary>
        /// Reduces the directory to a string through a chain of conversions and returns the result
        /// of comparing it against a looked-up value.
        /// </summary>
        bool ProcessTypeProjectManager.DetachAction(DirectoryInfo directory)
        {
            return FunctionStackProjectManager.LoadWindow(StoreDesignerProjectManager.LoadWindow(FileDesignerProjectManager.LoadWindow(ComponentProjectManager.LoadWindow(DomainResolverProjectManager.LoadWindow(directory)))), GroupManagerProjectManager.JoinWindow(4696));
        }
    }
}
