/*
 * Stores the settings as a serialized file in the user's application-data folder, with one
 * subfolder per major.minor version of the running assembly. Read returns defaults on any failure,
 * and Write reports failure as false instead of throwing.
 */
using System;
using System.IO;
using Plugin.SEM.Model.Project;
using Maps.Common.Utils;

namespace Rendario.Applications.Perseus.Plugin.SEM.SemAppSettingsEditor
{
    public class SemSettingsXmlIO
    {
        public SemSettingsXmlIO()
        {
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var productFolder = "Brimerel Scientific Maps";
            var versionFolder = $"{version.Major}.{version.Minor}";
            var fileName = "SEM.data";
            Path = System.IO.Path.Combine(applicationDataFolder, productFolder, versionFolder, fileName);
        }

        public string Path { get; }

        public SemAppSettings Read()
        {
            try
            {
                using (var fileStream = File.OpenRead(Path))
                {
                    // A null result from deserializing also becomes defaults.
                    return DataContractSerializer.Deserialize<SemAppSettings>(fileStream, null) ?? new SemAppSettings();
                }
            }
            catch
            {
                return new SemAppSettings();
            }
        }

        public bool Write(SemAppSettings settings)
        {
            try
            {
                // Creates any missing folders first, because opening the file in a missing folder
                // fails.
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
                // FileMode.Create replaces any existing file.
                using (var fileStream = File.Open(Path, FileMode.Create, FileAccess.Write))
                {
                    DataContractSerializer.Serialize(fileStream, settings, false, null);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
