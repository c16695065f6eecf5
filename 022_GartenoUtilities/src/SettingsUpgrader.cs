/*
 * Copies user settings saved under an earlier application version into the current
 * ApplicationSettingsBase instance. The shorter Upgrade overloads chain into the fullest one,
 * which starts from the application folders returned by GetConfigDirectories. It orders their
 * version subfolders by version number, picks one, loads its user.config and assigns each
 * recognized setting according to its property type. If no candidate folders are found, or no
 * folder is chosen, nothing changes. Values are only assigned to the settings object; Save is not
 * called here.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.IO;
using System.Xml.Linq;

namespace Garteno.Utilities
{
    public static class SettingsUpgrader
    {
        public static void Upgrade( this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName )
        {
            // Defaults to keeping the newest version folder in the candidates.
            currentSettings.Upgrade( companyName, applicationFileName, false );
        }

        public static void Upgrade( this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName, bool ignoreLatest )
        {
            // A null selector means the first folder of the sorted candidates is taken.
            currentSettings.Upgrade( companyName, applicationFileName, ignoreLatest, null );
        }

        public static void Upgrade( this ApplicationSettingsBase currentSettings, string companyName, string applicationFileName, bool ignoreLatest, Func<System.Collections.Generic.IEnumerable< string>, string> selectConfigFile )
        {
            var configDirectories = GetConfigDirectories( applicationFileName, companyName );

            // A missing company folder (null) or no matching application folders leaves the
            // settings untouched.
            if (configDirectories == null || configDirectories.Count() == 0)
            {
                return;
            }

            // Subfolders of every matching application folder are treated as version folders and
            // merged into one sequence.
            var configDirectoryChildren = from directory in configDirectories
                                          from versionFolder in Directory.GetDirectories( directory )
                                          select new { directory, versionFolder };

            var configDirectoriesSortedByVersion = from item in configDirectoryChildren
                                                   let folderVersion = new Version( Path.GetFileName( item.versionFolder ) )
                                                   orderby folderVersion descending
                                                   select item.versionFolder;

            // With ignoreLatest, the highest version folder is dropped, so the next older one
            // becomes the default choice.
            var configDirectoriesToUse = ignoreLatest ? configDirectoriesSortedByVersion.Skip( 1 ) : configDirectoriesSortedByVersion;

            // A custom selector sees the whole sorted, optionally trimmed, sequence and can return
            // null or empty to skip the upgrade.
            var configDirectory = selectConfigFile != null ? selectConfigFile( configDirectoriesToUse ) : configDirectoriesToUse.FirstOrDefault();

            if (string.IsNullOrEmpty( configDirectory ))
            {
                return;
            }

            var configFile = Path.Combine( configDirectory, "user.config" );

            // The chosen folder must hold user.config, and its root must contain a userSettings
            // element. Each setting element needs a name attribute and a value child.
            var configDocument = XElement.Load( configFile );
            var settingsNodes = from setting in configDocument.Element( "userSettings" ).Descendants( "setting" )
                                select new
                                {
                                    Name = setting.Attribute( "name" ).Value,
                                    ValueNode = setting.Element( "value" )
                                };

            foreach (var node in settingsNodes)
            {
                // Settings that no longer exist on the current class come back null and are
                // skipped.
                var setting = currentSettings.Properties[node.Name];

                if (setting != null)
                {
                    // Only bool, int, string and StringCollection properties are copied; other
                    // types are ignored. Bool and int use Parse, so malformed text throws.
                    if (setting.PropertyType == typeof( bool ))
                    {
                        currentSettings[node.Name] = bool.Parse( node.ValueNode.Value );
                    }
                    else if (setting.PropertyType == typeof( int ))
                    {
                        currentSettings[node.Name] = int.Parse( node.ValueNode.Value );
                    }
                    else if (setting.PropertyType == typeof( string ))
                    {
                        currentSettings[node.Name] = node.ValueNode.Value;
                    }
                    else if (setting.PropertyType == typeof( StringCollection ))
                    {
                        var stringCollection = new StringCollection();
                        // A saved StringCollection holds nested string elements, and their texts
                        // are added in document order.
                        stringCollection.AddRange( node.ValueNode.Descendants( "string" ).Select( n => n.Value ).ToArray() );

                        currentSettings[node.Name] = stringCollection;
                    }
                }
            }
        }

        /// <summary>
        /// Looks in LocalApplicationData for the company folder and returns its subfolders whose
        /// names start with appFileName. For example, "Tool.exe" matches any folder name beginning
        /// "Tool.exe". Returns null when the company folder does not exist.
        /// </summary>
        private static string[] GetConfigDirectories( string appFileName, string companyName )
        {
            var applicationData = Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData );
            var companyDirectory = Path.Combine( applicationData, companyName );

            if (!Directory.Exists( companyDirectory ))
            {
                return null;
            }

            return Directory.GetDirectories( companyDirectory, appFileName + "*" );
        }
    }
}
