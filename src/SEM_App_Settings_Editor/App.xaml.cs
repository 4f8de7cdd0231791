/*
 * Starts the WPF application and applies the shared UI style with its light palette.
 */
using System.Windows;
using UnifiedUI.Theme;
using UnifiedUI.Theme.Palettes;

namespace Rendario.Applications.Perseus.Plugin.SEM.SemAppSettingsEditor
{
    public partial class App : Application
    {       
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Runs after the base startup so the style is in place before any window shows.
            UnifiedUIStyle.LoadStyle(this, UnifiedUIPalettes.LightPalette);
        }
    }
}
