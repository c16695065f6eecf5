/*
 * Plugs emergency settings into the tier framework and answers emergency questions for other
 * modules. Initialize attaches private handlers to field UIIDs, so field resets, enable rules, the
 * callout-repeat label and help id, combo filtering and backwards-compatibility checks all run
 * through the hooks. The public query methods read emergency and network rows by record number,
 * through either the typed Torso tables or generic Items/Fields access. Callout type and callout
 * number are combined into "single" and "multiple" callout states, and those states drive the
 * repeat-interval range, label, help id and resets. The reset methods write into the provider they
 * are given.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using Tiers.Common.ForeignKeyRelationships;
using static Garteno.DataSchema.dsdbm_enable_t;

namespace Tiers.Common {
	/// <summary>
	/// The only fields are the injected collaborators; every setting read or changed lives in the
	/// provider passed to each call.
	/// </summary>
	public class Emergency : IEmergency, IFeatureModule {
		private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
		
		/// <summary>
		/// Names the four fields that IsMptDmrEmergencyEnabled reads to decide whether an MPT/DMR
		/// network has an emergency destination.
		/// </summary>
		public static string[] MptDmrEmergencyFields = {"DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM", "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT", "DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP", "DSDBM_EMERGENCY_WORKGROUP_NAME"};
		
		/// <summary>
		/// _channelProfile supplies the trunked test and profile lookups, _locationServices the GPS
		/// profile checks, and _functionKeys removes Search Alert key actions.
		/// </summary>
		public Emergency(ICommonBackwardsCompatibility backwardsCompatibility, IChannelProfile channelProfile, LocationServices locationServices, FunctionKeys functionKeys) {
			_backwardsCompatibility = backwardsCompatibility;
			_channelProfile = channelProfile;
			_locationServices = locationServices;
			_functionKeys = functionKeys;
		}

		/// <summary>
		/// The three field-validated registrations make any change to callout type, callout number
		/// or current network refresh the repeat interval field, so its label and help id are
		/// computed again.
		/// </summary>
		public void Initialize(ITierHooks tierHooks) {
			tierHooks.ResetIfDisabled("DSDBM_EMERG_POST_EMERG_SEND_CANCEL",
				"EmergencyEnabled", "DSDBM_NETWORK_MODULATION_TYPE");
			tierHooks.ResetIfDisabled("DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN",
				"EmergencyEnabled", "EmChannelType");
			tierHooks.RegisterFieldEnableHandler("DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN", FieldEnableStayOnEmergChannel);
			tierHooks.RegisterFieldValidatedHandler("EmCalloutType", RefreshCalloutRepeatInterval);
			tierHooks.RegisterFieldValidatedHandler("EmCalloutNumber", RefreshCalloutRepeatInterval);
			tierHooks.RegisterFieldValidatedHandler("CurrentNetworkNr", RefreshCalloutRepeatInterval);
			tierHooks.RegisterGetFieldLabelHandler("EmCalloutRepeatInterval", GetCalloutRepeatIntervalLabel);
			tierHooks.RegisterGetHelpIdHandler("EmCalloutRepeatInterval", GetCalloutRepeatIntervalHelpId);
			// Removes the combo entry with value 3 from the send-cancel list each time that list's
			// items are built.
			tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_EMERG_POST_EMERG_SEND_CANCEL", HideUnsupportedValue);
			// Each backwards-compatibility check is keyed by a tier type and a number; the
			// activation-delay check is registered for both TPH and TPG.
			tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 340, BackwardsCompatibilityCheckSendCancelEmergency);
			tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 417, BackwardsCompatibilityCheckEmergencyActivationDelay);
			tierHooks.RegisterBackwardsCompatibility(TierType.TPG, 417, BackwardsCompatibilityCheckEmergencyActivationDelay);
			tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 422, BackwardsCompatibilityCheckStayOnEmergChannel);
			tierHooks.RegisterBackwardsCompatibility(TierType.TPG, 461, BackwardsCompatibilityCheckSearchAlert);
		}

		/// <summary>
		/// Resets the destination only when the source is a TPG or TPH DMR database, but returns
		/// true in every case, so this check never stops the transfer.
		/// </summary>
		private bool BackwardsCompatibilityCheckSearchAlert(IProvider sourceProvider, IProvider destProvider) {
			if (sourceProvider.IsTpgOrTph() && sourceProvider.IsDmr()) {
				ResetSearchAlertExceptFnKeys(destProvider);
			}
			return true;
		}

		private void RefreshCalloutRepeatInterval(IProvider provider) {
			provider.Messenger.RefreshUIField("EmCalloutRepeatInterval");
		}

		/// <summary>
		/// Overrides the label only for a non-trunked profile with one fixed callout; otherwise
		/// returns null.
		/// </summary>
		private string GetCalloutRepeatIntervalLabel(IProvider provider, int recordNumber) {
			if (IsWaitForAcknowldegement(provider, recordNumber)) {
				return Resources.WaitForAcknowledgement;
			}
			return null;
		}

		/// <summary>
		/// Uses the same condition as the label handler and returns -1 when there is no override.
		/// </summary>
		private int GetCalloutRepeatIntervalHelpId(IProvider provider, int recordNumber) {
			if (IsWaitForAcknowldegement(provider, recordNumber)) {
				return 6200;
			}
			return -1;
		}

		private void HideUnsupportedValue(ComboItems comboItems) {
			comboItems.Remove(3);
		}

		/// <summary>
		/// Example: a Fixed callout type with callout number 1 on a conventional profile gives
		/// true, and the same settings on a trunked profile give false.
		/// </summary>
		private bool IsWaitForAcknowldegement(IProvider provider, int recordNumber) {
			return !_channelProfile.IsProfileTrunked(provider, recordNumber) && IsSingleCalloutConfigured(provider, recordNumber);
		}

		/// <summary>
		/// In every emergency row, cycling search alert becomes Disable and a PlaySearchAlert
		/// post-emergency action becomes ReturnToPrimaryChannel. Other actions stay unchanged.
		/// External calls and fleet identities are handled the same way, but function keys are left
		/// alone.
		/// </summary>
		private void ResetSearchAlertExceptFnKeys(IProvider provider) {
			foreach (var emergency in provider.Torso().DSDBM_EMERGENCY) {
				emergency.DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT = dsdbm_enable_t.Disable;
				if (emergency.DSDBM_EMERG_POST_EMERG_ACTION == dsdbm_postEmergencyAction_t.Action_PlaySearchAlert) {
					emergency.DSDBM_EMERG_POST_EMERG_ACTION = dsdbm_postEmergencyAction_t.Action_ReturnToPrimaryChannel;
				}
			}

			foreach (var externalCall in provider.Torso().DSDBM_MPT_EXTERNAL_CALLS) {
				externalCall.DSDBM_MPT_DMR_SOS_PLAY_SEARCH_ALERT = dsdbm_enable_t.Disable;
			}

			foreach (var fleetIdentity in provider.Torso().DSDBM_MPT_FLEET_IDENTITY) {
				if (fleetIdentity.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION == dsdbm_postEmergencyAction_t.Action_PlaySearchAlert) {
					fleetIdentity.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION = dsdbm_postEmergencyAction_t.Action_ReturnToPrimaryChannel;
				}
			}
		}

		/// <summary>
		/// Does the same resets as ResetSearchAlertExceptFnKeys and also removes Search_Alert from
		/// the programmable key settings.
		/// </summary>
		private void ResetSearchAlert(IProvider provider) {
			ResetSearchAlertExceptFnKeys(provider);
			_functionKeys.RemoveActionFromTorsoKeySettings(provider, uicmpa_radioProgrammableActionType_t.Search_Alert);
		}

		/// <summary>
		/// The form name is passed so that any message about an unsupported enum value can point
		/// the user to the emergency form.
		/// </summary>
		private bool BackwardsCompatibilityCheckSendCancelEmergency(IProvider sourceProvider, IProvider destProvider) {
			return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_EMERG_POST_EMERG_SEND_CANCEL", Resources.FormName_usrctlEmergencyAPCO.FormJoinWithTrailing());
		}

		/// <summary>
		/// Only the source provider is inspected; the destination argument is not used by this
		/// check.
		/// </summary>
		private bool BackwardsCompatibilityCheckEmergencyActivationDelay(IProvider sourceProvider, IProvider destProvider) {
			return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_EMERGENCY_ACTIVATION_DELAY", "Emerg");
		}

		private bool BackwardsCompatibilityCheckStayOnEmergChannel(IProvider sourceProvider, IProvider destProvider) {
			return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, "DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN");
		}
		
		/// <summary>
		/// The record number indexes DSDBM_NETWORKS, not DSDBM_EMERGENCY. IsCyclingEnabled passes
		/// the same number to both tables, so those rows are expected to line up.
		/// </summary>
		public virtual bool IsEmergencyEnabled(IProvider provider, int recordNumber) {
			return provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_EMERGENCY_ENABLE == dsdbm_enable_t.Enable;
		}

		public virtual bool IsEmergencyChannelDedicated(IProvider provider, int recordNumber) {
			return provider.Torso().DSDBM_EMERGENCY[recordNumber].DSDBM_EMERG_CHANNEL_TYPE == pscvem_emergencyChannelType_t.emergencyChannelType_Dedicated;
		}

		public virtual bool IsCalloutTypeFixed(IProvider provider, int recordNumber) {
			return GetCalloutType(provider, recordNumber) == pscvem_calloutCyclingOption_t.calloutCycling_Fixed;
		}

		/// <summary>
		/// Examples: type None gives false. Fixed with number 1 gives true on a conventional
		/// profile and false on a trunked one. Auto gives true on a trunked profile.
		/// </summary>
		public virtual bool IsCalloutConfigured(IProvider provider, int recordNumber) {
			return GetCalloutType(provider, recordNumber) != pscvem_calloutCyclingOption_t.calloutCycling_None && //A callout channel/Dispatch address is configured
			       (!_channelProfile.IsProfileTrunked(provider, recordNumber) //And this is not a trunked system
			        || IsMultipleCalloutConfigured(provider, recordNumber)); //Or multiple callouts are configured on Trunked System
		}

		/// <summary>
		/// Auto always counts as multiple. Fixed counts only when the number is above 1: Fixed 3
		/// gives true, while Fixed 1 and None give false.
		/// </summary>
		public virtual bool IsMultipleCalloutConfigured(IProvider provider, int recordNumber) {
			DSDBM_EMERGENCYRow emergency = provider.Torso().DSDBM_EMERGENCY[recordNumber];
			pscvem_calloutCyclingOption_t type = emergency.DSDBM_EMERG_CALLOUT_TYPE;
			return type == pscvem_calloutCyclingOption_t.calloutCycling_Auto
			       || (type == pscvem_calloutCyclingOption_t.calloutCycling_Fixed && emergency.DSDBM_EMERG_CALLOUT_NUMBER > 1);
		}

		/// <summary>
		/// This is the exact complement, within Fixed, of the multiple case: a Fixed type with
		/// number 1.
		/// </summary>
		public virtual bool IsSingleCalloutConfigured(IProvider provider, int recordNumber) {
			DSDBM_EMERGENCYRow emergency = provider.Torso().DSDBM_EMERGENCY[recordNumber];
			return emergency.DSDBM_EMERG_CALLOUT_TYPE == pscvem_calloutCyclingOption_t.calloutCycling_Fixed
			       && emergency.DSDBM_EMERG_CALLOUT_NUMBER == 1;
		}

		public virtual pscvem_calloutCyclingOption_t GetCalloutType(IProvider provider, int recordNumber) {
			return provider.Torso().DSDBM_EMERGENCY[recordNumber].DSDBM_EMERG_CALLOUT_TYPE;
		}

		/// <summary>
		/// The upper bound is the column's own Max for both cases. A single callout allows 200
		/// upward in steps of 1; anything else starts at 1000 with a step of 1000, so a value of
		/// 500 is only in range for a single callout.
		/// </summary>
		public virtual FieldRange GetCalloutRepeatIntervalRange(IProvider provider, int recordNumber) {
			long maxRange = (long)provider.Torso().DSDBM_EMERGENCY.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL.Max;
			
			if(IsSingleCalloutConfigured(provider, recordNumber)) {
				return new FieldRange(200, maxRange, 1);
			}
			return new FieldRange(1000, maxRange, 1000);
		}

		public virtual pscvem_calloutCyclingOption_t GetCyclingType(IProvider provider, int recordNumber) {
			return provider.Torso().DSDBM_EMERGENCY[recordNumber].DSDBM_EMERG_CYCLING_TYPE;
		}

		/// <summary>
		/// A null column means the database has no such setting, so nothing is done. The loop only
		/// turns an enabled flag off and never turns one on.
		/// </summary>
		public void ResetSendLocationBeforeEmergencyIfDisabled(IProvider provider) {
			DSDBM_NETWORKS networks = provider.Torso().DSDBM_NETWORKS;
			if (networks.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY == null) return;

			foreach (DSDBM_NETWORKSRow network in networks) {
				if (network.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY.ToBool() && !ShouldSendLocationBeforeEmergencyBeEnabled(provider, network.RecordNumber)) {
					network.DSDBM_SEND_LOCATION_BEFORE_EMERGENCY = dsdbm_enable_t.Disable;
				}
			}
		}

		/// <summary>
		/// We validate that the selected GPS profile has DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT enabled.
		/// </summary>
		public virtual bool ShouldSendLocationBeforeEmergencyBeEnabled(IProvider provider, int recordNumber) {
			DSDBM_NETWORKSRow networkRow = provider.Torso().DSDBM_NETWORKS[recordNumber];
			// Any one of these three gates returning false ends the check before the reporting
			// format or the GPS profile is looked at.
			if (!_locationServices.IsLocationReportingCheckboxChecked(provider)
			|| !networkRow.DSDBM_NETWORK_EMERGENCY_ENABLE.ToBool()
			|| !_channelProfile.IsProfileTrunked(provider, recordNumber)) {
				return false;
			}
			if (networkRow.DSDBM_NETWORK_GPS_REPORTING_FORMAT == locrep_gpsReportingFormat_t.GPS_PROPRIETARY_EVENT) {
				return true; //proprietary event is not tied to a GPS profile, so doesn't need any validation
			}
			int profileId = networkRow.DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID;
			if (profileId == 0) {
				//if ID is not set, then disabled Profile is configured, no validation needed
				return false;
			}
			// The profile ID is turned into a row index in DSDBM_GPS_REPORT_TRIGGERS, and that
			// row's send-required flag gives the answer.
			int profileRow = _locationServices.GetProfileRecordById(provider, profileId);
			DSDBM_GPS_REPORT_TRIGGERSRow gpsReportTriggersRow = provider.Torso().DSDBM_GPS_REPORT_TRIGGERS[profileRow];
			return gpsReportTriggersRow.DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT == dsdbm_enable_t.Enable;
		}

		/// <summary>
		/// Needs both the network's emergency enable and a cycling type other than None.
		/// </summary>
		public virtual bool IsCyclingEnabled(IProvider provider, int recordNumber) {
			return IsEmergencyEnabled(provider, recordNumber)
			       && GetCyclingType(provider, recordNumber) != pscvem_calloutCyclingOption_t.calloutCycling_None;
		}

		// --- Trunked DMR -------------------------------------------------------------------
		public virtual bool EmergencySendToCurrentWorkgroup(IProvider provider, int recordNumber) {
			// Reads through the generic module at index 115 by UIID rather than through the typed
			// Torso table. Enabled comes from the static import of dsdbm_enable_t.
			return provider.Items[115].Fields["DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP"].ValueLong(recordNumber) == (long)Enabled;
		}

		/// <summary>
		/// Where is evaluated lazily, so the check runs again each time the result is enumerated.
		/// </summary>
		public virtual IEnumerable<int> MptDmrEmergencyEnabledNetworks(IProvider provider){
			return provider.Items[115].RecordNumbers.Where(recordNumber => IsMptDmrEmergencyEnabled(provider, recordNumber));
		}

		/// <summary>
		/// Returns true when the prime address number or ident is above 0. Otherwise it returns
		/// true when send-to-current-workgroup exists and is enabled. Otherwise it returns true
		/// only when the workgroup name field exists and differs from the default name in module
		/// 170. Example: number 0, ident 0, send flag disabled and the default name gives false.
		/// </summary>
		public virtual bool IsMptDmrEmergencyEnabled(IProvider provider, int recordNumber){
			var mptModule = provider.Items[115];
			if (mptModule.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].ValueLong(recordNumber) <= 0 &&
				mptModule.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].ValueLong(recordNumber) <= 0)
			{
				if (!mptModule.Fields.Exists("DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP") || 
					mptModule.Fields["DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP"].ValueLong(recordNumber) != (long) Enabled)
				{
					return mptModule.Fields.Exists("DSDBM_EMERGENCY_WORKGROUP_NAME") &&
						   mptModule.Fields["DSDBM_EMERGENCY_WORKGROUP_NAME"].ValueString(recordNumber) !=
						   provider.Items[170].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].DefaultRecordValue(DefaultValues.OneBasedIndex);
				}
			}
			return true;
		}

		/// <summary>
		/// The stored value and the validator's enabled state must both hold, so a value left
		/// enabled on a disabled field does not count.
		/// </summary>
		public virtual bool IsMptDmrSosEmergencyEnabled(ITier tier, int recordNumber){
			return tier.CurrentProvider.Field("DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS")
						.ValueLong(recordNumber) == (long) Enabled &&
				   tier.Validator.GetEnabledStatebyUIID("DSDBM_MPT_EMERGENCY_CALLS_ARE_SOS",
						recordNumber);
		}
		// --- Trunked DMR -------------------------------------------------------------------

		public virtual void ResetExternalChannelChangeIfRequired(IProvider provider, int recordNumber) {
			// External channel change is switched off unless multiple callouts are configured. The
			// null check skips databases that lack the column.
			if (!IsMultipleCalloutConfigured(provider, recordNumber)) {
				var emergency = provider.Torso().DSDBM_EMERGENCY;
				if (emergency.DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE != null) {
					emergency[recordNumber].DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE = dsdbm_enable_t.Disable;
				}
			}
		}
		
		/// <summary>
		/// Does nothing unless reset is true. The two-argument ValueLong call writes Disable into
		/// the zone record, and only when the field exists.
		/// </summary>
		public virtual void DisableForceEmergencyCallsToClearCommsIfRequired(IProvider provider, int recordNumber, bool reset) {
			if (!reset) return;
			var zones = provider.Items[53];
			if (zones.Fields.Exists("DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS")) {
				zones.Fields["DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS"].ValueLong(recordNumber, (long)Disable);
			}
		}

		/// <summary>
		/// While sending to the current workgroup, the prime address number, prefix and ident are
		/// cleared to 0. IsMptDmrEmergencyEnabled then depends on the send flag.
		/// </summary>
		public virtual void OnEmergencySendToCurrentWorkgroupValidated(IProvider provider, int recordNumber) {
			if (EmergencySendToCurrentWorkgroup(provider, recordNumber)) {
				var mpt = provider.Items[115];
				mpt.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].ValueLong(recordNumber, 0);
				mpt.Fields["DSDBM_MPT_PRIME_EMERGENCY_PREFIX"].ValueLong(recordNumber, 0L);
				mpt.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].ValueLong(recordNumber, 0);
			}
		}

		public virtual bool EmergencySendToCurrentWorkgroupIsUsedOnAtLeastOneNetwork(IProvider provider) {
			return provider.Items[115].RecordNumbers.Any(r => EmergencySendToCurrentWorkgroup(provider, r));
		}

		/// <summary>
		/// Returns false after one warning if any network uses the setting. The field's own label
		/// is fetched so the message can name it.
		/// </summary>
		public virtual bool BackwardsCompatibilityValidateSendToCurrentWorkgroupNotEnabled(IProvider provider) {
			if (EmergencySendToCurrentWorkgroupIsUsedOnAtLeastOneNetwork(provider))
			{
				string fieldName = provider.Messenger.GetFieldLabel("DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP");
				provider.Messenger.Notify(
					Resources._NotSupportedInTheTargetDatabaseVersionPleaseReviewEachNetworkOnThe_Form,
					NotifyStyle.Warning, fieldName, Resources.FormName_usrctlDmrFleetParameters);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Accepts null, empty, or exactly three characters and checks only the length: "123"
		/// passes and "12" is rejected with a warning.
		/// </summary>
		public virtual bool ValidateUserEmergencyDialSequence(IMessenger messenger, string newValue) {
			if (string.IsNullOrEmpty(newValue) || newValue.Length == 3) {
				return true;
			}
			messenger.Notify(Resources.UserDialStringIsInvalid, NotifyStyle.Warning);
			return false;
		}

		/// <summary>
		/// Every record whose callout type value is 2 and callout number is 1 gets the
		/// multiple-callout default repeat interval; all other records are left alone.
		/// </summary>
		public void BackwardsCompatibilityCheckRepeatInterval(IProvider provider) {
			foreach(int index in provider.Field("EmCalloutRepeatInterval").RecordNumbers) {
				if (provider.Field("EmCalloutType").ValueLong(index) == 2 &&
				    provider.Field("EmCalloutNumber").ValueLong(index) == 1) {
					provider.Field("EmCalloutRepeatInterval").ValueLong(index, DefaultValues.EmergencyCalloutRepeatIntervalMultiple);
				}
			}
		}

		public void CheckRepeatInterval(IProvider provider, int recordNumber) {
			var torso = provider.Torso().DSDBM_EMERGENCY;
			var row = torso[recordNumber];

			// A single fixed callout outside its range is set to 1000 rather than the field
			// default.
			if(IsSingleCalloutConfigured(provider, recordNumber) &&
			   !GetCalloutRepeatIntervalRange(provider, recordNumber).Includes(row.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL)) {
				// Example: a single fixed callout with an interval of 100 is below 200, so it
				// becomes 1000.
				row.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL = 1000;
				return;
			}
			// All other out-of-range values go back to the column default. For example, multiple
			// callouts at 500 fall below 1000 and are reset.
			var range = GetCalloutRepeatIntervalRange(provider, recordNumber);
			var value = row.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL;
			if (!range.Includes(value)) {
				torso.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL.ResetToDefault(recordNumber);
			}
		}

		/// <summary>
		/// The selectors pick the source's Torso column and the destination's Head column; the
		/// collaborator decides whether the value must be reset.
		/// </summary>
		public virtual void ResetEmergencyMicSourceOnTierTransfer(IProvider sourceProvider, IProvider destProvider) {
			_backwardsCompatibility.ResetEnumFieldIfRequired(sourceProvider, destProvider, 
				p => p.Torso().DSDBM_SPECS.DSDBM_SPECS_EMERGENCY_MIC,
				p => p.Head().DSDBM_SPECS.DSDBM_SPECS_EMERGENCY_MIC);
		}

		/// <summary>
		/// Takes the Key of the first channel under the zone, keeping only channels that pass
		/// IsEmergencyEnabledForChannel.
		/// </summary>
		public int GetFirstEmergencyChannelForZone(IProvider provider, int zoneId) {
			return GetEmergencyZoneChannelRelationship()
				.GetChildRelationship(zoneId)
				.GetItems(provider)
				.First()
				.Key;
		}

		public ForeignKeyRelationship GetEmergencyZoneRelationship() {
			return GetEmergencyZoneChannelRelationship().GetParentRelationship();
		}

		public ForeignKeyRelationship GetEmergencyChannelRelationship(IProvider provider, int recordNumber) {
			return GetEmergencyZoneChannelRelationship().GetChildRelationship(provider, 53, "DSDBM_53_ZONE_ID", recordNumber);
		}

		/// <summary>
		/// A new relationship is built on each call, always filtered by
		/// IsEmergencyEnabledForChannel.
		/// </summary>
		private ZoneChannelForeignKeyRelationship GetEmergencyZoneChannelRelationship() {
			return new ZoneChannelForeignKeyRelationship(IsEmergencyEnabledForChannel);
		}

		/// <summary>
		/// Maps the channel's network ID to a profile record; a record below OneBasedIndex means no
		/// profile matched, so the channel is treated as not emergency-enabled.
		/// </summary>
		private bool IsEmergencyEnabledForChannel(IProvider providerParam, int recordNumber) {
			var trunkedProfileId = providerParam.Items[(int)DatabaseConstants.IDM_CHANNELS].Fields["ChannelNetworkIdUI"].ValueLong(recordNumber);
			var profileRecordNr = _channelProfile.GetProfileRecordNrByID(providerParam, trunkedProfileId);
			if (profileRecordNr < DefaultValues.OneBasedIndex) {
				return false;
			}
			return IsEmergencyEnabled(providerParam, profileRecordNr);
		}

		/// <summary>
		/// Replaces the combo items with enum values taken from the zone ChannelType field for this
		/// UIID and record.
		/// </summary>
		public void ModifyEmergencyComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems) {
			var zones = provider.Items[53];
			comboItems.ReplaceWithEnumValue(zones.Fields["ChannelType"], zones[uiid], recordNumber, 0);
		}
		
		/// <summary>
		/// Uses the same dedicated-channel test as IsEmergencyChannelDedicated, but reads the value
		/// through ValueLong for the enable hook.
		/// </summary>
		private bool FieldEnableStayOnEmergChannel(IProvider provider, int recordNumber){
			return provider.Torso().DSDBM_EMERGENCY.DSDBM_EMERG_CHANNEL_TYPE.ValueLong(recordNumber) == (long)pscvem_emergencyChannelType_t.emergencyChannelType_Dedicated;
		}
		/// <summary>
		/// private protected makes the field visible only to derived classes in the same assembly.
		/// </summary>
		private protected readonly IChannelProfile _channelProfile;
		private readonly LocationServices _locationServices;
		private readonly FunctionKeys _functionKeys;
	}
}
