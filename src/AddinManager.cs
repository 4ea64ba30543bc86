/*
 * Wraps property-change event arguments, dependency property reads, dictionary insertion, JSON
 * serialization, a sorted frame map and generic function application, and declares a four-method
 * interface. The classes hold no instance data, and no helper calls another.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AddinProjectManager {
        internal static readonly AddinProjectManager namesList;
        /// <summary>
        /// By the INotifyPropertyChanged convention, a null or empty name tells listeners that
        /// every property changed.
        /// </summary>
        internal static System.ComponentModel.PropertyChangedEventArgs LoadWindow(string propertyName) => new System.ComponentModel.PropertyChangedEventArgs(propertyName);
    }
    sealed class AddinOptionsProjectManager {
        protected internal static readonly AddinOptionsProjectManager namesList;
    }
    sealed class AddinProviderProjectManager {
        protected internal static readonly AddinProviderProjectManager namesList;
        /// <summary>
        /// InsertDrive and JoinWindow have identical bodies; both return the property's effective
        /// value boxed as object, which is its default value when nothing has set it.
        /// </summary>
        internal static object InsertDrive(System.Windows.DependencyObject target, System.Windows.DependencyProperty property) => target.GetValue(property);
        internal static object JoinWindow(System.Windows.DependencyObject target, System.Windows.DependencyProperty property) => target.GetValue(property);
        internal static readonly AddinProviderProjectManager nodePosition;
    }
    sealed class AddinCollectionProjectManager {
        protected internal static readonly AddinCollectionProjectManager namesList;
    }
    sealed class AddinStreamProjectManager {
        protected internal static readonly AddinStreamProjectManager namesList;
        /// <summary>
        /// Add throws ArgumentException on a duplicate key, whereas the indexer would overwrite it.
        /// </summary>
        internal static void LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
    sealed class AddinEditorProjectManager {
        internal static readonly AddinEditorProjectManager namesList;
    }
    sealed class AddinSettingsProjectManager {
        internal static readonly AddinSettingsProjectManager namesList;
        /// <summary>
        /// Uses Json.NET default settings; a null value serializes to the text null.
        /// </summary>
        internal static string LoadWindow(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);
    }
    sealed class AddinConverterProjectManager {
        internal static readonly AddinConverterProjectManager namesList;
        /// <summary>
        /// Keys enumerate in ascending order, so frames added under keys 2, 0, 1 come back in the
        /// order 0, 1, 2.
        /// </summary>
        internal static System.Collections.Generic.SortedDictionary<int, System.Windows.Media.Imaging.BitmapFrame> LoadWindow() => new System.Collections.Generic.SortedDictionary<int, System.Windows.Media.Imaging.BitmapFrame>();
    }
    sealed class AddinDesignerProjectManager {
        protected internal static readonly AddinDesignerProjectManager namesList;
        internal static R LoadWindow<T, R>(System.Func<T, R> function, T argument) => function(argument);
    }
    public interface AddinListProjectManager
    {
        void FreeOutline();
        /// <summary>
        /// The optional defaults are compiled into each call site, so omitting the last two
        /// arguments passes an empty string and -1.
        /// </summary>
        void UncheckMenu(string p0, string p1, string p2 = "", int p3 = -1);
        void AttachAspect(string p0);
        void EditResource();
    }
}
