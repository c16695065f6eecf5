using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using Garteno.Utilities;
using Xunit;

namespace Tests
{
    public class UpgraderTestSettings : ApplicationSettingsBase
    {
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Flag { get { return (bool)this["Flag"]; } set { this["Flag"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Count { get { return (int)this["Count"]; } set { this["Count"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Port { get { return (string)this["Port"]; } set { this["Port"] = value; } }

        [UserScopedSetting]
        public StringCollection Recent { get { return (StringCollection)this["Recent"]; } set { this["Recent"] = value; } }
    }

    /// <summary>
    /// SettingsUpgrader looks under Environment.SpecialFolder.LocalApplicationData, which Mono
    /// takes from XDG_DATA_HOME; the tests point it at a temp folder.
    /// </summary>
    public class SettingsUpgraderTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "upgrader_" + Guid.NewGuid().ToString("N"));
        private readonly string _oldXdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly string _oldLocal = Environment.GetEnvironmentVariable("LOCALAPPDATA");

        public SettingsUpgraderTests()
        {
            Directory.CreateDirectory(_root);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _root);
            Environment.SetEnvironmentVariable("LOCALAPPDATA", _root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldXdg);
            Environment.SetEnvironmentVariable("LOCALAPPDATA", _oldLocal);
            Directory.Delete(_root, true);
        }

        private void WriteUserConfig(string version, bool flag, int count, string port, params string[] recent)
        {
            var folder = Path.Combine(_root, "Company", "App.exe_Url_abc", version);
            Directory.CreateDirectory(folder);
            var strings = string.Concat(Array.ConvertAll(recent, s => "<string>" + s + "</string>"));
            File.WriteAllText(Path.Combine(folder, "user.config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><userSettings><App.Properties.Settings>" +
                "<setting name=\"Flag\" serializeAs=\"String\"><value>" + flag + "</value></setting>" +
                "<setting name=\"Count\" serializeAs=\"String\"><value>" + count + "</value></setting>" +
                "<setting name=\"Port\" serializeAs=\"String\"><value>" + port + "</value></setting>" +
                "<setting name=\"Recent\" serializeAs=\"Xml\"><value><ArrayOfString>" + strings + "</ArrayOfString></value></setting>" +
                "<setting name=\"Dropped\" serializeAs=\"String\"><value>x</value></setting>" +
                "</App.Properties.Settings></userSettings></configuration>");
        }

        [Fact]
        public void Upgrade_CopiesSettingsFromHighestVersionFolder()
        {
            Assert.Equal(_root, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            WriteUserConfig("1.2.0.0", true, 7, "COM3", "a.dat", "b.dat");
            WriteUserConfig("1.10.0.0", true, 9, "COM4", "c.dat");

            var settings = new UpgraderTestSettings();
            settings.Upgrade("Company", "App.exe");

            Assert.True(settings.Flag);
            Assert.Equal(9, settings.Count);
            Assert.Equal("COM4", settings.Port);
            Assert.Equal(new[] { "c.dat" }, new[] { settings.Recent[0] });

            // ignoreLatest skips the newest folder.
            var older = new UpgraderTestSettings();
            older.Upgrade("Company", "App.exe", true);
            Assert.Equal(7, older.Count);
            Assert.Equal(2, older.Recent.Count);
        }

        [Fact]
        public void Upgrade_NoFolderSelectorDeclinesAndNonVersionFolder()
        {
            var settings = new UpgraderTestSettings();
            settings.Upgrade("NoSuchCompany", "App.exe");
            Assert.Equal(0, settings.Count);

            WriteUserConfig("2.0.0.0", true, 5, "COM1");
            settings.Upgrade("Company", "App.exe", false, folders => null);
            Assert.Equal(0, settings.Count);

            Directory.CreateDirectory(Path.Combine(_root, "Company", "App.exe_Url_abc", "backup"));
            Assert.Throws<ArgumentException>(() => settings.Upgrade("Company", "App.exe"));
        }
    }
}
