/*
 * Checks how the settings view model starts, saves and resets against a settings file on disk.
 * xUnit builds a fresh instance for each test, so each test gets its own temporary folder,
 * exported as XDG_CONFIG_HOME and deleted with its contents afterwards. The tests expect the
 * settings path to lie beneath that folder.
 */
using System;
using System.IO;
using Plugin.SEM.Model.Project;
using Rendario.Applications.Perseus.Plugin.SEM.SemAppSettingsEditor;
using Xunit;

namespace SEM_App_Settings_Editor.Tests
{
    public class SemSettingsViewModelTests : IDisposable
    {
        private readonly string applicationData = Directory.CreateTempSubdirectory().FullName;

        public SemSettingsViewModelTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", applicationData);
        }

        public void Dispose() => Directory.Delete(applicationData, true);

        [Fact]
        public void StartReadsSettingsFileWhenThereIsOne()
        {
            Assert.True(new SemSettingsXmlIO().Write(new SemAppSettings()));

            Assert.NotNull(new SemSettingsViewModel().Settings);
        }

        [Fact]
        public void StartGivesDefaultSettingsWithoutReadableFile()
        {
            var xmlIO = new SemSettingsXmlIO();
            Assert.NotNull(new SemSettingsViewModel().Settings);

            // Writing null must report success, and a view model built after that must still
            // produce settings.
            Assert.True(xmlIO.Write(null));
            Assert.NotNull(new SemSettingsViewModel().Settings);

            // Text that is not settings XML must not break start-up either.
            File.WriteAllText(xmlIO.Path, "not settings");
            Assert.NotNull(new SemSettingsViewModel().Settings);
        }

        [Fact]
        public void SaveWritesSettingsFileIntoNewFolder()
        {
            var viewModel = new SemSettingsViewModel();

            viewModel.SaveCommand.Execute(null);

            // The path must lie under the temporary folder, so the test never touches the real
            // user configuration.
            Assert.StartsWith(applicationData, new SemSettingsXmlIO().Path);
            Assert.IsType<SemAppSettings>(new SemSettingsXmlIO().Read());
        }

        [Fact]
        public void ResetPutsNewSettingsInPlace()
        {
            var viewModel = new SemSettingsViewModel();
            string changed = null;
            viewModel.PropertyChanged += (sender, e) => changed = e.PropertyName;

            viewModel.ResetCommand.Execute(null);

            Assert.NotNull(viewModel.Settings);
            // The last change raised must name the whole Settings property, so bindings reread the
            // new object.
            Assert.Equal("Settings", changed);
        }
    }
}
