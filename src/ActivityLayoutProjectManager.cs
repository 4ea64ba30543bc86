/*
 * Hands out a new empty List<string> on each LoadWindow call; no instance is cached or shared.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivityLayoutProjectManager {
        internal static readonly ActivityLayoutProjectManager namesList;
        internal static System.Collections.Generic.List<string> LoadWindow() => new System.Collections.Generic.List<string>();
    }
}
