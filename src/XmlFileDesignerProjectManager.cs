/*
 * Loads an assembly carried as an embedded resource and answers runtime assembly-resolve requests
 * from it. The static constructor registers two resolve handlers and then loads resourceAssembly,
 * so a request during that load finds the field still null. OnAssemblyResolve serves requests for
 * the embedded name by reading and converting the resource stream, while OnResourceAssemblyResolve
 * returns the loaded assembly when it lists the requested name.
 */
namespace Zallarex.CommonUtils.Windows
{
    internal sealed class XmlFileDesignerProjectManager
    {
        private static readonly System.Reflection.Assembly resourceAssembly;

        static XmlFileDesignerProjectManager()
        {
            StreamEventArgsProjectManager.LoadWindow(ToolboxSettingsProjectManager.LoadWindow(), new System.ResolveEventHandler(OnResourceAssemblyResolve));
            PluginStreamProjectManager.LoadWindow(ToolboxSettingsProjectManager.LoadWindow(), new System.ResolveEventHandler(OnAssemblyResolve));
            System.Reflection.Assembly assembly = LineConverterProjectManager.LoadWindow();
            string resourceName = GetEmbeddedAssemblyName(assembly);
            resourceAssembly = ConditionLoaderProjectManager.LoadWindow(resourceName);
        }

        public XmlFileDesignerProjectManager() : base()
        {
        }

        /// <summary>
        /// Empty on purpose: calling it is enough to make the runtime run the static constructor
        /// first.
        /// </summary>
        internal static void LoadWindow()
        {
        }

        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            System.Reflection.Assembly assembly = LineConverterProjectManager.LoadWindow();
            string resourceName = GetEmbeddedAssemblyName(assembly);
            if (DomainAttributeProjectManager.LoadWindow(ComponentInvokerProjectManager.LoadWindow(args), resourceName))
            {
                System.IO.Stream stream = CommandTokenProjectManager.LoadWindow(assembly, resourceName);
                // The stream's bytes are converted by a helper before loading; the numeric
                // argument is passed through as is.
                byte[] bytes = MenuItemManagerProjectManager.SplitToolbox(97L, stream);
                return DeviceResolverProjectManager.LoadWindow(bytes);
            }

            return null;
        }

        /// <summary>
        /// Drops everything from the first comma, so "Lib, Culture=neutral" becomes "Lib", before
        /// the final character-replacement helper runs.
        /// </summary>
        private static string GetEmbeddedAssemblyName(System.Reflection.Assembly assembly)
        {
            string name = BitmapTokenProjectManager.LoadWindow(assembly);
            int commaIndex = DockingPaneStackProjectManager.LoadWindow(name, ',');
            if (commaIndex >= 0)
            {
                name = ProcessConverterProjectManager.JoinWindow(name, 0, commaIndex);
            }

            return AssistantOptionsProjectManager.LoadWindow(name, '&', '&');
        }

        private static System.Reflection.Assembly OnResourceAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            // A null field, as during the static constructor's own load, leads to the null return
            // below.
            if (resourceAssembly != null)
            {
                foreach (string resourceName in AssemblyManagerProjectManager.LoadWindow(resourceAssembly))
                {
                    if (FunctionStackProjectManager.LoadWindow(resourceName, ComponentInvokerProjectManager.LoadWindow(args)))
                    {
                        return resourceAssembly;
                    }
                }

                return null;
            }

            return resourceAssembly;
        }
    }
}
