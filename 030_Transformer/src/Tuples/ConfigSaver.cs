/*
 * Saves the active tier's data to a file, in the current version or converted to an older
 * requested one. The fleet provider's contents are saved to a string first, so they can be
 * restored afterwards. The provider is silenced and marked SaveInProgress while the tier data is
 * gathered, any conversion runs, and the file is written. The finally block always restores the
 * provider state and rolls back the current version. Status and change history are updated only
 * after a complete, successful save.
 */
using System;
using System.IO;
using Garteno.XpaPublicInterface;


namespace Tuples
{
    internal static class ConfigSaver
    {
        public static bool SaveConfigFile(Transformer.TransformerCore core, string fileName, string comment, string version, string extraInfo, bool skipStatus = false, bool keepChangeHistory = false, bool excludeFleetData = false, bool saveOption = false)
        {
            string displayName = string.Empty;
            bool savedUpdateUI = false;
            bool success = false;
            bool completed = false;
            Types.ITierInfo tierInfo = null;
            Types.IVersionInfo targetVersion = null;
            Types.DbState savedDbState = Types.DbState.LiveData;
            core.RaiseMouseHourglass();
            // Starts as true, but SaveTierData overwrites it before anything reads it.
            success = true;
            tierInfo = core.TierRepository.GetTierInfo(core.TierType);
            tierInfo.LastSavedVersion = version;
            // Taken before the save so that the finally block can put the fleet provider back as
            // it was.
            string fleetBackup = core.FleetPro.ToObfuscatedString(fileName);
            try
            {
                var provider = tierInfo.CurrentVersion.Provider;
                savedUpdateUI = provider.UpdateUIOnFieldChange;
                savedDbState = provider.DbState;
                provider.UpdateUIOnFieldChange = false;
                provider.DbState = Types.DbState.SaveInProgress;
                success = TierDataSaver.SaveTierData(core, tierInfo);
                // DbState is set again after SaveTierData, so it stays SaveInProgress for the
                // conversion and the write.
                tierInfo.CurrentVersion.Provider.DbState = Types.DbState.SaveInProgress;
                // When SaveTierData fails, the else branch still picks the current version, but
                // the write below is skipped because success is false.
                if (success && tierInfo.CurrentVersion.Version != version)
                {
                    success = core.RunBackwardsCompatibilityOnProvider(tierInfo, tierInfo.CurrentVersion.Version, version);
                    if (success)
                    {
                        targetVersion = tierInfo.GetVersion(version);
                    }
                    core.RaiseProgressBarEnd(false);
                }
                else
                {
                    targetVersion = tierInfo.CurrentVersion;
                }
                if (success)
                {
                    var tier = core.GetTier(tierInfo, true);
                    String bandDescription = tier.ProviderOwner.GetBandDesc(tierInfo.CurrentVersion.Provider);
                    var radioInfo = core.GetLastDecodedConfigData();
                    var fleetData = excludeFleetData ? string.Empty : core.FleetPro.ToObfuscatedString(fileName);
                    // The schema hash is written only by XML dev builds saving in the current
                    // version; every other save gets an empty string.
                    string schemaHash = Transformer.Branding.IsXmlDevBuild && tierInfo.CurrentVersion == targetVersion ? targetVersion.Provider.DatabaseSchemaHash : string.Empty;
                    success = targetVersion.Provider.SaveFile(fileName, targetVersion.Version, schemaHash, radioInfo.HardwareRevision, fleetData, bandDescription, comment, extraInfo, saveOption, false);
                    targetVersion = null;
                }
                completed = true;
            }
            finally
            {
                tierInfo.CurrentVersion.Provider.DbState = savedDbState;
                // Runs on every exit, failure or exception included.
                core.Rollback(tierInfo.CurrentVersion.Version);
                if (core.FleetPro.HasSpreadsheet())
                {
                    core.FleetPro.ResetToDefaults();
                    core.FleetPro.FromObfuscatedString(Path.GetDirectoryName(fileName), fleetBackup.Split(new string[] { Environment.NewLine }, StringSplitOptions.None));
                }
                // Non-short-circuit `&`; completed is false when an exception came out of the try,
                // and that exception then reaches the caller once this block ends.
                if (success & completed & !skipStatus)
                {
                    // With keepChangeHistory, the tier keeps its change history, its data file and
                    // its defaults flag, and only the last-action text is updated.
                    if (!keepChangeHistory)
                    {
                        tierInfo.ResetChangeHistory();
                        tierInfo.DataFile = fileName;
                        tierInfo.TierHasDefaults = false;
                    }
                    displayName = Path.GetFileName(fileName);
                    core.RaiseLastAction(TerminalSupportSoftwareResources.Properties.Resources.Info_LastActionSavedToFile, "'" + displayName + "'");
                }
                tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange = savedUpdateUI;
                core.RaiseMouseDefault();
            }
            return success;
        }
    }
}
