/*
 * Loads a saved configuration file into a tier, and also prepares a tier's providers for a read
 * that the core carries out. OpenFile checks that the tier knows the file's version and asks
 * before overwriting unsaved changes. It reads and validates the file's fleet section, then hands
 * the tier data to ReadFileIntoTier. ReadFileIntoTier makes sure both the current-version and
 * file-version providers are loaded and silences the current provider while the file is read,
 * converted and committed. On failure it falls back to defaults where needed and switches back to
 * the tier that was active before. PrepareFileRead does the same provider setup but hands the read
 * itself to the core.
 */
using System;
using System.IO;
using System.Linq;
using Garteno.XpaPublicInterface;

namespace Tuples
{
    internal static class ConfigLoader
    {
        public static bool OpenFile(Transformer.TransformerCore core, string fileName, Types.TierType tierType, string version, string extraInfo, bool silent = false)
        {
            Types.IVersionInfo versionInfo = null;
            bool versionRecognised = false;
            bool proceed = false;
            bool fleetDataInvalid = false;
            try
            {
                Types.ITierInfo tierInfo = core.TierRepository.GetTierInfo(tierType);
                if (tierInfo != null)
                {
                    versionInfo = tierInfo.GetVersion(version);
                    if (versionInfo != null)
                    {
                        versionRecognised = true;
                        proceed = true;
                        // `|` binds tighter than `&&`, so the dialog is shown only when not silent
                        // and the tier has either kind of change; answering No keeps
                        // versionRecognised true but stops the load.
                        if (!silent && tierInfo.TierHasChanges | tierInfo.TierHasPendingChanges && core.RaiseGeneralDialog(TerminalSupportSoftwareResources.Properties.Resources.Validation_LoadingFileWillOverwriteChangesWantToLoadQuery, Types.NotifyStyle.YesNo, Environment.NewLine) == Types.NotifyResult.No)
                        {
                            proceed = false;
                        }
                    }
                }



                // Runs whether or not the version was recognised or the load confirmed, so the
                // fleet provider is reset and refilled from the file before any of those outcomes
                // is acted on.
                if (core.FleetPro != null)
                {
                    // The file's fleet data is read in as ConfigSaver writes it: the lines after
                    // the header and the comments (each ending in "###") up to "---".
                    core.FleetPro.ResetToDefaults();
                    core.FleetPro.FromObfuscatedString(Path.GetDirectoryName(fileName), File.ReadLines(fileName).SkipWhile(l => l != "###").Skip(1).SkipWhile(l => l != "###").Skip(1).TakeWhile(l => l != "---").ToList());
                    // A file with no fleet lines is never treated as invalid: validation only
                    // counts when HasFleetData is true.
                    fleetDataInvalid = core.FleetPro.HasFleetData() && (!core.FleetPro.Validate().Successful);
                }
                else
                {
                    fleetDataInvalid = false;
                }



                // Messages are checked in a fixed order: invalid fleet data first, then an unknown
                // version (with a different text when no version string was given), and only then
                // the actual load.
                if (fleetDataInvalid)
                {
                    core.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_FleetConfigurationDataInvalidFileWillNotBeLoaded, Types.NotifyStyle.OK);
                }
                else if (!versionRecognised)
                {
                    if (!string.IsNullOrEmpty(version))
                    {
                        core.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_FileRepresentsUnrecognizedModelVersionWillNotBeLoaded, Types.NotifyStyle.OK);
                    }
                    else
                    {
                        core.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_UnrecognizedFileFormetOrContainsInvalidDatabaseVersionWillNotBeLoaded, Types.NotifyStyle.OK);
                    }
                }
                else if (proceed)
                {
                    core.ClearLastDecodedConfig();
                    // Passes the version string held by the tier's version info, while
                    // LastSavedVersion below gets the caller's string as given.
                    if (ReadFileIntoTier(core, tierType, versionInfo.Version, fileName, extraInfo))
                    {
                        tierInfo.LastSavedVersion = version;
                        string displayName = Path.GetFileName(fileName);
                        if (!silent)
                        {
                            core.RaiseLastAction(TerminalSupportSoftwareResources.Properties.Resources.Info_LastActionOpenedFile, "'" + displayName + "'");
                        }
                        // In silent mode the loaded data stays in the tier, but the UI is not
                        // asked to switch to it.
                        if (!silent)
                        {
                            bool changed = false;
                            // The changed flag filled in by the core is not used here.
                            core.RequestChangeToTier(tierType, ref changed);
                        }
                        return true;
                    }
                }
            }
            catch (TierNotRecognisedException ex)
            {
                core.Notify(ex.ToString(), Types.NotifyStyle.OK);
            }
            return false;
        }

        private static bool ReadFileIntoTier(Transformer.TransformerCore core, Types.TierType tierType, string version, string fileName, string extraInfo)
        {
            bool savedUpdateUI = false;
            Types.ITierInfo tierInfo = null;
            Types.ITierInfo previousTierInfo = null;
            Types.IVersionInfo currentVersion = null;
            Types.IVersionInfo fileVersion = null;
            bool restoreProvider = false;
            Types.DbState savedDbState = Types.DbState.LiveData;
            bool success = false;
            try
            {
                // The tier active before the load, used by the finally block to switch back if
                // anything fails.
                previousTierInfo = core.GetTier(null, true).CurrentTierInfo;
                tierInfo = core.TierRepository.GetTierInfo(tierType);
                core.RaiseMouseHourglass();
                string cultureName = core.GetCurrentUICultureName();
                currentVersion = tierInfo.CurrentVersion;
                fileVersion = tierInfo.GetVersion(version);
                // Without a loaded current-version provider there is nothing to convert into, so a
                // failed default load ends the read as an unrecognised tier.
                if (!currentVersion.ProviderLoaded)
                {
                    core.GetTier(tierInfo, true).CurrentTierInfo = tierInfo;
                    if (!Transformer.DefaultLoader.LoadDefaults(core, tierInfo, currentVersion, null))
                    {
                        throw Types.XPAExceptionFactory.CreateTierNotRecognisedException(tierInfo.TierType);
                    }
                }
                // The result is not checked here; a file-version provider that still cannot read
                // surfaces through ReadFile below.
                if (!fileVersion.ProviderLoaded)
                {
                    Transformer.DefaultLoader.LoadDefaults(core, tierInfo, fileVersion, null);
                }
                var provider = currentVersion.Provider;
                savedUpdateUI = provider.UpdateUIOnFieldChange;
                savedDbState = provider.DbState;
                // From here on the finally block must restore the provider's UI flag and DbState,
                // unless the normal path below has already done so.
                restoreProvider = true;
                provider.UpdateUIOnFieldChange = false;
                // Field changes made while reading land on the provider in the DefaultData state
                // and do not refresh the UI field by field.
                provider.DbState = Types.DbState.DefaultData;
                if (!fileVersion.Provider.ReadFile(fileVersion, fileName, cultureName, extraInfo))
                {
                    // Early returns leave success false, so the finally block runs the failure
                    // handling.
                    return false;
                }
                if (!core.RunBackwardsCompatibilityOnProvider(tierInfo, fileVersion.Version, currentVersion.Version))
                {
                    return false;
                }
                // For example, a file from an older version is read by that version's provider,
                // converted forward, and committed into the current version; when the versions
                // match, the read already filled the current provider.
                if (fileVersion.Version != currentVersion.Version)
                {
                    core.Commit(tierInfo.CurrentVersion.Version, tierInfo);
                }
                core.SetNewUITier(tierInfo.TierType);
                Types.ITier tier = core.GetTier(tierInfo, true);
                tier.CurrentTierInfo = tierInfo;
                tier.Activate();
                TierUiLoader.LoadTierData(core, tierInfo, true);
                tierInfo.CurrentVersion.Provider.DbState = savedDbState;
                tierInfo.CurrentVersion.Provider.UpdateUIOnFieldChange = savedUpdateUI;
                // State is restored by hand just above, so the finally block must not apply the
                // saved values a second time.
                restoreProvider = false;
                tierInfo.ResetChangeHistory();
                // Binds the tier to this file, so a later save can reuse the name and the tier no
                // longer counts as holding defaults.
                tierInfo.DataFile = fileName;
                tierInfo.TierHasDefaults = false;
                core.RaiseMouseDefault();
                success = true;
            }
            catch (DatabaseCorruptionException ex)
            {
                core.Notify(ex.Message, Types.NotifyStyle.OK);
                return false;
            }
            catch (TierNotRecognisedException ex)
            {
                core.Notify(ex.ToString(), Types.NotifyStyle.OK);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns and the caught exceptions.
                core.RaiseMouseDefault();
                if (!success)
                {
                    // Defaults replace partly read data when the file had the current version, or
                    // when the load switched to a different tier; a same-tier load from another
                    // version skips this and keeps the tier's current data.
                    if (fileVersion.Version == currentVersion.Version || previousTierInfo.TierType != tierInfo.TierType)
                    {
                        core.RaiseGeneralDialog(TerminalSupportSoftwareResources.Properties.Resources.Info_DefaultDataWillBeLoaded, Types.NotifyStyle.OK, tierInfo.Description);
                        Transformer.DefaultLoader.LoadDefaults(core, tierInfo, null, null);
                        // The defaults are not the file's data: Save asks for a name instead.
                        tierInfo.DataFile = null;
                        core.GetTier(tierInfo, true).CurrentTierInfo = tierInfo;
                        core.RequestTierChangeFramework(tierInfo.TierType, tierInfo, false, true, false);
                        TierUiLoader.LoadTierData(core, tierInfo, false);
                    }
                    currentVersion.Provider.DbState = savedDbState;
                    currentVersion.Provider.UpdateUIOnFieldChange = savedUpdateUI;
                    // Switches the UI back to the tier that was active before the load, on every
                    // failure.
                    core.GetTier(previousTierInfo, true).CurrentTierInfo = previousTierInfo;
                    core.RequestTierChangeFramework(previousTierInfo.TierType, previousTierInfo, false, true, false);
                }
                // Only reached when a failure came after the provider was silenced; the values go
                // to the provider the tier's current version holds now.
                if (restoreProvider)
                {
                    Types.IProvider currentProvider = tierInfo.CurrentVersion.Provider;
                    currentProvider.UpdateUIOnFieldChange = savedUpdateUI;
                    currentProvider.DbState = savedDbState;
                }
            }
            return success;
        }

        public static bool PrepareFileRead(Transformer.TransformerCore core, Types.TierType tierType, string version, string fileName, string extraInfo)
        {
            Types.ITierInfo tierInfo = null;
            Types.IVersionInfo currentVersion = null;
            Types.IVersionInfo fileVersion = null;
            try
            {
                // Repeats ReadFileIntoTier's provider setup, then leaves the read itself to
                // RequestReadFile.
                tierInfo = core.TierRepository.GetTierInfo(tierType);
                core.RaiseMouseHourglass();
                // The culture name is fetched but not kept.
                core.GetCurrentUICultureName();
                currentVersion = tierInfo.CurrentVersion;
                fileVersion = tierInfo.GetVersion(version);
                if (!currentVersion.ProviderLoaded)
                {
                    core.GetTier(tierInfo, true).CurrentTierInfo = tierInfo;
                    if (!Transformer.DefaultLoader.LoadDefaults(core, tierInfo, currentVersion, null))
                    {
                        throw Types.XPAExceptionFactory.CreateTierNotRecognisedException(tierInfo.TierType);
                    }
                }
                if (!fileVersion.ProviderLoaded)
                {
                    Transformer.DefaultLoader.LoadDefaults(core, tierInfo, fileVersion, null);
                }
                // These settings are not saved or restored in this method, so the provider stays
                // silenced and in the DefaultData state when it returns.
                var provider = currentVersion.Provider;
                provider.UpdateUIOnFieldChange = false;
                provider.DbState = Types.DbState.DefaultData;
                if (!core.RequestReadFile(fileName, tierType, version, extraInfo))
                {
                    return false;
                }
            }
            catch (DatabaseCorruptionException ex)
            {
                core.Notify(ex.Message, Types.NotifyStyle.OK);
                return false;
            }
            catch (TierNotRecognisedException ex)
            {
                core.Notify(ex.ToString(), Types.NotifyStyle.OK);
                return false;
            }
            return true;
        }
    }
}
