/*
 * Connects the radio specifications area to the tier hooks. Initialize registers handlers that the
 * host then calls for field enable state, validation, combo lists, post-read fix-ups and forward
 * or backward compatibility when data moves between tier types. The only shared state is the three
 * static band arrays. GetUnsupportedBands picks one of them, or builds a list from the enum, by
 * radio kind; combo filtering, form validation and the transfer check all use that result.
 * Language handling lists the languages known to the head partition's info strings. A language
 * change either reloads defaults or commits and rebuilds cached string translations. Most handlers
 * read or write record 1 of DSDBM_SPECS in the torso partition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using Types.Handlers;
using XpaCore;
using Resources = TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.Common
{
	/// <summary>
	/// Holds no instance state, so handlers registered from one instance can run in any order the
	/// host chooses.
	/// </summary>
	public class RadioSpecifications : IFeatureModule
	{
		// values used by all models
		// default = base station
		private static readonly pcapps_radiobands_t[] _unsupportedBandsCommon =
		{
			pcapps_radiobands_t.BandUs_700Mhz,
			pcapps_radiobands_t.BandUs_800Mhz,
			pcapps_radiobands_t.BandIndia_700Mhz,
			pcapps_radiobands_t.BandIndia_800Mhz,
		};

		// mobile only
		private static readonly pcapps_radiobands_t[] _unsupportedBandsMobile =
		{
			pcapps_radiobands_t.BandAus_700Mhz
		};

		// used for 9100 - 241-520mhz, 450-792Mhz, 600-1000Mhz, 760-1000Mhz, 1024-1118MHz
		private static readonly pcapps_radiobands_t[] _unsupportedBands9100 =
		{
			pcapps_radiobands_t.BandUs_896Mhz,
			pcapps_radiobands_t.BandUs_935Mhz,
			pcapps_radiobands_t.BandUs_700Mhz,
			pcapps_radiobands_t.BandUs_800Mhz,
			pcapps_radiobands_t.BandIndia_700Mhz,
			pcapps_radiobands_t.BandIndia_800Mhz,
			pcapps_radiobands_t.BandUs_600Mhz,
			pcapps_radiobands_t.BandUs_450Mhz,
			pcapps_radiobands_t.BandMultiband,
			pcapps_radiobands_t.BandUs_UhfUnder512
		};

		#region Feature Registration

		/// <summary>
		/// Registers every handler this module uses; none of the private handlers below is
		/// reachable until this has run.
		/// </summary>
		public void Initialize(ITierHooks tierHooks)
		{
			tierHooks.RegisterGetItemConfigurationHandler(
				dsdbm_items_main.DSDBM_TIER_RADIO,
				GetItemConfiguration);

			// The uninhibit field is enabled only while prog-mode-when-inhibited is Yes, matching
			// ResetUninhibitViaProgramIfRequired, which clears it when that flag is No.
			tierHooks.RegisterFieldEnableHandler(
				"DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING",
				IsAllowProgModeWhileInhibitedEnabled);

			// The language field is disabled only for a 9100 whose stored language is ru-RU.
			tierHooks.RegisterFieldEnableHandler(
				"DSDBM_SPECS_RADIO_LANGUAGE",
				IsRadioLanguageAvailable);

			// Validating handlers return false to reject the new value; both of these may ask the
			// user before accepting No.
			tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(
				"DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED",
				DisablingAllowProgMode);

			tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(
				"DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING",
				DisablingAllowProgUninhibit);

			// Any change of Band_t9k puts the band range back to its default, so a range chosen
			// for the old band cannot remain.
			tierHooks.RegisterFieldValidatedHandler(
				"Band_t9k",
				ResetBandRange);

			tierHooks.RegisterFieldValidatedHandler(
				"DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED",
				ResetUninhibitViaProgramIfRequired);

			tierHooks.RegisterFieldValidatedHandler<string>(
				"DSDBM_SPECS_RADIO_LANGUAGE",
				OnRadioLanguageChanged);

			// The same band check runs on each of the four specification forms.
			foreach (var formSuffix in new[] { "APCO", "APCO9400", "TriMode", "Dmr" })
			{
				tierHooks.RegisterFormValidationHandler(
					"usrctlSpecifications" + formSuffix,
					ValidateBands);
			}

			// The language field gets an empty relationship, so no foreign key links it to other
			// items.
			tierHooks.RegisterGetRelationshipsByUiidHandler(
				"DSDBM_SPECS_RADIO_LANGUAGE"
					, (p, r) => new EmptyForeignKeyRelationship()
			);

			// Band combos drop unsupported bands, and the language combo is rebuilt from the
			// supported languages.
			tierHooks.RegisterModifyComboItemsByUiidHandler(
				"Band_t9k",
				ProcessBandComboItems);

			tierHooks.RegisterModifyComboItemsByUiidHandler(
				"DSDBM_SPECS_RADIO_LANGUAGE",
				PopulateSupportedLanguages);

			// After each read, band values are normalised and mobile-only flags are cleared for
			// portables.
			tierHooks.RegisterPostReadProcessing(Method.Id(this, (specs, provider) => specs.PostReadProcessUpdateBand(provider)));
			tierHooks.RegisterPostReadProcessing(Method.Id(this, (specs, provider) => ResetMobileOnlyFeaturesWhenTransferToPortable(provider)));
			// The permit-repeater reset is added only for these two tier types, and it acts only
			// when the radio is not mobile.
			if (tierHooks.TierType == TierType.TmrTph800
				|| tierHooks.TierType == TierType.Tph9100)
			{
				tierHooks.RegisterPostReadProcessing(Method.Id(this, (specs, provider) => specs.ResetPermitRepeaterOperations(provider)));
			}

			// Forwards Compatibility
			tierHooks.RegisterForwardsCompatibility(TierType.TmrTph800, TierFeatureMapping.SetRadioLanguageTerminalSupport422, ForwardsCompatibilitySetRadioLanguage);
			// Forward compatibility sets the language from the info strings; the checks registered
			// below then reset any language the destination does not list.
			tierHooks.RegisterForwardsCompatibility(TierType.PrDmr710, TierFeatureMapping.SetRadioLanguageDmr601, ForwardsCompatibilitySetRadioLanguage);
			tierHooks.RegisterForwardsCompatibility(TierType.PrTph700, TierFeatureMapping.SetRadioLanguageTerminalSupport305, ForwardsCompatibilitySetRadioLanguage);

			tierHooks.RegisterForwardsCompatibility(TierType.TmrTph800, TierFeatureMapping.FirmwareV3_4_0_3_CheckForUnsupportedRadioLanguage, ForwardsCompatibilityCheckForUnsupportedRadioLanguage);
			tierHooks.RegisterForwardsCompatibility(TierType.PrTph700, TierFeatureMapping.FirmwareV3_4_0_3_CheckForUnsupportedRadioLanguage, ForwardsCompatibilityCheckForUnsupportedRadioLanguage);


			// Backwards Compatibility
			tierHooks.RegisterBackwardsCompatibility(TierType.TphBasic, TierFeatureMapping.Standard251_DeleteBandsNotCompatibleWithHardware, BackwardsCompatibilityCheckBandSupported);
			// Both basic and portable tiers use the shared enum check on Band_t9k.
			tierHooks.RegisterBackwardsCompatibility(TierType.TphPortable, TierFeatureMapping.Standard271_DeleteBandsNotCompatibleWithHardware, BackwardsCompatibilityCheckBandSupported);

			// Destination handlers get only the destination provider and warn there if its
			// language is not supported.
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.PrTph700, TierFeatureMapping.FirmwareV3_5_0_1_CheckIfLanguageSupported, BackwardsCompatibilityCheckRadioLanguageSupported);
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TmrTph800, TierFeatureMapping.FirmwareV3_5_0_1_CheckIfLanguageSupported, BackwardsCompatibilityCheckRadioLanguageSupported);
			// The language-differs handlers always return true, so they only inform and never
			// block.
			tierHooks.RegisterBackwardsCompatibility(TierType.PrDmr710, TierFeatureMapping.WarnWhenLanguageDiffersDmr601, BackwardsCompatibilityWarnIfDifferentLanguage);
			tierHooks.RegisterBackwardsCompatibility(TierType.PrTph700, TierFeatureMapping.FirmwareV3_4_0_3_WarnWhenLanguageDiffers, BackwardsCompatibilityWarnIfDifferentLanguage);
			tierHooks.RegisterBackwardsCompatibility(TierType.TmrTph800, TierFeatureMapping.FirmwareV3_4_0_3_WarnWhenLanguageDiffers, BackwardsCompatibilityWarnIfDifferentLanguage);

			// The DMR permit-repeater field must not be set when moving back past this mapping.
			tierHooks.RegisterBackwardsCompatibility(TierType.TmrTph800, TierFeatureMapping.DmrVersionV3_4_0_5_ProcessPermitRepeaterOperationsDMR, BackwardsCompatibilityPermitRepeaterOperationsDMR);

			//  V7.3H Portable Custom Menu Strings - SetCustomMenuStringsPortable72H (which is mapped to DmrVersionV3_4_1_0)
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TmrTph800, TierFeatureMapping.DmrVersionV3_4_1_0, BackwardsCompatibilityCheckRadioLanguageSupported);
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.PrTph700, TierFeatureMapping.DmrVersionV3_4_1_0, BackwardsCompatibilityCheckRadioLanguageSupported);

			// For mobile tiers at this mapping, any Russian culture counts as unsupported.
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TphMobile, TierFeatureMapping.DmrVersionV3_4_1_0, BackwardsCompatibilityCheckRussianNotSet);
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TmrMobile, TierFeatureMapping.DmrVersionV3_4_1_0, BackwardsCompatibilityCheckRussianNotSet);

			//  V7.4B Phase 4(TermSupp 3.5.0.X) Range: Mobile_V3.6.0.4-Mobile_V3.8.0.9 Portable_V3.6.0.5-Portable_V3.8.0.9 (which is mapped to DmrVersionV3_6_0_13)
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TmrTph800, TierFeatureMapping.DmrVersionV3_6_0_13, BackwardsCompatibilityCheckRadioLanguageSupported);
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.PrTph700, TierFeatureMapping.DmrVersionV3_6_0_13, BackwardsCompatibilityCheckRadioLanguageSupported);

			//  v8.2(V7.3H) Range: Mobile_V3.9.0.12- Portable_V3.8.0.11- (which is mapped to DmrVersionV3_7_0_0_ResetHUVE)
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TmrTph800, TierFeatureMapping.DmrVersionV3_7_0_0_ResetHUVE, BackwardsCompatibilityCheckHUVENotSet);
			// Keeps warning and failing while the destination model is HUVE.
			tierHooks.RegisterBackwardsCompatibilityDestination(TierType.PrTph700, TierFeatureMapping.DmrVersionV3_7_0_0_ResetHUVE, BackwardsCompatibilityCheckHUVENotSet);
		}

		/// <summary>
		/// Marks the language field to take the application language; the field configuration comes
		/// from TierFieldConfiguration.
		/// </summary>
		private TierItemConfiguration GetItemConfiguration()
		{
			var configuration = new TierItemConfiguration(false);

			configuration.Add(
				"DSDBM_SPECS_RADIO_LANGUAGE",
				TierFieldConfiguration.SetUseApplicationLanguage()
			);

			return configuration;
		}

		private bool BackwardsCompatibilityPermitRepeaterOperationsDMR(IProvider provider)
		{
			// Delegates to the shared helper and passes the DMR form name for its message.
			return TierSupportHelpers.SupportBase(provider).T8200.BackwardsCompatibility.EnsureFieldNotSet(provider,
				"DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS", Resources.FormName_usrctlSpecificationsDmr);
		}

		/// <summary>
		/// Infers the language from the text of the first info-string record that is not
		/// custom-defined.
		/// </summary>
		private void ForwardsCompatibilitySetRadioLanguage(IProvider destinationProvider)
		{
			var infoStrings = destinationProvider.Head().DSDBM_INFO_STRINGS;
			// RecordNumber is 1-based, so record 3 is compared with recordDefaultArray[2].
			var nonCustomRecord = infoStrings.First(s => s.DSDBM_CUSTOM_INFO_STRING_DEFINED != dsdbm_enable_t.DSDBM_ENABLE_YES);

			// The first language whose default text for that record equals the stored text wins
			// and is written to record 1. If no language matches, the stored language stays as it
			// was.
			foreach (var language in infoStrings.DSDBM_INFO_STRINGS_STRING.GetSupportedLanguages())
			{
				var recordDefaultArray = infoStrings.DSDBM_INFO_STRINGS_STRING.RecordDefaultArrayForLanguage(language);
				if (nonCustomRecord.DSDBM_INFO_STRINGS_STRING == recordDefaultArray[nonCustomRecord.RecordNumber - 1])
				{
					destinationProvider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_LANGUAGE = language;
					return;
				}
			}
		}

		private void ForwardsCompatibilityCheckForUnsupportedRadioLanguage(IProvider destinationProvider)
		{
			// Language not supported in destination so revert to default ensuring radio can program
			var specs = destinationProvider.Torso().DSDBM_SPECS;
			// Only record 1 is checked, and only record 1 is reset.
			if (!GetSupportedLanguages(destinationProvider).Contains(specs[1].DSDBM_SPECS_RADIO_LANGUAGE))
			{
				specs.DSDBM_SPECS_RADIO_LANGUAGE.ResetToDefault(1);
			}
		}

		private bool BackwardsCompatibilityCheckBandSupported(IProvider sourceProvider, IProvider destProvider)

		{
			// Passes both providers and Band_t9k to the shared enum check, which decides the
			// result.
			return TierSupportHelpers.SupportBase(sourceProvider).T8200.BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
				"Band_t9k");
		}

		private bool BackwardsCompatibilityCheckRussianNotSet(IProvider destProvider)
		{
			// Drops every culture name that starts with "ru", such as "ru-RU", then reuses the
			// general check below.
			var supportedLanguages = GetSupportedLanguages(destProvider).Where(l => !l.StartsWith("ru"));

			return BackwardsCompatibilityCheckRadioLanguageSupported(destProvider, supportedLanguages);
		}

		private bool BackwardsCompatibilityCheckHUVENotSet(IProvider destProvider)
		{
			var specs = destProvider.Torso().DSDBM_SPECS;
			var destinationRadioModel = specs[1].DSDBM_SPECS_RADIO_MODEL_TYPE;
			// Returns false while the model is HUVE, so the warning repeats on each check until
			// the model is changed.
			if (destinationRadioModel == dsdbm_radioModel_t.DSDBM_RADIOMODEL_HUVE)
			{
				// Ongoing warning until resolved
				destProvider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning, destinationRadioModel.ToString(), specs.DSDBM_SPECS_RADIO_MODEL_TYPE.GetFieldLabel());
				return false;
			}
			return true;
		}

		private bool BackwardsCompatibilityCheckRadioLanguageSupported(IProvider destProvider)
		{
			return BackwardsCompatibilityCheckRadioLanguageSupported(destProvider, GetSupportedLanguages(destProvider));
		}

		/// <summary>
		/// Warns with the culture's native name rather than its code, and returns false, when
		/// record 1's language is not in the given list.
		/// </summary>
		private static bool BackwardsCompatibilityCheckRadioLanguageSupported(IProvider destProvider, IEnumerable<string> supportedLanguages)
		{
			var specs = destProvider.Torso().DSDBM_SPECS;
			var destinationRadioLanguage = specs[1].DSDBM_SPECS_RADIO_LANGUAGE;
			if (!supportedLanguages.Contains(destinationRadioLanguage))
			{
				destProvider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion,
					NotifyStyle.Warning, System.Globalization.CultureInfo.GetCultureInfo(destinationRadioLanguage).NativeName, specs.DSDBM_SPECS_RADIO_LANGUAGE.GetFieldLabel());
				return false;
			}

			return true;
		}

		private bool BackwardsCompatibilityWarnIfDifferentLanguage(IProvider provider)
		{
			var specs = provider.Torso().DSDBM_SPECS;
			var destinationRadioLanguage = specs[1].DSDBM_SPECS_RADIO_LANGUAGE;
			// Compares record 1's culture name with the UI culture name as plain strings.
			if (destinationRadioLanguage != provider.Messenger.GetCurrentUICultureName())
			{
				provider.Messenger.Notify(Resources.RadioLanguageDifferentWarning,
					NotifyStyle.Information);
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Migrates the serial number
		/// </summary>
		/// <param name="sourceProvider">Provider to read data from</param>
		/// <param name="destProvider">Provider to write data to</param>
		public virtual void MigrateSerialNumberToRadioAssembly(IProvider sourceProvider, IProvider destProvider)
		{
			//assuming there cannot be more than 1 serial number - 1 instance
			var serialNumber = sourceProvider.Items[(int) dsdbm_items_main.DSDBM_TIER_RADIO].Fields["SerialNumber"].get_ValueLong(1);
			// Copies record 1 of the radio item's SerialNumber into record 1 of the chassis serial
			// number in the radio assembly partition; other records are not touched.
			destProvider.RadioAssemblyPartition.Items[(int) dsdbm_items_main.DSDBM_TIER_RADIO_ASSEMBLY].Fields["DSDBM_CHASSIS_SERIAL_NUMBER"].set_ValueLong(1, serialNumber);
		}
		
		/// <summary>
		/// Uses the radio's last decoded configuration, not the database, to decide the band.
		/// </summary>
		internal void PostReadProcessUpdateBand(IProvider provider)
		{
			IRadioInfo radioInfo = provider.Messenger.GetLastDecodedConfigData();

			// Broadcast is mapped to multiband due to not existing on all bodies
			if (!string.IsNullOrEmpty(radioInfo.BandDescription)
				&& (radioInfo.BandValue == (int) pcapps_radiobands_t.BandBroadcast || radioInfo.BandValue == (int) pcapps_radiobands_t.BandMultiband))
			{
				// Both broadcast and multiband become multiband, and only when a band description
				// is present; every other value leaves the stored band unchanged.
				provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND = pcapps_radiobands_t.BandMultiband;
			}
		}

		private void ResetPermitRepeaterOperations(IProvider provider)
		{
			// Mobile radios keep their repeater setting; all others have it cleared.
			if (XpaCore.TierTypeProperties.IsMobile(provider)) return;

			provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = dsdbm_enable_t.DSDBM_ENABLE_NO;
		}

		private void ResetMobileOnlyFeaturesWhenTransferToPortable(IProvider provider)
		{
			// Only portables that are neither 9100 nor 8200 lose these two mobile-only settings.
			if (!XpaCore.TierTypeProperties.IsPortable(provider)
				|| XpaCore.TierTypeProperties.Is9100(provider)
				|| XpaCore.TierTypeProperties.Is8200(provider)) return;

			provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = dsdbm_enable_t.DSDBM_ENABLE_NO;
			provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_PRIMARY_RADIO_BODY = dsdbm_enable_t.DSDBM_ENABLE_NO;
		}

		#region Allow Programming Mode While Inhibited

		public virtual bool IsAllowProgModeWhileInhibitedEnabled(IProvider provider)
		{
			// Used both as the enable handler for the uninhibit field and by the validation
			// handlers below.
			return provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED == dsdbm_enable_t.DSDBM_ENABLE_YES;
		}

		public virtual bool IsUninhibitViaProgramEnabled(IProvider provider)
		{
			return provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING == dsdbm_enable_t.DSDBM_ENABLE_YES;
		}

		public virtual void ResetUninhibitViaProgramIfRequired(IProvider provider)
		{
			// Uninhibit-via-programming is cleared when prog-mode-while-inhibited is No; with Yes
			// it keeps the value the user chose.
			if (!IsAllowProgModeWhileInhibitedEnabled(provider))
			{
				provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING = dsdbm_enable_t.DSDBM_ENABLE_NO;
			}
		}

		/// <summary>
		/// The user is asked only when uninhibit is currently Yes and the new value is No. The
		/// short-circuit skips the prompt in every other case, and Yes from the user accepts the
		/// change.
		/// </summary>
		private bool DisablingAllowProgMode(IProvider provider, dsdbm_enable_t value)
		{
			return (!IsUninhibitViaProgramEnabled(provider)
			        || value != dsdbm_enable_t.DSDBM_ENABLE_NO
			        || provider.Messenger.Notify(Resources.Confirmation_AllowProgramToUninhibit, NotifyStyle.YesNo)
			        == NotifyResult.Yes);
		}

		private bool DisablingAllowProgUninhibit(IProvider provider, dsdbm_enable_t value)
		{
			// Unlike the handler above, this asks on every change to No, whatever the current
			// value is.
			return (value != dsdbm_enable_t.DSDBM_ENABLE_NO ||
			        provider.Messenger.Notify(Resources.Confirmation_AllowProgramToUninhibit, NotifyStyle.YesNo) == NotifyResult.Yes);
		}
		#endregion

		#region Language
		private bool IsRadioLanguageAvailable(IProvider provider)
		{
			// For models other than the 9100 this is always true.
			return !provider.Is9100() || provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_LANGUAGE != "ru-RU";
		}

		private void PopulateSupportedLanguages(IProvider provider, ComboItems comboItems)
		{
			// The list is rebuilt from scratch: each key is the culture name and each display text
			// is its native name.
			comboItems.Clear();
			foreach (var language in GetSupportedLanguages(provider))
			{
				var cultureInfo = System.Globalization.CultureInfo.GetCultureInfo(language);
				comboItems.Add(cultureInfo.Name, cultureInfo.NativeName);
				comboItems.Sort();
			}
		}

		private static IEnumerable<string> GetSupportedLanguages(IProvider provider)
		{
			// Languages come from the head info strings, so the list depends on the destination
			// data in the compatibility checks above.
			return provider.Head().DSDBM_INFO_STRINGS.DSDBM_INFO_STRINGS_STRING.GetSupportedLanguages();
		}

		/// <summary>
		/// oldLanguage is the value before the edit; the field already holds the new value.
		/// </summary>
		private void OnRadioLanguageChanged(IProvider provider, string oldLanguage)
		{
			// The language written again as it is (a page's fields saved on Exit or on leaving
			// the page) is no change of language.
			if (oldLanguage == provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_LANGUAGE)
			{
				return;
			}

			var messenger = provider.Messenger;
			// Without a prompt when the tier holds only defaults and no pending changes; otherwise
			// only after the user says Yes. Then cached string translations are cleared and
			// defaults are loaded for the new language, replacing the data.
			if ((messenger.TierHasDefaults && !messenger.TierHasPendingChanges)
				|| messenger.Notify(Resources.Confirmation_ChangeLanguageResetDataQuery, NotifyStyle.YesNo) == NotifyResult.Yes)
			{
				foreach (var partition in provider.Partitions)
				{
					foreach (var item in partition.Items)
					{
						foreach (var field in item.Fields.Where(f => f.VectorType == VType.VT_STRING))
						{
							field.ResetCachedTranslations(false);
						}
					}
				}

				messenger.RequestLoadDefaults(provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_LANGUAGE);
			}
			else
			{
				// User does not want to change language - take baby steps - commit without updating
				messenger.Commit("", null);
				// Custom menu strings and key labels are prepared before the raw-data run, so it
				// sees them in their final form.
				PreProcessFieldsForLanguageChange(provider);
				// The callback gets whether the pre-write step succeeded; on failure it warns and
				// changes nothing more.
				messenger.RunOnRawData(preWriteSuccess =>
				{
					if (!preWriteSuccess)
					{
						messenger.Notify(Resources.LanguageChangeHasNotApplied, NotifyStyle.Warning);
						return;
					}


					// Its much faster to load everything to raw data than to read before writing - but it causes all text field translations to be cached - now invalid
					// Reset all String Translations and cached Defaults(as NPP test may call GetStringTranslation before write of tier data - and will use cache instead of option set otherwise)
					foreach (var partition in provider.Partitions)
					{
						foreach (var item in partition.Items)
						{
							// Whether the item keeps per-record defaults is decided from its first
							// field only.
							var fieldsWithRecordDefaultArray = item.Fields.First().RecordDefaultArray.Any();

							foreach (var field in item.Fields.Where(f => f.VectorType == VType.VT_STRING))
							{
								// Records still equal to their old-language default are noted
								// before the cache is cleared. Example: record 2 holds the old
								// default, so it is listed, and after the reset it takes the new
								// language's default; an edited record 3 keeps its text.
								var recordNumbersAtDefault = new List<int>();
								if (fieldsWithRecordDefaultArray)
								{
									// Only set records back to default if we processed the string - as we don't rerun derived translation processes(so records after intersection match may have out of date cached translation if we reset them)
									// As processing derived fields resets non-derived by default - its easier/more reliable to record records where out not changed/processed by derived functions(so still at default)
									foreach (var recordNr in field.RecordNumbers)
									{
										if (field.get_DefaultRecordValue(recordNr) == field.get_ValueString(recordNr))
										{
											recordNumbersAtDefault.Add(recordNr);
										}
									}
								}
								else if (field.RecordCount == 1 && field.get_ValueString(1) == field.DefaultValueString)
								{
									// Fields without per-record defaults are re-defaulted only if
									// they have one record and it matches the field's default.
									recordNumbersAtDefault.Add(1);
								}
								field.ResetCachedTranslations(false);

								// Reset records to best guess for new language(when processing derived fields - otherwise may have out of date cached defaults that don't match new language)
								foreach (var recordNr in recordNumbersAtDefault)
								{
									field.ResetToDefault(recordNr);
								}
							}
						}
					}

				});
			}

			// Reached on both branches; only the unchanged-language return skips it.
			messenger.RaiseChangeToSpecificationsForm();
		}

		private static void PreProcessFieldsForLanguageChange(IProvider provider)
		{
			// Workgroup menu strings are processed only for DMR tiers; function key labels are
			// checked for every tier.
			if (XpaCore.TierTypeProperties.IsDmr(provider))
			{
				TierSupportHelpers.SupportBase(provider).TxDmr.Menu.ProcessCustomWorkgroupMenuStrings(provider);
			}
			TierSupportHelpers.SupportBase(provider).T8200.KeySettings.ResetCustomFunctionKeyLabelsIfRequired(provider);
		}
		#endregion

		#region Band Methods

		public virtual void ResetBandRange(IProvider provider)
		{
			// The null-conditional makes this do nothing for tiers without a band range field.
			provider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND_RANGE?.ResetToDefault(1);
		}

		/// <summary>
		/// Passes when the radio has no band range field, reports 24_28_35_38 or ANY, reports NONE,
		/// or equals the database's record 1. Otherwise it fails and the message names the radio's
		/// value.
		/// </summary>
		public virtual ValidationResult PreProgramValidateBandRange(IProvider provider, IProviderReader<IPartitionReader> radioProvider)
		{
			var field = provider.get_Field("DSDBM_SPECS_RADIO_BAND_RANGE");
			var bandRangeSpec = (dsdbm_radioBandRange_t)field.get_ValueLong(1);
			var radioField = radioProvider.TorsoPartition.get_Field("DSDBM_SPECS_RADIO_BAND_RANGE");

			if (radioField != null)
			{
				var bandRangeIncompatibleValue = (dsdbm_radioBandRange_t)radioField.get_ValueLong(1);

				if (bandRangeIncompatibleValue == dsdbm_radioBandRange_t.DSDBM_RADIOBANDRANGE_24_28_35_38
					|| bandRangeIncompatibleValue == dsdbm_radioBandRange_t.DSDBM_RADIOBANDRANGE_ANY)
					return ValidationResult.Success();

				//if the radio value is 'None' then radio does not check this field, and no conflict occurs
				if (bandRangeSpec != bandRangeIncompatibleValue
					&& bandRangeIncompatibleValue != dsdbm_radioBandRange_t.DSDBM_RADIOBANDRANGE_NONE)
				{
					var bandRange = field.GetEnumString((int)bandRangeIncompatibleValue);
					return ValidationResult.Failure(string.Format(Resources.BandRangePreProgramValidation, bandRange));
				}
			}

			return ValidationResult.Success();
		}

		/*
		 * Removes the bands the model does not support, keeping the currently selected band
		 */
		public virtual void ProcessBandComboItems(IProvider provider, ComboItems comboItems)
		{
			// The band currently selected stays in the list even if unsupported, so the combo can
			// still show it; ValidateBands then reports it.
			var bandsToRemove = GetUnsupportedBands(provider).Except(new [] {provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND});
			// Combo keys are parsed as integers and cast to the band enum before the lookup.
			comboItems.RemoveAll(i => bandsToRemove.Contains((pcapps_radiobands_t) int.Parse(i.Key)));
		}

		public virtual bool ValidateBands(IProvider provider)
		{
			// Fails the form and warns when record 1's band is in the unsupported list.
			if (GetUnsupportedBands(provider).Contains(provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND))
			{
				provider.Messenger.Notify(Resources.UnsupportedBandIsUsed, NotifyStyle.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The checks run in order: Tph, then Tmc, then 9100, then everyone else. A radio matching
		/// an earlier check never reaches a later one.
		/// </summary>
		private pcapps_radiobands_t[] GetUnsupportedBands(IProvider provider)
		{
			if (provider.IsTph())
			{
				// Tph allows only the Korea UHF subband; every other enum value is returned.
				return Enum<pcapps_radiobands_t>.GetValues()
					.Except(new[] { pcapps_radiobands_t.BandKorea_UhfSubband }) // support only korea for now
					.ToArray();
			}

			if (provider.IsTmc())
			{
				// prevent selecting Korea based on build type
				// - build type (Multi/TMC)
				if (provider.Messenger.IsAlphaBuild)
				{
					// disable all except the Korea bands
					return Enum<pcapps_radiobands_t>.GetValues()
						.Except(new[] {pcapps_radiobands_t.BandKorea_VhfSubband, pcapps_radiobands_t.BandKorea_UhfSubband})
						.ToArray();
				}
					
				if (provider.IsMulti())
				{
					// disable all except Korea UHF
					return Enum<pcapps_radiobands_t>.GetValues()
						.Except(new[] {pcapps_radiobands_t.BandKorea_UhfSubband})
						.ToArray();
				}

				// TMC = disable all except Korea VHF
				return Enum<pcapps_radiobands_t>.GetValues()
					.Except(new[] { pcapps_radiobands_t.BandKorea_VhfSubband})
					.ToArray();
			}

			if (provider.Is9100())
			{
				// The static array itself is returned, so callers must not change it.
				return _unsupportedBands9100;
			}

			var notSupported = _unsupportedBandsCommon;
			if (provider.IsMobile())
			{
				// Mobiles get a new array of the four common bands plus the one mobile band, five
				// in all; base stations get the shared common array.
				notSupported = notSupported.Concat(_unsupportedBandsMobile).ToArray();
			}

			return notSupported;
		}

		internal virtual ValidationResult PreparePostTransferCheckBandSupport(IProvider sourceProvider, IProvider destProvider)
		{
			// The check is skipped when either side is multiband.
			if (sourceProvider.IsMultiband() || destProvider.IsMultiband()) return ValidationResult.Success();

			var sourceField = sourceProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND;

			var destinationField = destProvider.Torso().DSDBM_SPECS.DSDBM_SPECS_RADIO_BAND;
			var sourceValue = sourceField.get_ValueLong(1);
			// The destination supports the value only if it is in the field's combo values and not
			// in the destination's unsupported bands.
			var supportsValue = destinationField.ComboIndexValues.Except(GetUnsupportedBands(destProvider).Select(v => (int) v))
				.Contains(sourceValue);

			if (!supportsValue)
			{
				var fieldLabel = sourceField.GetFieldLabel();
				var value = sourceField.GetEnumString(sourceValue);
				// The failure message gives the source value's enum text and the source field
				// label.
				return ValidationResult.Failure(
					string.Format(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, value, fieldLabel)
					);
			}

			return ValidationResult.Success();
		}

		public virtual void BackwardsCompatibilityMigrateToBandRange(IProvider sourceProvider, IProvider destProvider)
		{
			// Reads record 1 of Band from the source radio item and maps two values on the
			// destination: 14 becomes 12 and 13 becomes 8.
			var bandValue = sourceProvider.Items[(int) dsdbm_items_main.DSDBM_TIER_RADIO]["Band"].get_ValueLong(1);
			var destConfigItem = destProvider.Items[(int) dsdbm_items_main.DSDBM_TIER_RADIO];

			// Any other value is not written, so the destination keeps what it already holds.
			if (bandValue == 14)
				destConfigItem["Band"].set_ValueLong(1, 12);

			else if (bandValue == 13)
				destConfigItem["Band"].set_ValueLong(1, 8);
		}
		#endregion

		#region Radio Tier
		public void CopyTierToUI(IProvider provider, string derivedFieldId, int recordNr)
		{
			// Copies the same record number from 0.RadioTier into the derived UI field, as text.
			provider.get_Field(derivedFieldId).set_ValueString(recordNr, provider.get_Field("0.RadioTier").get_ValueString(recordNr));
		}

		public void CopyTierFromUI(IProvider provider, string derivedFieldId, int recordNr)
		{
			// The reverse of CopyTierToUI: the derived field's text is written back to 0.RadioTier
			// at the same record.
			provider.get_Field("0.RadioTier").set_ValueString(recordNr, provider.get_Field(derivedFieldId).get_ValueString(recordNr));
		}
		#endregion
	}
}
