/*
 * Copies user settings saved by an earlier build of an application into the current
 * ApplicationSettingsBase. It looks in the local application data folder under companyName for
 * directories whose names start with applicationFileName, and ranks their version-named subfolders
 * newest first. One folder is picked: the newest by default, the second newest when ignoreLatest
 * is set, or whichever a caller-supplied selector returns. That folder's user.config is then read.
 * Only settings that exist on the current object and are typed bool, int, string or
 * StringCollection are assigned; all others are skipped.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Garteno.Utilities.Full
{
	public static class SettingsUpgrader
	{
		public static void Upgrade(this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName)
		{
			Upgrade(currentSettings, companyName, applicationFileName, false);
		}

		public static void Upgrade(this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName, bool ignoreLatest)
		{
			Upgrade(currentSettings, companyName, applicationFileName, ignoreLatest, null);
		}

		public static void Upgrade(this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName, bool ignoreLatest,
			Func<System.Collections.Generic.IEnumerable<string>, string> selectConfigFile)
		{
			// If there are no directories, just return, we can't do any upgrade anyway
			string[] configDirectories = GetConfigDirectories(applicationFileName, companyName);

			if(configDirectories == null || configDirectories.Count() == 0)
				return;

			var configFiles = from directory in configDirectories
				from versionFolder in Directory.GetDirectories(directory)
				let version = new Version(Path.GetFileName(versionFolder))
				orderby version descending
				select versionFolder;

			var elegibleConfigFiles = ignoreLatest ? configFiles.Skip(1) : configFiles;

			var configFile = selectConfigFile != null ? selectConfigFile(elegibleConfigFiles) : elegibleConfigFiles.FirstOrDefault();

			if(String.IsNullOrEmpty(configFile))
				return;

			// Expects setting elements with a name attribute and a value child; Descendants finds
			// them under every settings section.
			var settings = (from setting in XElement.Load(Path.Combine(configFile, "user.config")).Element("userSettings").Descendants("setting")
				select new {Name= setting.Attribute("name").Value, ValueNode = setting.Element("value")});

			foreach(var setting in settings)
			{
				var settingProperty = currentSettings.Properties[setting.Name];
				if(settingProperty == null)
					continue;

				if(settingProperty.PropertyType == typeof(bool))
				{
					currentSettings[setting.Name] = Boolean.Parse(setting.ValueNode.Value);
				}
				else if(settingProperty.PropertyType == typeof(int))
				{
					currentSettings[setting.Name] = Int32.Parse(setting.ValueNode.Value);
				}
				else if(settingProperty.PropertyType == typeof(string))
				{
					currentSettings[setting.Name] = setting.ValueNode.Value;
				}
				else if(settingProperty.PropertyType == typeof(StringCollection))
				{
					StringCollection collection = new StringCollection();
					// A StringCollection value is stored as string children under the value node.
					collection.AddRange((from n in setting.ValueNode.Descendants("string")
						select n.Value).ToArray());

					currentSettings[setting.Name] = collection;
				}
			}
		}

		private static string[] GetConfigDirectories(string appFileName, string companyName)
		{
			var appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), companyName);

			if(!Directory.Exists(appFolder))
				return null;

			return Directory.GetDirectories(appFolder, appFileName + "*");
		}
	}
}
