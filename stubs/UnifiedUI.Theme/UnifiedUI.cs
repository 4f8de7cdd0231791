// Stand-in for the UnifiedUI theme library: only the members the editor calls.
using System.Windows;
using System.Windows.Media;

namespace UnifiedUI.Theme
{
    public static class UnifiedUIStyle
    {
        public static void LoadStyle(Application application, ResourceDictionary palette)
        {
            application.Resources.MergedDictionaries.Add(palette);
        }
    }
}

namespace UnifiedUI.Theme.Palettes
{
    public static class UnifiedUIPalettes
    {
        public static ResourceDictionary LightPalette => new ResourceDictionary
        {
            { SystemColors.WindowBrushKey, Brushes.White },
            { SystemColors.WindowTextBrushKey, Brushes.Black },
            { SystemColors.ControlBrushKey, Brushes.WhiteSmoke }
        };
    }
}

namespace UnifiedUI.Controls
{
    public class UUIWindow : Window
    {
    }
}
