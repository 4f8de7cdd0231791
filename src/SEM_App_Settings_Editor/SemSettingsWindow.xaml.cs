/*
 * Code-behind that gives each window its own view model as data context, so bindings reach the
 * settings and commands.
 */
using UnifiedUI.Controls;

namespace Rendario.Applications.Perseus.Plugin.SEM.SemAppSettingsEditor
{
    /// <summary>
    /// Interaction logic for SemSettingsWindow.xaml
    /// </summary>
    public partial class SemSettingsWindow : UUIWindow
    {
        private SemSettingsViewModel viewModel = new SemSettingsViewModel();
        public SemSettingsWindow()
        {
            InitializeComponent();
            this.DataContext = viewModel;
        }
    }
}
