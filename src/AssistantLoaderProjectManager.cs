/*
 * A sealed class with one static read-only field of its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AssistantLoaderProjectManager {
        internal static readonly AssistantLoaderProjectManager namesList;
    }
}
