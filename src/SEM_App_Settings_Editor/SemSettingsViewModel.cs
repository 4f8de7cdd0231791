/*
 * Backs the settings window. The constructor loads the stored settings, the save command writes
 * the current settings back, and the reset command swaps in defaults.
 */
using System.Windows.Input;
using Maps.Plugins.ViewModels;
using Plugin.SEM.Infrastructure.Shared;
using Plugin.SEM.Model.Project;

namespace Rendario.Applications.Perseus.Plugin.SEM.SemAppSettingsEditor
{
    public class SemSettingsViewModel : BindableBase
    {
        private readonly SemSettingsXmlIO xmlIO;

        public SemSettingsViewModel()
        {
            SaveCommand = new MapsCommand(SaveExecute, nameof(SaveCommand), false);
            ResetCommand = new MapsCommand(ResetExecute, nameof(ResetCommand), false);
            xmlIO = new SemSettingsXmlIO();
            // Read falls back to defaults, so a missing or unreadable file still gives usable
            // settings.
            Settings = xmlIO.Read();
        }

        public SemAppSettings Settings
        {
            get => Get(nameof(Settings));
            set => Set(value, nameof(Settings));
        }

        public ICommand SaveCommand { get; private set; }

        public ICommand ResetCommand { get; private set; }

        private void SaveExecute(object obj)
        {
            // Write's success flag is ignored here, so a failed save goes unreported.
            xmlIO.Write(Settings);
        }

        private void ResetExecute(object obj)
        {
            // Only the in-memory copy changes; the file keeps its old values until Save runs.
            Settings = new SemAppSettings();
        }
    }
}
