/*
 * Tests the configuration against the user's real file. ConfigFile sets that file aside for each
 * test and puts it back afterwards. A plug-in double checks that properties saved with the
 * settings reach a plug-in loaded by a new Config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Configuration;
using InterfacesLib;
using Xunit;

namespace Raport2.Tests.Core
{
    /// <summary>
    /// Tests that touch the user's configuration file share this collection: each keeps the file as
    /// it found it.
    /// </summary>
    [CollectionDefinition("Configuration")]
    public class ConfigurationCollection
    {
    }

    /// <summary>
    /// Deletes the file so a test starts as on a first run; Dispose restores the saved copy or,
    /// when there was none, deletes any file the test made.
    /// </summary>
    public sealed class ConfigFile : IDisposable
    {
        public static readonly string Path = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Raport2", "RaportConfig.xml");
        /// <summary>
        /// Field initializers run before the constructor body, so this copy is taken before the
        /// file is deleted.
        /// </summary>
        readonly byte[] kept = File.Exists(Path) ? File.ReadAllBytes(Path) : null;

        public ConfigFile() { if (File.Exists(Path)) File.Delete(Path); }

        public void Dispose()
        {
            if (kept != null) File.WriteAllBytes(Path, kept); else if (File.Exists(Path)) File.Delete(Path);
        }
    }

    /// <summary>
    /// Being in this collection keeps these tests from running in parallel with other tests that
    /// rewrite the same file.
    /// </summary>
    [Collection("Configuration")]
    public class ConfigTests
    {
        class SettingsPlugin : IPlugin
        {
            public Dictionary<string, string> Loaded;
            /// <summary>
            /// A fixed value, so the loading instance can be checked against it.
            /// </summary>
            public Dictionary<string, string> SaveConfig() { return new Dictionary<string, string> { { "SerialPortName", "000666009BD6" } }; }
            public void LoadConfig(Dictionary<string, string> values) { Loaded = values; }
            public string Name { get { return "Modem"; } }
        }

        [Fact]
        public void FirstStartHasNoModemAndWritesNothingUntilChanged()
        {
            using (new ConfigFile())
            {
                var config = new Config();
                // With no file, every setting reads as empty or false, and saving an unchanged
                // configuration creates no file.
                Assert.Equal("", config.GetCurrentModem());
                Assert.Equal("", config.GetProtocol());
                Assert.False(config.GetAutoActualization());
                config.Save();
                Assert.False(File.Exists(ConfigFile.Path));
            }
        }

        [Fact]
        public void SavedSettingsAndPluginPropertiesReadBack()
        {
            using (new ConfigFile())
            {
                var config = new Config();
                config.SetModem("QuabeVik.ModemPlugin");
                config.SetProtocol("Hart");
                config.SetAutoActualization(true);
                config.SavePluginProperties(new SettingsPlugin());
                config.Save();

                // A new Config reads what Save wrote, not what the first instance holds in memory.
                var read = new Config();
                var plugin = new SettingsPlugin();
                read.LoadPluginProperties(plugin);
                Assert.Equal("QuabeVik.ModemPlugin", read.GetCurrentModem());
                Assert.Equal("Hart", read.GetProtocol());
                Assert.True(read.GetAutoActualization());
                Assert.Equal("000666009BD6", plugin.Loaded["SerialPortName"]);
            }
        }
    }
}
