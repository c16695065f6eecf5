/*
 * Implements the channel-profile workflows that guard trunking keys and protected trunking
 * settings. These cover vetting a profile change on a channel, sorting profile items by their ID
 * field, copying one profile's P25 radio ID and dynamic alias to every profile, and the final
 * checks run before programming. Values are read and written through the tier's current provider,
 * whose items are indexed by dsdbm_items_main and whose fields are looked up by name. The
 * programming-key path starts with GetTrunkingProfilesWithoutValidProgrammingKey, which relies on
 * TrunkedProfileHasValidKeyForProgramming. CheckTrunkingProfilesHaveValidKeyOrAreIdenticalToRadio
 * then compares each listed profile against the radio's items through
 * CheckProtectedTrunkingFieldsAreIdentical. Problems go to the user through the messenger as
 * notifications or to-do lists, and the methods return false or a failed ValidationResult.
 */
namespace Tiers.Tx9100
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	using Ionic.Zip;

	using Garteno.DataSchema;
	using Garteno.Utilities;
	using Garteno.VoiceAnnunciation;
	using Types;
	using Garteno.DataSchema.Torso;
	using XpaCore;

	public partial class ChannelProfile : Tiers.T8200.ChannelProfilesBase
	{
		/// <summary>
		/// Decides whether the channel at recordNumber may switch to the profile whose ID is
		/// newProfileId, and returns false when it may not. Checks run in this order: dedicated Em
		/// channel, dynamic regroup channel, a repeater target while the channel is a scan group
		/// member, then the rules for moving into or out of trunking. Only when no check vetoes
		/// does it write CurrentNetworkNr and return true.
		/// </summary>
		public bool OnChangeChannelProfile(ITier tier, int newProfileId, int recordNumber)
		{
			var notification = string.Empty;

			var provider = tier.CurrentProvider;

			// Converts the profile ID into its record number, which then indexes the APCO network
			// item to read the target modulation type.
			var profileItem = TierSupportHelpers.Support(provider).ChannelProfile.GetProfileRecordNrByID(provider, newProfileId);
			var newTypeOfProfile = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(profileItem);

			// The zone ID and whether the channel already sits in a trunking zone are read once
			// here for use by the trunking branches below.
			var zoneNumber = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["ZoneID"].get_ValueLong(recordNumber);
			var isTrunkingChannelInAnyZone = TierSupportHelpers.Support(provider).Channels.IsTrunkingChannelRecord(tier, recordNumber, (int)dsdbm_items_main.DSDBM_CHANNEL);

			// A dedicated Em channel is refused without any message to the user.
			if (IsDedicatedEmChannel(tier, recordNumber))
			{
				return false;
			}
			else if (TierSupportHelpers.Support(tier).TrunkedNetwork.IsDynamicRegroupChannel(tier.CurrentProvider, recordNumber))
			{
				// A channel used for dynamic regrouping cannot change profile at all, whatever the
				// target type.
				notification = TerminalSupportSoftwareResources.Properties.Resources.CannotChangeTheProfileAsTheChannelIsBeingUsedAsADynamicRegroupingChannel;
				tier.Messenger.Notify(notification, NotifyStyle.Error);
                return false;
            }

            // Scan group and failsoft lookups are keyed by the channel number, not the record
            // number. The channel number and label also fill the message placeholders.
            var channelId = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(recordNumber);
			string channelLabel = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["ChannelLabel"].get_ValueString(recordNumber);

			//Check if we are changing to a repeater profile.
			if (newTypeOfProfile == (int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_REPEATER   /*If we are changing to a type repeater*/
				&& TierSupportHelpers.Support(tier).ScanGroups.IsChannelGroupMember(provider, channelId, isCallback: false, isMute: false))   /*Check if the channel is a member of scan group, a call back, or a mute*/
			{
				notification = TerminalSupportSoftwareResources.Properties.Resources.Channel_IsAScanGroupMemberHenceTheProfileCannotBeChangedToTerminalRepeater;
				tier.Messenger.Notify(notification, NotifyStyle.Error, channelId, channelLabel);
                return false;
            }

			//check if the new profile in the channel is ready for trunking.
			if (newTypeOfProfile == (int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_TRUNKING)
			{
				//If the channel is part of trunking zone then we are already on a trunking profile
				//In that case there is no need to check scan_groups and failsoft type profile.
				if (!isTrunkingChannelInAnyZone)
				{
					//Check if the channel is part of a scanGroup.
					if (!TierSupportHelpers.Support(tier).ScanGroups.ValidateTrunkedProfileChange(tier, zoneNumber, channelId, changingToTrunked: true))
					{
						// A veto from ValidateTrunkedProfileChange ends the change without a
						// notification from this method.
						return false;
					}
				}

				//check if this channel is in a failsoft.
				if (TierSupportHelpers.Support(tier).TalkGroups.IsFailsoftChannel(tier, zoneNumber, channelId))
				{
					// The failsoft check runs on every change to trunking, including when the
					// channel is already in a trunking zone.
					notification = TerminalSupportSoftwareResources.Properties.Resources.Channel_IsUsedAsAFailsoftChannelHenceTheProfileCannotBeChangedToTrunking;
					tier.Messenger.Notify(notification, NotifyStyle.Error, channelId, channelLabel);
                    return false;
                }
			}
			else if (isTrunkingChannelInAnyZone && newTypeOfProfile != (int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_TRUNKING) //Was the channel previously used in a trunking profile?
			{
				// When the channel leaves trunking, the scan group check runs with
				// changingToTrunked false, the reverse of the branch above.
				if (!TierSupportHelpers.Support(tier).ScanGroups.ValidateTrunkedProfileChange(tier, zoneNumber, channelId, changingToTrunked: false))
				{
					return false;
				}
			}

			// Reached only when no rule vetoed the change. CurrentNetworkNr is written through the
			// provider using the looked-up profile record before success is reported.
			provider.get_Field("CurrentNetworkNr").set_ValueLong(1, profileItem);
			return true;
		}

		/// <summary>
		/// Sorts each profile-bearing item by its own ID field so that its records follow ID order.
		/// The two arrays are parallel: the field at index i sorts the item at index i, so any new
		/// entry must go into both at the same position. For example, DTMF_NETWORK_PRESET at index
		/// 1 sorts by DTMFNetworkPresetSeqSigSysID at index 1.
		/// </summary>
		public virtual void SortItemsbyNetworkId(ITier tier)
		{
			var itemsArray = new[]
			{
				dsdbm_items_main.DTMF_NETWORK,
				dsdbm_items_main.DTMF_NETWORK_PRESET,
				dsdbm_items_main.DTMF_NETWORK_AUTO_ANSWER_BACK,
				dsdbm_items_main.DTMF_NETWORK_AUTO_ANSWER_BACK_PRELIST,
				dsdbm_items_main.DSDBM_MDC1200_NETWORK,
				dsdbm_items_main.DSDBM_MDC1200_NETWORK_PRESET,
				dsdbm_items_main.DSDBM_NETWORK_APCO16,
				dsdbm_items_main.DSDBM_APCO_TRUNKED,
				dsdbm_items_main.T99_NETWORK,
				dsdbm_items_main.DSDBM_APCO_REPEATER,
			};

			// The three DTMF preset and auto answer back items share the preset sequence ID field,
			// so that name appears three times.
			var itemArrayFields = new[]
			{
				cpdtfv_fieldname.DTMFNetworkSigSystemID,
				cpdtfv_fieldname.DTMFNetworkPresetSeqSigSysID,
				cpdtfv_fieldname.DTMFNetworkPresetSeqSigSysID,
				cpdtfv_fieldname.DTMFNetworkPresetSeqSigSysID,
				cpdtfv_fieldname.DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID,
				cpdtfv_fieldname.DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID,
				cpdtfv_fieldname.DSDBM_NETWORK_APCO_PROFILE_ID,
				cpdtfv_fieldname.DSDBM_APCO_TRUNKED_PROFILE_ID,
				cpdtfv_fieldname.T99NetworkID,
				cpdtfv_fieldname.DSDBM_APCO_REPEATER_PROFILE_ID
			};
			// When channel IDs are kept per profile, the generic FG conv list and multi-mode DMR
			// conv items also sort by DSDBM_CHANNEL_PROFILE_ID. Both arrays grow by two so they
			// stay aligned.
			if (TierSupportHelpers.Support(tier).ChannelIdLists.ChannelIdsPerProfile(tier.CurrentProvider))
			{
				itemsArray = itemsArray.Concat(new[] { dsdbm_items_main.DSDBM_GENERIC_FGCONV_LIST, dsdbm_items_main.DSDBM_MULTI_MODE_DMR_CONV }).ToArray();
				itemArrayFields = itemArrayFields.Concat(new[] { cpdtfv_fieldname.DSDBM_CHANNEL_PROFILE_ID, cpdtfv_fieldname.DSDBM_CHANNEL_PROFILE_ID }).ToArray();
			}

			//Sort items.
			for (var itemsArrayIndex = 0; itemsArrayIndex <= itemsArray.Length - 1; itemsArrayIndex++)
			{
				// ToString on the field enum yields the member name, which serves as the field
				// name for sorting.
				tier.CurrentProvider.Items[(int)itemsArray[itemsArrayIndex]].SortValuesByField(itemArrayFields[itemsArrayIndex].ToString());
			}

			// The Phase 2 trunked item may be missing from the provider, so it is sorted only when
			// it exists.
			if (tier.CurrentProvider.Items.Exists((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_PHASE2))
			{
				tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_PHASE2].SortValuesByField(cpdtfv_fieldname.DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID.ToString());
			}
		}

		//workflow responding to a button "Copy Id To All Profiles".
		public void OnCopyIdToAllProfiles(ITier tier, int currentRecordNumber)
		{
			// Check any trunked networks aren't using anti-cloning (GIISS06-3097) 
			foreach (var trunkedNetworkRecordNumber in TierSupportHelpers.Support(tier).TrunkedNetwork.GetTrunkedNetworkRecords(tier.CurrentProvider))
			{
				// Any trunked network with anti-cloning set to 1 blocks the whole copy before any
				// confirmation is asked or any value changes.
				if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED].Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(trunkedNetworkRecordNumber) == 1)
				{
					tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.AnticloningIsEnabledForAtLeastOneTrunkingProfileYouCannotUseTheCopyToAllProfilesOptionIfAnticloningI, NotifyStyle.Information);
					return;
				}
			}

			// The current record's dynamic alias must pass IsDynamicAliasValid before it can be
			// copied to the other profiles.
			var isValidation = IsDynamicAliasValid(tier, currentRecordNumber);
			if (!isValidation.Successful)
			{
				tier.Messenger.Notify(isValidation.ErrorMessage, NotifyStyle.Information);
				return;
			}

			// The source values are read once from the current record, and every updated record
			// receives these same values.
			var apcoItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16];
			var currentDynamicAliasEnableValue = apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.ToString()].get_ValueLong(currentRecordNumber);
			var currentDynamicAliasValue = apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.ToString()].get_ValueString(currentRecordNumber);
			var unitIdField = apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_UNIT_ID.ToString()];
			var newUnitId = unitIdField.get_ValueLong(currentRecordNumber);
			// The hex form of the unit ID, built by CommonGlobals.ToHex with width 6, is later
			// written to the hex and GPS identity fields.
			var newUnitIdHex = CommonGlobals.ToHex(newUnitId, 6);
			string message;
			// The confirmation text mentions the dynamic alias only when it is enabled on the
			// source record.
			if (currentDynamicAliasEnableValue == 0)
			{
				message = string.Format(TerminalSupportSoftwareResources.Properties.Resources.ThisWillSetTheP25RadioIdOnAllChannelProfilesTo_Tk0_Continue, newUnitId);
            }
            else
            {
                message = string.Format(TerminalSupportSoftwareResources.Properties.Resources.ThisWillSetTheP25RadioIdTo_Tk0_AndTheDynamicAliasValueTo_Tk1_OnAllChannelProfilesContinue, newUnitId, currentDynamicAliasValue);
            }

			// Nothing is written unless the user answers Yes.
			if (tier.Messenger.Notify(message, NotifyStyle.Confirmation) == NotifyResult.Yes)
			{
				var atLeastOneProfileWithDynamicAliasEnableSetSkipped = false;
				try
				{
					// User events stay disabled during the bulk update, and the finally block
					// turns them back on even if a write throws.
					tier.Messenger.RaiseDisableUserEvents(status: true);
					var badUnitIdProfiles = new List<string>();
					// Records run from 1 to RecordCount and include the source record, which
					// simply gets its own values written again.
					for (var recordNumber = 1; recordNumber <= unitIdField.RecordCount; ++recordNumber)
					{
						// Restrict to trunking keys (GIISS06-3097)
						if (!IsValidUnitIdForRecord(tier, recordNumber, newUnitId))
						{
							// As there may already be some badUnitIdProfiles, need to check the current setting
							if (newUnitId != unitIdField.get_ValueLong(recordNumber))
							{
								// A blocked profile is listed only when its stored ID differs from
								// the new one, so a record that already holds the new ID is not
								// reported. The list shows the profile's service-kit name from
								// DSDBM_NETWORKS.
								var networkItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
								badUnitIdProfiles.Add(networkItem.Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"].get_ValueString(recordNumber));
							}
                            // A blocked record is skipped completely, so its dynamic alias, hex
                            // and GPS fields are left as they were.
                            continue;
                        }

                        unitIdField.set_ValueLong(recordNumber, newUnitId);

						// Dynamic alias settings are copied only to profiles that are not analog,
						// trunked, repeater or multi-mode DMR conv. For the excluded types, a skip
						// is flagged only when the source has dynamic alias enabled, so the user
						// is told once after the loop.
						if (!IsProfileAnalog(tier.CurrentProvider, recordNumber)
								&& !IsProfileTrunked(tier.CurrentProvider, recordNumber)
								&& !IsProfileRepeater(tier.CurrentProvider, recordNumber)
								&& !IsProfileMultiModeDMRConv(tier.CurrentProvider, recordNumber))
						{
							apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.ToString()].set_ValueLong(recordNumber, currentDynamicAliasEnableValue);
							apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.ToString()].set_ValueString(recordNumber, currentDynamicAliasValue);
						}
						else if (!currentDynamicAliasEnableValue.Equals(0))
						{
							atLeastOneProfileWithDynamicAliasEnableSetSkipped = true;
                        }
                        // The hex unit ID is written to every updated record, whatever its profile
                        // type.
                        apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_UNIT_ID_HEX.ToString()].set_ValueString(recordNumber, newUnitIdHex);
						// The GPS data identity follows the unit ID on every updated record except
						// those whose modulation type value is 1.
						if (apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_MODULATION_TYPE.ToString()].get_ValueLong(recordNumber) != 1)
                        {
                            apcoItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY.ToString()].set_ValueString(recordNumber, newUnitIdHex);
                        }
                    }

					// A single message covers all skipped profiles and is raised only after the
					// loop ends.
					if (atLeastOneProfileWithDynamicAliasEnableSetSkipped)
					{
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.DynamicAliasCanNotBeSetForTrunkedOrAnalogProfiles, NotifyStyle.Information);
                    }

					// Blocked profiles are shown together in one to-do list after the update.
					if (badUnitIdProfiles.Any())
					{
						tier.Messenger.ShowTodoList(TerminalSupportSoftwareResources.Properties.Resources.TheFollowingProfilesCouldNotBeUpdatedDueToTaskRestrictions, badUnitIdProfiles, true);
                    }
				}
				finally
				{
					tier.Messenger.RaiseDisableUserEvents(status: false);
				}
			}
		}

		/// <summary>
		/// Returns true when the unit ID may be written: the profile is not trunked, or its
		/// trunking key is not restricted, or the restrictions allow newValue for
		/// DSDBM_NETWORK_APCO_UNIT_ID. Because of short-circuit evaluation, the restriction lookup
		/// runs only for trunked profiles with a restricted key.
		/// </summary>
		internal virtual bool IsValidUnitIdForRecord(ITier tier, int recordNumber, int newValue)
		{
			return !TierSupportHelpers.Support(tier).TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber)
					|| TierSupportHelpers.Support(tier).TrunkedNetwork.GetTrunkingKeyType(tier.CurrentProvider, recordNumber) != dsdbm_trunkingKey_t.dsdbm_RESTRICTED_KEY
					|| IsValueAllowedByTrunkingRestrictions(tier, cpdtfv_fieldname.DSDBM_NETWORK_APCO_UNIT_ID.ToString(), newValue, recordNumber);
		}

		/// <summary>
		/// At the end - as a final validation - ensure that all analog (not compander set as well) profiles have Dynamic Alias Enable set to false so to prevent pass evaluation of
		/// last attempt.
		/// </summary>
		/// <param name="tier">Tier object.</param>
		public void FinalValidateDynamicAliasSetNotEnabledOnAnalogProfiles(ITier tier)
		{
			var networksItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16];
			// Multi-mode DMR conv profiles are excluded even when IsProfileAnalog reports them as
			// analog, so their alias settings stay unchanged.
			foreach (var record in networksItem.RecordNumbers.Where(networkRecord => IsProfileAnalog(tier.CurrentProvider, networkRecord) && !IsProfileMultiModeDMRConv(tier.CurrentProvider, networkRecord)))
			{
				// ResetToDefault restores the enable flag's schema default instead of writing a
				// fixed value.
				networksItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.ToString()].ResetToDefault(record);
				networksItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.ToString()].set_ValueString(record, string.Empty);
			}
		}

		/// <summary>
		/// Check if all network profiles have the same p25 radio id.
		/// If mismatch is detected prompt the user for confirmation.
		/// </summary>
		/// <param name="tier">Tier object</param>
		public bool FinalValidateAllP25RadioIDsIdentical(ITier tier)
		{
			// Only Phase II, FDMA, trunking and repeater profiles take part. Profiles with other
			// modulation types are not compared.
			var modulationValuesForValidation = new[] { (int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_PHASE_II,
				(int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_FDMA, (int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_TRUNKING,
				(int)cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_REPEATER};
			int[] recNrs = null;
			var provider = tier.CurrentProvider;
			var networkItem = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16];
			// With zero or one record there is nothing to compare, so the check passes.
			if (networkItem.RecordCount > 1)
			{
				// GetMatchingValuesListLong fills recNrs with the matching records, and the
				// comparison runs only when it reports a match.
				if (networkItem.GetMatchingValuesListLong(cpdtfv_fieldname.DSDBM_NETWORK_MODULATION_TYPE.ToString(), modulationValuesForValidation, ref recNrs))
				{
					// The first matching record's ID is the reference. For example, IDs 100, 100,
					// 250 pass the second record and stop at the third to ask the user.
					var radioID = provider.get_Field(cpdtfv_fieldname.DSDBM_NETWORK_APCO_UNIT_ID.ToString()).get_ValueLong(recNrs[0]);
					for (var nPos = 1; nPos <= recNrs.Length - 1; nPos++)
					{
						if (provider.get_Field(cpdtfv_fieldname.DSDBM_NETWORK_APCO_UNIT_ID.ToString()).get_ValueLong(recNrs[nPos]) != radioID)
						{
							// The first mismatch prompts the user once. Answering Yes accepts the
							// differing IDs and returns true; any other answer returns false.
							var prompt = tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.NotAllP25RadioIdsAreTheSame, NotifyStyle.Confirmation);
							return (prompt == NotifyResult.Yes);
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Decides whether a trunked profile may be programmed under its trunking key. An
		/// unrestricted key always passes, and a disabled key or a key not connected for the
		/// profile fails. Otherwise the unit ID and every talkgroup ID in the profile's talkgroup
		/// set must be allowed by the trunking restrictions.
		/// </summary>
		public virtual bool TrunkedProfileHasValidKeyForProgramming(ITier tier, int recordNumber)
		{
			var provider = tier.CurrentProvider;
			// The key type comes from the typed Torso view of the trunked setup, indexed by the
			// same record number as the network.
			var keyType = provider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNumber].DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE;
			if (keyType == dsdbm_trunkingKey_t.dsdbm_UNRESTRICTED_KEY)
			{
				return true;
			}

			if (keyType == dsdbm_trunkingKey_t.dsdbm_DISABLED_KEY || !IsTrunkingKeyConnectedForProfile(tier, recordNumber))
			{
				return false;
			}
			var newUnitId = provider.get_Field("DSDBM_NETWORK_APCO_UNIT_ID").get_ValueLong(recordNumber);
			if (!IsValueAllowedByTrunkingRestrictions(tier, "DSDBM_NETWORK_APCO_UNIT_ID", newUnitId, recordNumber))
			{
				return false;
			}
			// The talkgroup set ID links the profile to rows of the talkgroup member set. Each
			// matching row's talkgroup ID is checked, and the first one that is not allowed fails
			// the profile. An empty set passes.
			var talkgroupSetId = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].get_ValueLong(recordNumber);
			foreach (var talkgroupMemberSetProfileRecordNumber in provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].Fields["DSDBM_TALKGROUP_MEMBER_SET_ID"].FindMatchesLong(talkgroupSetId))
			{
				var talkgroupId = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET].Fields["DSDBM_TALKGROUP_ID"].get_ValueLong(talkgroupMemberSetProfileRecordNumber);
				if (!IsValueAllowedByTrunkingRestrictions(tier, "DSDBM_TALKGROUP_ID", talkgroupId, recordNumber))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Lazily yields the network IDs, not the record numbers, of trunking profiles that fail
		/// TrunkedProfileHasValidKeyForProgramming. The checks run again each time the sequence is
		/// enumerated.
		/// </summary>
		public IEnumerable<int> GetTrunkingProfilesWithoutValidProgrammingKey(ITier tier)
		{
			var networks = tier.CurrentProvider.Torso().DSDBM_NETWORKS;
			// Record numbers from the APCO network rows index DSDBM_NETWORKS to fetch the ID, so
			// the two items must share the same record numbering.
			return tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK
				.Where(n => n.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.dsdbm_NETWORK_MODULATION_TYPE_TRUNKING)
				.Where(row => !TrunkedProfileHasValidKeyForProgramming(tier, row.RecordNumber))
				.Select(row => networks[row.RecordNumber].DSDBM_NETWORK_ID);
		}

		/// <summary>
		/// A profile that lacks a valid key is still accepted if its protected trunking settings
		/// match the radio's. Each profile ID is mapped to its record and compared with
		/// CheckProtectedTrunkingFieldsAreIdentical, and every mismatch becomes one to-do entry. If
		/// there is any entry, the method shows the list, notifies the user and returns false.
		/// </summary>
		public virtual bool CheckTrunkingProfilesHaveValidKeyOrAreIdenticalToRadio(IProvider provider, IEnumerable<int> profileIdsWithoutKey, IDictionary<int, IDbItem> radioItems)
		{
			var bads = new List<string>();
			foreach (var profileId in profileIdsWithoutKey)
			{
				var networkItem = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
				// NetworkPointer holds the profile ID when the networks item has that field;
				// otherwise DSDBM_NETWORK_ID is used.
				var networkPointerFieldName = networkItem.Fields.Exists("NetworkPointer") ? "NetworkPointer" : "DSDBM_NETWORK_ID";
				var profileItemId = networkItem[networkPointerFieldName].FindLong(profileId);
				var isValidation = CheckProtectedTrunkingFieldsAreIdentical(provider, profileItemId, radioItems);
				if (!isValidation.Successful)
				{
					var protectedTrunkingFieldDetails = new StringBuilder();
					// Each entry names the profile, gives a heading, leaves a blank line and then
					// lists the detected changes.
					protectedTrunkingFieldDetails.AppendLine(string.Format(TerminalSupportSoftwareResources.Properties.Resources.ThereIsNoKeyAttachedWhichAllowsProfile_Tk0_ToBeChanged, profileId));
					protectedTrunkingFieldDetails.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.TheFollowingChangesHaveBeenDetected);
					protectedTrunkingFieldDetails.AppendLine();
					protectedTrunkingFieldDetails.Append(isValidation.ErrorMessage);
					bads.Add(protectedTrunkingFieldDetails.ToString());
				}
			}

			if (!bads.IsEmpty())
			{
				provider.Messenger.ShowTodoList(TerminalSupportSoftwareResources.Properties.Resources.ToAddNewOrModifyExistingTrunkingProfilesOnTheRadioAValidTrunkingKeyMustBeAttached, bads, false);
				provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotProgramRadioDueToTaskRestrictions, NotifyStyle.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Compares one provider profile with the same profile on the radio, which is found by its
		/// network pointer or ID value in the radio's networks item. A missing radio profile or a
		/// different modulation type fails at once. Otherwise all differences in protected fields,
		/// control channels, channel IDs, roamable systems and talkgroup sets are gathered into one
		/// message, and success is returned only when that message is empty.
		/// </summary>
		public virtual ValidationResult CheckProtectedTrunkingFieldsAreIdentical(IProvider provider, int recordNumber, IDictionary<int, IDbItem> radioItems)
		{
			var messenger = provider.Messenger;
			var sb = new StringBuilder();
			var networksItem = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
			var apcoNetworksItem = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16];
			var protectedItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED];
			var talkGroupMemberSetItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];
			var controlChannelsItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];
			var receiveGroupListChannelsItem = provider.Items[(int)dsdbm_items_main.DSDBM_GENERIC_FGCONV_LIST];
			// The Phase 2 and roaming items may be missing from the provider and then stay null.
			// Checks on a null provider item are skipped below.
			IDbItem phase2ProfilesItem = null;
			if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_PHASE2))
			{
				phase2ProfilesItem = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_PHASE2];
			}
			// The radio's own item set picks the roaming item for both sides:
			// DSDBM_APCO_TRUNKED_ROAMING when the radio has it, otherwise the roaming suite item.
			var isPayloadAbove75 = radioItems.ContainsKey((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING);
			IDbItem roamingProfilesItem = null;
			if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING))
			{
				roamingProfilesItem = isPayloadAbove75 ? provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING] : provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING_SUITE];
			}

			var radioNetworksItem = radioItems[(int)dsdbm_items_main.DSDBM_NETWORKS];
			var radioApcoNetworksItem = radioItems[(int)dsdbm_items_main.DSDBM_NETWORK_APCO16];
			var radioProtectedItem = radioItems[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED];
			var radioTalkGroupMemberSetItem = radioItems[(int)dsdbm_items_main.DSDBM_TALKGROUP_MEMBER_SET];
			var radioControlChannelsItem = radioItems[(int)dsdbm_items_main.DSDBM_APCO_CONTROL_CHANNEL_LIST];
			var radioReceiveGroupListChannelsItem = radioItems[(int)dsdbm_items_main.DSDBM_GENERIC_FGCONV_LIST];
			var radioPhase2ProfilesItem = radioItems[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_PHASE2];
			var radioRoamingProfilesItem = isPayloadAbove75 ? radioItems[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING] : radioItems[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED_ROAMING_SUITE];
			var networkPointerFieldName = networksItem.Fields.Exists("NetworkPointer") ? "NetworkPointer" : "DSDBM_NETWORK_ID";
			var xpaNetworkId = networksItem.Fields[networkPointerFieldName].get_ValueLong(recordNumber);
			// FindLong returns a value below 1 when no radio record holds this ID, and validation
			// then ends with a failure.
			var radioProfileRecordNumber = radioNetworksItem.Fields[networkPointerFieldName].FindLong(xpaNetworkId);
			if (radioProfileRecordNumber < 1)
			{
				return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.ChannelProfile_Tk0_DoesNotExistOnRadio, xpaNetworkId);
			}
			// A mismatch in modulation type ends the check at once, before any field is compared.
			if (apcoNetworksItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_MODULATION_TYPE.ToString()].get_ValueLong(recordNumber) != radioApcoNetworksItem.Fields[cpdtfv_fieldname.DSDBM_NETWORK_MODULATION_TYPE.ToString()].get_ValueLong(radioProfileRecordNumber))
			{
				return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.Profile_Tk0_InXpaIsTrunkedButProfile_Tk0_InRadioIsNot, xpaNetworkId);
			}

			// Lists the fields that must match the radio. A HandleFieldMove entry uses
			// newFieldName in the first item when that field exists, and otherwise oldFieldName in
			// the second item, on both sides alike.
			var protectedFields = new[]
			{
				new ProtectedTrunkingField(apcoNetworksItem, radioApcoNetworksItem, "DSDBM_NETWORK_APCO_UNIT_ID"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HOME_SYS_ID"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HOME_WACN_ID"),
				HandleFieldMove(protectedItem, protectedItem, radioProtectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_ROAMING_ENABLED", "DSDBM_APCO_TRUNKED_ROAMING_TYPE"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_POWER_LEVEL"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_MODULATION_TYPE"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_ANTI_CLONING_ENABLED"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_SITE_ALIAS"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_PERIOD"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_THRESHOLD"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH"),
				HandleFieldMove(networksItem, apcoNetworksItem, radioNetworksItem, radioApcoNetworksItem, "DSDBM_NETWORK_PHONE_CALL", "DSDBM_NETWORK_APCO_PHONE_CALL"),
				HandleFieldMove(networksItem, apcoNetworksItem, radioNetworksItem, radioApcoNetworksItem, "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE", "DSDBM_NETWORK_APCO_PHONE_CALL_OVERDIAL_ENABLE"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE"),
				new ProtectedTrunkingField(protectedItem, radioProtectedItem, "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE"),
				new ProtectedTrunkingField(phase2ProfilesItem, radioPhase2ProfilesItem, "DSDBM_APCO_TRUNKED_PHASE2_OPERATION"),
				new ProtectedTrunkingField(phase2ProfilesItem, radioPhase2ProfilesItem, "DSDBM_APCO_TRUNKED_PHASE2_INVALID_SACCH_BURST_LIMIT")
			};
			foreach (var field in protectedFields)
			{
				var xpaItem = field.XpaItem;
				var radioItem = field.RadioItem;
				var fieldName = field.FieldName;
				// A field is skipped when its provider item is null or lacks the field; with no
				// Phase 2 item, for example, both Phase 2 entries are ignored. Values are compared
				// as longs at the provider record and at the matched radio record.
				if (xpaItem != null && xpaItem.Fields.Exists(fieldName) && xpaItem.Fields[fieldName].get_ValueLong(recordNumber) != radioItem.Fields[fieldName].get_ValueLong(radioProfileRecordNumber))
				{
					// The label for the message is looked up from the entry's LatestUiid, not from
					// the compared field name.
					var fieldLable = messenger.GetFieldLabel(field.LatestUiid);
					sb.AppendLine(string.Format(TerminalSupportSoftwareResources.Properties.Resources.Field_Tk0_HasBeenChanged, fieldLable));
				}
			}

			// The control channel set ID defaults to the profile's network ID, and the dedicated
			// list ID field overrides it when the trunked item has that field.
			var controlChannelSetId = xpaNetworkId;
			if (protectedItem.Fields.Exists("DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID"))
			{
				controlChannelSetId = protectedItem.Fields["DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID"].get_ValueLong(recordNumber);
			}
			var controlChannelValidation = CheckControlChannelItemsAreIdentical(controlChannelsItem, radioControlChannelsItem, controlChannelSetId, (string uiid) => messenger.GetFieldLabel(uiid));
			if (!controlChannelValidation.Successful)
			{
				sb.AppendLine(controlChannelValidation.ErrorMessage);
			}

			// The channel ID list follows the same rule: the network ID by default, or the
			// dedicated list ID field when present.
			var channelIdListId = xpaNetworkId;
			if (protectedItem.Fields.Exists("DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID"))
			{
				channelIdListId = protectedItem.Fields["DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID"].get_ValueLong(recordNumber);
			}
			var channelIdValidation = CheckChannelIdItemsAreIdentical(receiveGroupListChannelsItem, radioReceiveGroupListChannelsItem, channelIdListId, (string uiid) => messenger.GetFieldLabel(uiid));
			if (!channelIdValidation.Successful)
			{
				sb.AppendLine(channelIdValidation.ErrorMessage);
			}

			// Roamable systems are compared only when the provider has a roaming item.
			if (roamingProfilesItem != null)
			{
				var roamableSystemsIdValidation = CheckRoamableSystemsAreIdentical(roamingProfilesItem, radioRoamingProfilesItem, xpaNetworkId, (string uiid) => messenger.GetFieldLabel(uiid));
				if (!roamableSystemsIdValidation.Successful)
				{
					sb.AppendLine(roamableSystemsIdValidation.ErrorMessage);
				}
			}

			// Each side resolves its own talkgroup set ID, so the sets are compared by their
			// members even when the set IDs differ.
			var talkGroupSetId = GetTalkgroupSetId(networksItem, apcoNetworksItem, recordNumber);
			var radioTalkGroupSetId = GetTalkgroupSetId(radioNetworksItem, radioApcoNetworksItem, radioProfileRecordNumber);
			var validateTalkgroupSetId = CheckTalkgroupSetsAreIdentical(talkGroupMemberSetItem, talkGroupSetId, radioTalkGroupMemberSetItem, radioTalkGroupSetId);
			if (!validateTalkgroupSetId.Successful)
			{
				sb.AppendLine(validateTalkgroupSetId.ErrorMessage);
			}

			// Trailing line breaks are trimmed, so a run where every check passes leaves an empty
			// message and returns success.
			var message = sb.ToString().TrimEnd();
			if (!string.IsNullOrEmpty(message))
			{
				return ValidationResult.Failure(message);
			}
			return ValidationResult.Success();
		}

		/// <summary>
		/// Chooses where a relocated field is compared. If the provider's new item has
		/// newFieldName, that item and the radio's new item are used. Otherwise the old items and
		/// oldFieldName are used, with newFieldName passed along as well.
		/// </summary>
		private static ProtectedTrunkingField HandleFieldMove(IDbItem newItem, IDbItem oldItem, IDbItem radioNewItem, IDbItem radioOldItem, string newFieldName, string oldFieldName)
		{
			if (newItem.Fields.Exists(newFieldName))
			{
				return new ProtectedTrunkingField(newItem, radioNewItem, newFieldName);
			}
			else
			{
				return new ProtectedTrunkingField(oldItem, radioOldItem, oldFieldName, newFieldName);
			}
		}

		/// <summary>
		/// Reads the talkgroup set ID from the networks item when it has the field, and otherwise
		/// from the APCO network item.
		/// </summary>
		private int GetTalkgroupSetId(IDbItem networks, IDbItem apcoNetwork, int recordNumber)
		{
			if (networks.Fields.Exists("DSDBM_NETWORK_TALKGROUP_SET_ID"))
			{
				return networks.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].get_ValueLong(recordNumber);
			}
			return apcoNetwork.Fields["DSDBM_NETWORK_APCO_TALKGROUP_SET_ID"].get_ValueLong(recordNumber);
		}

		/// <summary>
		/// Compares the member talkgroup IDs of two sets as sets. It lists IDs found only on the
		/// radio, then IDs found only in the provider, each group followed by a blank line. Order
		/// and duplicates do not matter because Except yields distinct values. For example,
		/// provider {1,2,3} against radio {2,3,4} reports 4 as radio-only and 1 as provider-only.
		/// </summary>
		public virtual ValidationResult CheckTalkgroupSetsAreIdentical(IDbItem xpaTalkgroupItem, int xpaTalkgroupSetId, IDbItem radioTalkgroupItem, int radioTalkgroupSetId)
		{
			var xpaIds = GetTalkgroupMemberIds(xpaTalkgroupItem, xpaTalkgroupSetId);
			var radioIds = GetTalkgroupMemberIds(radioTalkgroupItem, radioTalkgroupSetId);
			var inRadioOnly = radioIds.Except(xpaIds);
			var inXpaOnly = xpaIds.Except(radioIds);
			var sb = new StringBuilder();
			if (!inRadioOnly.IsEmpty())
			{
				sb.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.TheFollowingTalkgroupIdsExistInRadioButNotInXpa);
				foreach (var id in inRadioOnly)
					sb.AppendLine(id.ToString());
				sb.AppendLine();
			}
			if (!inXpaOnly.IsEmpty())
			{
				sb.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.TheFollowingTalkgroupIdsExistInXpaButNotInRadio);
				foreach (var id in inXpaOnly)
					sb.AppendLine(id.ToString());
				sb.AppendLine();
			}
			var message = sb.ToString();
			if (!message.IsEmpty())
			{
				return ValidationResult.Failure(message);
			}
			return ValidationResult.Success();
		}
	}
}
