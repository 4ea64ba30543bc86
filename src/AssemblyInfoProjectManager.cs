/*
 * Stores and reads typed settings as values under a per-name registry key in the current user's
 * hive, optionally under a named section subkey. Typed accessors turn dates, floats, booleans,
 * ints, string lists and JSON objects into byte or string values and route them through the shared
 * byte and string read and write methods. Every write goes through GetKeyPath, and most methods
 * turn exceptions into a false, null or minimum-date result rather than throwing.
 */
using Microsoft.Win32;
namespace Zallarex.CommonUtils.Windows
{
    public sealed class PageManagerProjectManager : CommandInvokerProjectManager
    {
        /// <summary>
        /// Base path for all keys; the constructor extends it with the settings name, so every
        /// section path starts from the per-name value.
        /// </summary>
        protected string keyPath = GroupManagerProjectManager.JoinWindow(10);
        protected RegistryKey rootKey = Microsoft.Win32.Registry.CurrentUser;

        public PageManagerProjectManager(string name) : base()
        {
            // Runs after the field initializers, so the helper sees the base path and each
            // instance ends up with its own name-specific path.
            keyPath = TreeNodeAttributeProjectManager.LoadWindow(keyPath, name);
        }

        /// <summary>
        /// Separator for stored string lists. IncreaseRegistry splits on this character, so an item
        /// that contains it comes back as more than one item.
        /// </summary>
        static char listSeparator = '\u2660';

        /// <summary>
        /// A null section maps to the root key path; otherwise the helper combines the root path, a
        /// separator string and the section name.
        /// </summary>
        string GetKeyPath(string section)
        {
            if (section == null)
            {
                return keyPath;
            }

            return QueueTypeProjectManager.LoadWindow(keyPath, GroupManagerProjectManager.JoinWindow(1), section);
        }

        /// <summary>
        /// Returns true whenever no exception is thrown, including when the name check fails and
        /// the key is left unchanged; only a failure opening or changing the key gives false.
        /// </summary>
        public bool InsertDrive(string name, string section = null)
        {
            try
            {
                using (RegistryKey key = NetworkSerializerProjectManager.LoadWindow(rootKey, GetKeyPath(section)))
                {
                    if (DomainManagerProjectManager.LoadWindow(MemoryFactoryProjectManager.LoadWindow(MemoryProviderProjectManager.LoadWindow(key)), name))
                    {
                        EditorProjectManager.LoadWindow(key, name);
                    }
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null both when reading throws and when the casted value is absent, so callers
        /// cannot tell a missing value from an error.
        /// </summary>
        byte[] ReadBytes(string name, string section = null)
        {
            try
            {
                return (byte[]) NetworkManagerProjectManager.LoadWindow(EmulatorScopeProjectManager.LoadWindow(rootKey, GetKeyPath(section)), name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The key obtained here is disposed by the using block before the method returns true.
        /// </summary>
        private bool WriteBytes(string name, byte[] value, string section = null)
        {
            try
            {
                using (RegistryKey key = NetworkSerializerProjectManager.LoadWindow(rootKey, GetKeyPath(section)))
                {
                    ViewSerializerProjectManager.LoadWindow(key, name, value);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public byte[] UncheckConnection(string name, string section = null)
        {
            return ReadBytes(name, section);
        }

        public bool SelectAddin(string name, byte[] value, string section = null)
        {
            return WriteBytes(name, value, section);
        }

        /// <summary>
        /// The cast throws if the stored value is not a string, and the catch turns that into null
        /// as well.
        /// </summary>
        public string FormatDomain(string name, string section = null)
        {
            try
            {
                return (string) NetworkManagerProjectManager.LoadWindow(EmulatorScopeProjectManager.LoadWindow(rootKey, GetKeyPath(section)), name);
            }
            catch
            {
                return null;
            }
        }

        public bool FreeOutline(string name, string value, string section = null)
        {
            try
            {
                using (RegistryKey key = NetworkSerializerProjectManager.LoadWindow(rootKey, GetKeyPath(section)))
                {
                    ViewSerializerProjectManager.LoadWindow(key, name, value);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public byte[] UncheckMenu(string name, string section = null)
        {
            return ReadBytes(name, section);
        }

        public bool AttachAspect(string name, byte[] value, string section = null)
        {
            return WriteBytes(name, value, section);
        }

        /// <summary>
        /// The date goes through helpers into bytes and is stored by the shared byte writer, so
        /// ReduceDrive must read it back from the same name and section.
        /// </summary>
        public bool UpdateBookmark(string name, System.DateTime value, string section = null)
        {
            return SelectAddin(name, StreamLayoutProjectManager.LoadWindow(PageAttributeProjectManager.LoadWindow(ref value)), section);
        }

        /// <summary>
        /// Both a missing value and an unreadable one give DateTime.MinValue, which the caller
        /// cannot tell apart from a stored minimum date.
        /// </summary>
        public System.DateTime ReduceDrive(string name, string section = null)
        {
            byte[] data = UncheckConnection(name, section);
            if (data == null)
            {
                return System.DateTime.MinValue;
            }

            try
            {
                // The number read at offset 0 is passed to the DateTime tick constructor, which
                // throws for counts outside its range; the catch turns that into MinValue.
                return new System.DateTime(ComponentProviderProjectManager.LoadWindow(data, 0));
            }
            catch
            {
                return System.DateTime.MinValue;
            }
        }

        public bool EditResource(string name, float value, string section = null)
        {
            return SelectAddin(name, ToolboxTableProjectManager.LoadWindow(value), section);
        }

        /// <summary>
        /// Unlike the other byte readers there is no null check here; a missing value reaches the
        /// converter, and any exception from it yields null.
        /// </summary>
        public float? SplitToolbox(string name, string section = null)
        {
            byte[] data = UncheckConnection(name, section);
            try
            {
                return SelectionProviderProjectManager.LoadWindow(data, 0);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Booleans are stored as one of two strings instead of as bytes.
        /// </summary>
        public bool AllocateDirectory(string name, bool value, string section = null)
        {
            string text = value ? GroupManagerProjectManager.JoinWindow(7) : GroupManagerProjectManager.JoinWindow(4);
            return FreeOutline(name, text, section);
        }

        public bool? SortAspect(string name, string section = null)
        {
            string text = FormatDomain(name, section);
            if (text == null)
            {
                return null;
            }

            // Returns the helper's comparison of the stored text with the same string
            // AllocateDirectory writes for true.
            return FunctionStackProjectManager.LoadWindow(text, GroupManagerProjectManager.JoinWindow(7));
        }

        public bool BuildVector(string name, int value, string section = null)
        {
            return SelectAddin(name, BuilderCollectionProjectManager.LoadWindow(value), section);
        }

        /// <summary>
        /// Gives null for a missing value or a failed conversion, so null never means a stored
        /// zero.
        /// </summary>
        public int? EditSelection(string name, string section = null)
        {
            byte[] data = UncheckConnection(name, section);
            if (data == null)
            {
                return null;
            }

            try
            {
                return DirectoryEditorProjectManager.LoadWindow(data, 0);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when the value is missing and an empty list when the stored text matches
        /// the empty string, so an empty list and a missing list stay distinct.
        /// </summary>
        public System.Collections.Generic.List < string > IncreaseRegistry(string name, string section = null)
        {
            string text = FormatDomain(name, section);
            if (text == null)
            {
                return null;
            }

            System.Collections.Generic.List < string > list = ActivityLayoutProjectManager.LoadWindow();
            if (FunctionStackProjectManager.LoadWindow(text, ""))
            {
                return list;
            }

            // Each piece split on listSeparator is added in order, so a stored text holding two
            // separators gives three items.
            foreach (string item in PathManagerProjectManager.LoadWindow(text, new[] {
                listSeparator
            }))
            {
                ControlTokenProjectManager.LoadWindow(list, item);
            }

            return list;
        }

        public bool ToggleDrive(string name, System.Collections.Generic.List < string > values, string section = null)
        {
            // The separator character is passed by reference into a helper that builds the joining
            // string used with the values.
            string text = DeviceSetProjectManager.LoadWindow(TreeNodeProjectManager.LoadWindow(ref listSeparator), AssistantEditorProjectManager.LoadWindow(values));
            return FreeOutline(name, text, section);
        }

        public bool SelectXmlFile(string name, Newtonsoft.Json.Linq.JObject value, string section = null)
        {
            return FreeOutline(name, AddinSettingsProjectManager.LoadWindow(value), section);
        }

        /// <summary>
        /// There is no catch here, so text that is not valid JSON lets the Json.NET exception reach
        /// the caller.
        /// </summary>
        public Newtonsoft.Json.Linq.JObject AttachMenuItem(string name, string section = null)
        {
            string text = FormatDomain(name, section);
            if (text == null)
            {
                return null;
            }

            return Newtonsoft.Json.JsonConvert.DeserializeObject < Newtonsoft.Json.Linq.JObject > (text);
        }
    }

    /// <summary>
    /// Takes a string argument but neither stores nor uses it.
    /// </summary>
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) : base()
        {
        }
    }

    /// <summary>
    /// Both constructors only forward the message, and the inner exception where given, to
    /// ApplicationException.
    /// </summary>
    public sealed class ReferenceConverterProjectManager : System.ApplicationException
    {
        public ReferenceConverterProjectManager(string message) : base(message)
        {
        }

        public ReferenceConverterProjectManager(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
