namespace Tiers.Tx9100
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;
    using Garteno.Utilities;

    using TerminalSupportSoftwareResources.Properties;

    using Types;

    using XpaCore;

    using ItemType = Garteno.DataSchema.dsdbm_items_main;
    using Result = Types.Result;

    // @DEVELOPER-INTERFACE-SUPPORT
    // To create virtual UIDP fields in memory which exist only in the tack,
    // but will not be written to the radio - see the following XPA documentation:
    // "XML Programming Architecture (XPA) 3.0 Tiers and Equipment Support Code Reference"
    //      section "Creating and Managing Virtual User Interface Data Presentation Fields"

    /// <summary>
    /// TI_MA contains the TSS that supports the TX9100 Virtual UIDP XML file.
    /// </summary>
    public class P25Trunked : P25TrunkedBase
    {
        /// <summary>
        /// Quick access menu value that selects the phone call action.
        /// </summary>
        private const int QuickAccessMenuPhoneCall = 15;

        /// <summary>
        /// Soft key access menu value that selects the phone call action.
        /// </summary>
        private const int LskAccessMenuPhoneCall = 16;

        /// <summary>
        /// This function is called by XPA before it returns data from the "TrunkedProfiles" tab to the view.
        /// <para>This method can be used to add conversions for virtual UIDP fields.</para>
        /// </summary>
        /// <param name="provider">Provides access to DBItem objects providing the current radio's data.</param>
        /// <param name="recordNumber">The record number of the selected record.</param>
        public void DisplayVirtualFields(IProvider provider, int recordNumber)
        {
            // Copies the stored system and WACN IDs into their hex display fields, so the view
            // edits the hex strings while the radio data keeps the integers.
            IDbItem apcoTrunked = provider.Items[(int)ItemType.P25Trunked];
            string valueAsHexString = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID"].ValueAsHexString(recordNumber);
            apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber, valueAsHexString);

            // The WACN is converted the same way as the system ID, so both display fields always
            // match the stored values when the tab is shown.
            valueAsHexString = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID"].ValueAsHexString(recordNumber);
            apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber, valueAsHexString);
        }

        /// <inheritdoc />
        public void SaveVirtualFields(IProvider provider, int recordNumber)
        {
            // This is the reverse of DisplayVirtualFields: the hex strings the user edited are
            // parsed back into the integer fields that are written to the radio.
            IDbItem apcoTrunked = provider.Items[(int)ItemType.P25Trunked];

            // The value of HexToInteger is stored without any range check here, so any limit on
            // the system ID has to be enforced before this point.
            apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID"].ValueLong(recordNumber, CommonGlobals.HexToInteger(apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber)));

            apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID"].ValueLong(recordNumber, CommonGlobals.HexToInteger(apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber)));
        }

        /// <summary>
        /// This method is called after the tier has finished reading from the radio.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        public void OnPostReadProcessing(ITier tier)
        {
            // Post-read check: every profile with modulation type 3 is checked against the
            // decrypted tamper string. If any check fails, all such profiles are replaced by empty
            // records.
            var networkNr = 0;
            var indexList = new int[] { };
            int profileId = 0;
            string scanSerialNo = string.Empty;
            string scanTag = string.Empty;
            var dummy = string.Empty;
            string message = string.Empty;
            int recordNr = 0;
            bool isRadioCloned = false;
            IProvider provider = tier.CurrentProvider;
            IDbItem virtualProtectedTrunkedProfile = provider.Items[(int)ItemType.VirtualProtectedTrunkedProfile];
            int virtualRecordNumber = 0;
            int providerSerialNo = provider.SerialNumber;

            // Copy serial number (calculate the string instead of the integer since 
            // the string length is needed during processing).
            scanSerialNo = providerSerialNo.ToString();
            IDbItem apcoTrunkedItem = provider.Items[(int)ItemType.P25Trunked];
            // When no profile has modulation type 3, or the serial string is empty, the else
            // branch treats the radio as passing and no per-profile check is run.
            if (provider.Items[(int)ItemType.APCONetwork].FindMatchesLong("DSDBM_NETWORK_MODULATION_TYPE", 3, ref indexList) && !string.IsNullOrEmpty(scanSerialNo))
            {
                // indexList holds the record numbers of the type 3 profiles, and the same index n
                // is used to read the trunked and network items. This relies on records lining up
                // one to one across those items.
                foreach (int n in indexList)
                {
                    // Check if this profile has anti-cloning enabled
                    string DSDBM_DATA_TAMPER_CHECK = apcoTrunkedItem.Fields["DSDBM_DATA_TAMPER_CHECK"].ValueString(n);
                    // Laid out the way PreWriteProcessAntiTamper builds it, the decrypted tag is
                    // the anti-cloning flag digit, then the serial number, then the key type
                    // digit. For example, flag 1, serial 12345678 and key type 2 give
                    // "1123456782".
                    scanTag = tier.Messenger.TEADecryptString(DSDBM_DATA_TAMPER_CHECK);
                    int keyType = 0;
                    // The stored tag "A" skips the key type test. Any other tag must end in a
                    // digit equal to the profile's key type, or the profile fails the check.
                    if (DSDBM_DATA_TAMPER_CHECK != "A" && (!int.TryParse(scanTag.Substring(scanTag.Length - 1, 1), out keyType) || keyType != apcoTrunkedItem.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].ValueLong(n)))
                    {
                        isRadioCloned = false;
                    }
                    else
                    {
                        // The first character is the anti-cloning flag written at pre-write time.
                        dummy = scanTag.Substring(0, 1);

                        // If this profile is an anti-cloned profile check that the radio serial number exists in the DSDBM_DATA_TAMPER_CHECK field
                        if (dummy == Convert.ToString(1))
                        {
                            // This only matches when the serial number has exactly 8 digits,
                            // because it compares the 8-character slice after the flag.
                            if (scanTag.Substring(1, 8) == scanSerialNo)
                            {
                                // If the data was serialized check that the anti cloning enable flag is set to enabled 
                                if (dummy == provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_ANTI_CLONING_ENABLED"].ValueLong(n).ToString())
                                {
                                    // Radio has been cloned and this is a protected profile so we need to save it in Virtual UIDP
                                    isRadioCloned = true;

                                    // Protected profiles that pass are recorded in the virtual
                                    // protected table, so later checks can see which shared lists
                                    // they own.
                                    virtualRecordNumber = virtualProtectedTrunkedProfile.AddRecord();

                                    virtualProtectedTrunkedProfile.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID"].ValueLong(virtualRecordNumber, provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].ValueLong(n));
                                    virtualProtectedTrunkedProfile.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID"].ValueLong(virtualRecordNumber, provider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].ValueLong(n));
                                    virtualProtectedTrunkedProfile.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID"].ValueLong(virtualRecordNumber, provider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_CALLID_SET_ID"].ValueLong(n));
                                    virtualProtectedTrunkedProfile.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID"].ValueLong(virtualRecordNumber, provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_SITE_LIST_ID"].ValueLong(n));
                                }
                                else
                                {
                                    // Hmm... this might actually be ok if the profile is being restored by the tool... But anyway it won't be needed in 
                                    // virtual UIDP so mark this radio as non anti-cloning
                                    isRadioCloned = false;
                                }
                            }
                            else
                            {
                                isRadioCloned = false;
                            }
                        }
                        else
                        {
                            // A flag other than 1 means the profile is not locked to a radio, so
                            // it passes without a serial check.
                            isRadioCloned = true; // No locking enabled so no serial number check required
                        }
                    }

                    // The loop stops at the first failing profile. Profiles after it are neither
                    // checked nor added to the virtual protected table.
                    if (!isRadioCloned)
                    {
                        // Abort... if we arrived here there was a problem with the tamper check or anticloning settings
                        // Cleanup any anticloning profiles because it is not expected that they behave properly from now
                        break;
                    }
                }
            }
            else
            {
                // The same flag is set for "nothing to check", so the code below only runs after a
                // real failure.
                isRadioCloned = true; // No anticloning profiles defined so no checking is required
            }

            if (!isRadioCloned)
            {
                // The user is told once, and then every type 3 profile is reset whichever one
                // failed.
                message = Resources.AnticloningInformationIsNotValidOrCorrupttheLoadedDataShallNotBehaveAsExpected;
                tier.Messenger.Notify(message);

                if (provider.Items[(int)ItemType.APCONetwork].FindMatchesLong("DSDBM_NETWORK_MODULATION_TYPE", 3, ref indexList))
                {
                    var channelProfile = provider.Items[(int)ItemType.ChannelProfile];

                    // The result decides whether each profile also owns its own channel profile
                    // record, which must be reset along with it.
                    var uniqueChannelProfilesPerNetwork = TierSupportHelpers.Support(provider).ChannelIdLists.ChannelIdsPerProfile(provider);

                    foreach (int n in indexList)
                    {
                        // The network ID is used as the profile ID key for the trunked, phase 2
                        // and channel profile items, so all of them are reset for the same
                        // profile.
                        profileId = provider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_ID"].ValueLong(n);

                        // When the radio is in multinetwork/channelID per profile mode, the Channel Profile will be populated in the ChannelProfile tier
                        if (uniqueChannelProfilesPerNetwork)
                        {
                            // Each existing record for the profile is removed and a single default
                            // record with only the ID set is added, leaving one record per
                            // profile.
                            channelProfile.EmptyItemByFilterLong("DSDBM_CHANNEL_PROFILE_ID", profileId);
                            recordNr = channelProfile.AddRecord();
                            channelProfile.Fields["DSDBM_CHANNEL_PROFILE_ID"].ValueLong(recordNr, profileId);
                        }

                        // Create for all supported fields, a protected trunking record that we will delete restore later
                        provider.Items[(int)ItemType.P25Trunked].EmptyItemByFilterLong("DSDBM_APCO_TRUNKED_PROFILE_ID", profileId);
                        // AddRecord appends at the end, so the records are sorted by ID further
                        // down to restore the order that the record-number indexing relies on.
                        recordNr = provider.Items[(int)ItemType.P25Trunked].AddRecord();
                        provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].ValueLong(recordNr, profileId);

                        // The phase 2 item is optional in this data set, so every access to it is
                        // guarded by Exists.
                        if (provider.Items.Exists((int)ItemType.P25Trunked2))
                        {
                            provider.Items[(int)ItemType.P25Trunked2].EmptyItemByFilterLong("DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID", profileId);
                            recordNr = provider.Items[(int)ItemType.P25Trunked2].AddRecord();
                            provider.Items[(int)ItemType.P25Trunked2].Fields["DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID"].ValueLong(recordNr, profileId);
                        }
                    }

                    // Trunked record sorting
                    provider.Items[(int)ItemType.P25Trunked].SortValuesByField("DSDBM_APCO_TRUNKED_PROFILE_ID");
                    // The sort must come after every profile has been re-added. Sorting inside the
                    // loop would shift the record numbers that indexList refers to.
                    if (provider.Items.Exists((int)ItemType.P25Trunked2))
                    { 
                        provider.Items[(int)ItemType.P25Trunked2].SortValuesByField("DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID");
                    }
                    if (uniqueChannelProfilesPerNetwork)
                    {
                        channelProfile.SortValuesByField("DSDBM_CHANNEL_PROFILE_ID");
                    }
                }
            }

            // This runs whether or not the anti-cloning check passed, so the virtual display
            // fields are always filled after a read.
            var numberOfRecords = provider.Items[(int)ItemType.P25Trunked].RecordCount;
            for (int i = 1; i <= numberOfRecords; ++i)
            {
                // The stored channel is a zero-based channel record index, but record numbers
                // start at 1, so 1 is added. For example, stored 0 means channel record 1.
                // PreWriteProcessDynamicRegrouping subtracts the 1 again.
                if (provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].ValueLong(i) == 1)
                {
                    int channelRecord = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].ValueLong(i) + 1;

                    // Zone and channel number are shown as strings, so the view and the
                    // comparisons elsewhere use text values.
                    provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(i, provider.Items[(int)ItemType.Channel].Fields["ZoneID"].ValueLong(channelRecord).ToString());

                    provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(i, provider.Items[(int)ItemType.Channel].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecord).ToString());
                }

                // The announcement group is shown as 4 hex digits. For example, 26 shows as
                // "001A".
                var announcementGroupId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID"].ValueLong(i);
                provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX"].ValueString(i, CommonGlobals.ToHex(announcementGroupId, 4));
                // Zero is shown as blank, and on write an empty hex string is converted back by
                // HexToInteger in OnPrewriteProcessing.
                if (announcementGroupId == 0)
                {
                    // show empty string for a 0 value
                    provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX"].ValueString(i, string.Empty);
                }
            }

            TierSupportHelpers.Support(tier).ControlChannelLists.OnPostRead(tier);

            // After a read, the channel list view for the network that is currently selected is
            // refreshed.
            networkNr = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);
            this.OnChangeChannelProfile(tier, networkNr);
        }

        /// <summary>
        /// This method is called when a new trunked channel profile is selected
        /// and retrieves the virtual UIDP channels assigned to this trunked channel profile..
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        /// <param name="newProfileRecordNumber">Specifies the new trunked channel profile record selected.</param>
        public void OnChangeChannelProfile(ITier tier, int newProfileRecordNumber)
        {
            // The value used is the network ID at the given record, not the record number itself.
            var profileId = tier.CurrentProvider.Field("DSDBM_NETWORK_ID").ValueLong(newProfileRecordNumber);

            TierSupportHelpers.Support(tier).ChannelIdLists.GetVirtualTrunkedChannelIDListViewIfRequired(tier.CurrentProvider, profileId, true);
        }

        /// <summary>
        /// This function is called by XPA when the user deletes a trunked channel profile.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        /// <param name="recordNumber">The record number of the selected record.</param>
        /// <param name="profileId">ID number of the record to be deleted.
        /// </param>
        /// <returns><see langword="true"/> if the profile can be deleted; <see langword="false"/> otherwise.</returns>
        public bool OnDeleteChannelProfile(ITier tier, int recordNumber, int profileId)
        {
            IProvider provider = tier.CurrentProvider;

            // The channel IDs are cleared by profile ID before the records are removed, while the
            // profile still exists.
            TierSupportHelpers.Support(tier).ChannelIdLists.ClearTrunkedChannelIds(provider, profileId, true);

            // The phase 2 record is deleted by the same record number, which assumes the two items
            // keep their records aligned.
            provider.Items[(int)ItemType.P25Trunked].DeleteRecord(recordNumber);
            if (provider.Items.Exists((int)ItemType.P25Trunked2))
            { 
                provider.Items[(int)ItemType.P25Trunked2].DeleteRecord(recordNumber);
            }

            return true;
        }

        /// <summary>
        /// This function is called by XPA after
        /// (1) the user verifies that the data they have entered is valid, and
        /// (2) before XPA writes the data to the radio.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        public void OnPrewriteProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            DSDBM_APCO_NETWORK apcoNetwork = provider.Torso().DSDBM_APCO_NETWORK;
            var apcoTrunked = provider.Torso().DSDBM_APCO_TRUNKED_SETUP;

            var serialNumber = provider.SerialNumber.ToString();

            // The trunked setup and APCO network rows are paired by record number.
            foreach(DSDBM_APCO_TRUNKED_SETUPRow trunkedRecord in apcoTrunked)
            {
                DSDBM_APCO_NETWORKRow networkRecord = apcoNetwork[trunkedRecord.RecordNumber];
                bool isTrunkedProfile = networkRecord.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.Trunked;
                if (isTrunkedProfile)
                {
                    // The tamper tag is rebuilt from the current flag, serial number and key type
                    // only for trunked profiles, so the post-read check on the target radio
                    // matches it.
                    PreWriteProcessAntiTamper(tier.Messenger, serialNumber, trunkedRecord);
                    trunkedRecord.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID = CommonGlobals.HexToInteger(trunkedRecord.DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX);
                }

                // Dynamic regrouping and the KMF profile are handled for every profile.
                // Non-trunked profiles get regrouping forced off.
                PreWriteProcessDynamicRegrouping(provider, trunkedRecord, isTrunkedProfile);
                PreWriteProcessKmfProfileId(provider, networkRecord);
            }

            TierSupportHelpers.Support(tier).ControlChannelLists.OnPreWrite(tier.CurrentProvider);
        }

        private static void PreWriteProcessAntiTamper(IMessenger messenger, string serialNumber, DSDBM_APCO_TRUNKED_SETUPRow trunkedRecord)
        {
            var tamperCheck = messenger.TEADecryptString(trunkedRecord.DSDBM_DATA_TAMPER_CHECK);
            // The format here must stay in step with the parsing in OnPostReadProcessing: one flag
            // digit, then the serial number, then the key type digit as the last character.
            var expected = string.Format("{0:D}{1}{2:D}", trunkedRecord.DSDBM_ANTI_CLONING_ENABLED, serialNumber, trunkedRecord.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE);
            // The tag is only re-encrypted when its content differs, so an unchanged tag keeps its
            // existing stored bytes.
            if (tamperCheck != expected)
            {
                trunkedRecord.DSDBM_DATA_TAMPER_CHECK = messenger.TEAEncryptString(expected);
            }
        }

        private static void PreWriteProcessDynamicRegrouping(IProvider provider, DSDBM_APCO_TRUNKED_SETUPRow trunkedRecord, bool isTrunked)
        { 
            if (isTrunked)
            {
                var zone = trunkedRecord.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE;
                // An empty zone means regrouping is not used: it is turned off and the channel
                // index is reset to 0.
                if (string.IsNullOrEmpty(zone))
                {
                    trunkedRecord.DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE = dsdbm_enable_t.Off;
                    trunkedRecord.DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL = 0;
                    return;
                }

                var channel = trunkedRecord.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL;
                // When the zone is set but the channel is empty, neither branch runs and the
                // stored enable and channel values are left as they are.
                if (!string.IsNullOrEmpty(channel))
                {
                    trunkedRecord.DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE = dsdbm_enable_t.On;
                    // The zone and channel strings must parse as integers, or Convert.ToInt32
                    // throws.
                    var channelRecord = provider.Torso().DSDBM_CHANNEL.DbItem.FindMatch(
                        new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" },
                        new object[] { Convert.ToInt32(zone), Convert.ToInt32(channel) },
                        MatchType.Exact);
                    // The matched record number is stored as a zero-based index, which is the
                    // inverse of the +1 applied on read.
                    trunkedRecord.DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL = channelRecord - 1;
                    return;
                }
            }
            else
            {
                trunkedRecord.DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE = dsdbm_enable_t.Off;
                trunkedRecord.DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL = 0;
            }
        }

        private static void PreWriteProcessKmfProfileId(IProvider provider, DSDBM_APCO_NETWORKRow networkRecord)
        {
            var kmfProfileId = networkRecord.DSDBM_VIRTUAL_KMF_PROFILE_ID;
            // An empty KMF choice stores index 0 with OTAR off. GetKMFProfileID reads that pair
            // back as empty.
            if (string.IsNullOrEmpty(kmfProfileId))
            {
                networkRecord.DSDBM_NETWORK_APCO_KMF_PROFILE_ID = 0;
                networkRecord.DSDBM_NETWORK_APCO_OTAR_ENABLE = dsdbm_enable_t.Off;
                return;
            }

            // The KMF profile ID typed by the user is turned into a record number, and the record
            // number minus 1 is stored. For example, a profile found at record 2 is stored as 1.
            var recordNumber = provider.Torso().DSDBM_APCO_KMF_PROFILES.DSDBM_APCO_KMF_PROFILE_ID
                .FindLong(Convert.ToInt32(kmfProfileId));
            networkRecord.DSDBM_NETWORK_APCO_KMF_PROFILE_ID = recordNumber - 1;
            networkRecord.DSDBM_NETWORK_APCO_OTAR_ENABLE = dsdbm_enable_t.On;
        }

        /// <summary>
        /// This function is called by XPA when the user clicks the apply button, but before XPA verifies that
        /// any of the values are correct.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        /// <returns><see langword="true"/> if the form is valid; <see langword="false"/> otherwise.</returns>
        public bool ValidateForm(ITier tier)
        {
            // Only the network currently selected in the navigator is validated, and only when it is
            // a trunked profile: with none (the defaults' profile is conventional) the page holds
            // nothing to check.
            int recordNr = tier.CurrentProvider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_NETWORK_NR;
            if (!this.IsProfileTrunked(tier.CurrentProvider, recordNr))
            {
                return true;
            }

            var trunkedSetup = tier.CurrentProvider.Torso().DSDBM_APCO_TRUNKED_SETUP[recordNr];
            if (string.IsNullOrWhiteSpace(trunkedSetup.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX) || string.IsNullOrWhiteSpace(trunkedSetup.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX))
            {
                tier.Messenger.Notify(Resources.TrunkedSystemNotSpecified);
                return false;
            }

            // A dynamic patch with any encryption mode other than None needs a key reference.
            if (trunkedSetup.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE != psapcv_apcoEncryptMode_t.None && trunkedSetup.DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE == 0)
            {
                tier.Messenger.Notify(Resources.EncryptionKeyNotSetForPatchKey);
                return false;
            }

            // For supergroup patches, both None and Force are accepted without a key reference.
            if (trunkedSetup.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE != psapcv_apcoEncryptMode_t.None &&
                trunkedSetup.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE != psapcv_apcoEncryptMode_t.Force &&
                trunkedSetup.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE == 0)
            {
                tier.Messenger.Notify(Resources.EncryptionKeyNotSetForPatchKey);
                return false;
            }

            // Matching systems are only updated after the IP address is valid. An invalid address
            // returns false without changing any other profile.
            if (CommonGlobals.NotifyAndReturn(this.ValidateIPAddress(tier.CurrentProvider, recordNr), tier))
            {
                 this.UpdateDynamicRegroupZoneChannelForMatchingSystems(tier.CurrentProvider, recordNr);
                 TierSupportHelpers.Support(tier).ChannelIdLists.CopyTrunkedChannelIDListToRawIfRequired(tier.CurrentProvider, true);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles the
        /// programming rules when the System ID and/or WACN values have changed.
        /// Set the dynamic regrouping Zone and Channel fields to the same value for matching systems.
        /// If there is no matching record then set the fields to "None" values.
        /// If there are dynamic regrouping fields set then set them to "None" for any
        /// other system profile.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        /// <param name="newSystemId">The new value of System ID.</param>
        /// <param name="newWacn">The new value of WACN.</param>
        /// <param name="oldSystemId">The old value of System ID.</param>
        /// <param name="oldWacn">The old value of WACN.</param>
        /// <param name="recordNr">The record number of the edited system.</param>
        public void OnChangeSystemIdOrWacn(ITier tier, string newSystemId, string newWacn, string oldSystemId, string oldWacn, int recordNr)
        {
            // The zone and channel are captured before they are overwritten below, so the later
            // check uses this profile's old regrouping choice.
            IDbItem apcoTrunked = tier.CurrentProvider.Items[(int)ItemType.P25Trunked];

            var currentZone = apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordNr);
            var currentChannel = apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNr);

            // find all profiles with matching systems to newSystemId and newWacn
            var recordsWhereMatchingNewSystem = apcoTrunked
                                                .FindMatches(new[] { "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX", "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX" }, new object[] { newSystemId, newWacn })
                                                .Where(r => r != recordNr);
            if (recordsWhereMatchingNewSystem.Count() > 0)
            {
                int firstRecordNumber = recordsWhereMatchingNewSystem.First();
                apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordNr, apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(firstRecordNumber));
                apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNr, apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(firstRecordNumber));
            }
            else
            {
                // When no other profile uses the new system, the regrouping zone and channel are
                // reset.
                apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ResetToDefault(recordNr);
                apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ResetToDefault(recordNr);
            }

            var recordsWhereMatchingOldSystem = apcoTrunked.FindMatches(new[] { "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX", "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX" }, new object[] { oldSystemId, oldWacn })
                                                .Where(r => r != recordNr);
            // When the old regrouping channel belongs to this profile, the profiles still on the
            // old system lose that channel, because it no longer belongs to their system.
            if (DynamicRegroupChannelInProfile(tier, recordNr, currentZone, currentChannel))
            {
                foreach (int r in recordsWhereMatchingOldSystem)
                {
                    apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ResetToDefault(r);
                    apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ResetToDefault(r);
                }
            }
        }

        /// <summary>
        /// Checks if the dynamic regrouping channel provided is among the trunked channel profile provided.  Use this function when the system id or wacn are changed in the edit and the dynamic regroup channel specified is checked to see if it is part of the system id being edited.  If it is in the profile provided then it won't be reset.
        /// </summary>
        /// <param name="tier">Gives access to the messenger, provider and other properties on the tier.</param>
        /// <param name="profileRecordNumber">Profile whose Channel Id List will be searched for a dynamic regroup channel.</param>
        /// <param name="zone">The zone that contains the dynamic regroup channel.</param>
        /// <param name="channel">The dynamic regroup channel to find.</param>
        /// <returns>true if zone and channel exist in the profile, otherwise false</returns>
        private bool DynamicRegroupChannelInProfile(ITier tier, int profileRecordNumber, string zone, string channel)
        {
            if (string.IsNullOrWhiteSpace(zone) || string.IsNullOrWhiteSpace(channel))
            {
                return false;
            }

            // MatchType.Exact yields -1 when nothing matches, which is handled below.
            int zoneChannelRecordNumber = tier.CurrentProvider.Items[(int)ItemType.Channel]
                .FindMatch(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { Convert.ToInt32(zone), Convert.ToInt32(channel)}, MatchType.Exact);

            if (zoneChannelRecordNumber == -1)
            {
                return false; // zone/channel don't exist in the zone channel list anyway
            }

            IProvider provider = tier.CurrentProvider;
            var profileId = provider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_ID"].ValueLong(profileRecordNumber);
            var channelProfileId = provider.Items[(int)ItemType.Channel].Fields["ChannelNetworkIdUI"].ValueLong(zoneChannelRecordNumber);

            return channelProfileId == profileId;
        }

        /// <summary>
        /// Determines if a channel is being used for dynamic regroup by any trunked system.
        /// </summary>
        /// <param name="provider">The provider with the channel being validated.</param>
        /// <param name="recordNumber">The record number of the channel being checked.</param>
        /// <returns>True if the channel is being used by a trunked system for dynamic regrouping.</returns>
        public virtual bool IsDynamicRegroupChannel(IProvider provider, int recordNumber)
        {
            IDbItem channel = provider.Items[(int)ItemType.RawChannel];
            IDbItem apcoTrunked = provider.Items[(int)ItemType.P25Trunked];

            // Both values are turned into strings because the virtual regrouping fields hold text.
            var zone = channel.Fields["ZoneID"].ValueLong(recordNumber).ToString();
            var channelNo = channel.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(recordNumber).ToString();

            // The channel is only compared with the regrouping choice of the profile it belongs
            // to.
            int profileRecordNumber = TierSupportHelpers.Support(provider).Channels.GetChannelProfileRecord(provider, recordNumber, ItemType.RawChannel);

            return apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(profileRecordNumber) == zone && 
                   apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(profileRecordNumber) == channelNo;
        }

        /// <summary>
        /// Checks if there are other systems that match the one in the given record number and copies all of that system's properties to the other matching records.
        /// </summary>
        /// <param name="provider">The provider with the trunked systems.</param>
        /// <param name="recordNumber">Record number we'll use to check for matching systems and to copy defaults from.</param>
        /// <returns><see langword="true"/> if the other matching profiles were updated, <see langword="false"/> if not.</returns>
        private bool UpdateDynamicRegroupZoneChannelForMatchingSystems(IProvider provider, int recordNumber)
        {
            // The zone and channel of this record are spread to every other profile with the same
            // system ID and WACN. The method always returns true.
            int[] recordArray = null;
            IDbItem apcoTrunked = provider.Items[(int)ItemType.P25Trunked];
            var systemId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber);
            var wacn = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber);
            var zone = apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordNumber);
            var channel = apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNumber);

            if (apcoTrunked.FindMatches(new[] { "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX", "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX" }, new object[] { systemId, wacn }, ref recordArray))
            {
                for (int i = 0; i <= recordArray.Length - 1; i++)
                {
                    if (recordArray[i] != recordNumber)
                    {
                        apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordArray[i], zone);
                        apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordArray[i], channel);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validate the current trunking profile to ensure that it works with the currently connected key.
        /// </summary>
        /// <param name="checkForCloning">Whether to only validate the current profile, or all protected profiles.  
        /// If this is checked then the Anti Clone field will have a value and be validate to not be set to "None".</param>
        /// <param name="networkToValidate">Profile to validate against the currently connected key.</param>
        /// <param name="tier">The tier representing the data being validated.</param>
        /// <returns><see langword="true"/> if the profile conforms to the key; <see langword="false"/> otherwise.</returns>
        public virtual bool ValidateForTrunkingKey(ITier tier, bool checkForCloning = false, int networkToValidate = 0)
        {
            return this.ValidateForTrunkingKey(tier.CurrentProvider, checkForCloning, networkToValidate);
        }

        /// <summary>
        /// Validate the current trunking profile to ensure that it works with the currently connected key.
        /// </summary>
        /// <param name="provider">The provider on which to perform validation.</param>
        /// <returns><see langword="true"/> if the profile conforms to the key; <see langword="false"/> otherwise.</returns>
        public virtual bool ValidateForTrunkingKey(IProvider provider)
        {
            return ValidateForTrunkingKey(provider, false, 0);
        }

        /// <summary>
        /// Validate the current trunking profile to ensure that it works with the currently connected key.
        /// </summary>
        /// <param name="checkForCloning">Whether to only validate the current profile, or all protected profiles.</param>
        /// <param name="provider">The provider on which to perform validation.</param>
        /// <param name="networkToValidate">Profile to validate against the currently connected key.</param>
        /// <returns><see langword="true"/> if the profile conforms to the key; <see langword="false"/> otherwise.</returns>
        private bool ValidateForTrunkingKey(IProvider provider, bool checkForCloning, int networkToValidate)
        {
            string systemId = string.Empty;
            bool result = false;
            var numberOfRecords = provider.Items[(int)ItemType.Network].RecordCount;
            int i = 0;
            string wacnId = string.Empty;

            // Validate all protected profiles
            if (checkForCloning)
            {
                // Every profile with type 3 and anti-cloning on must have its key connected. The
                // first one without a key stops the loop with false.
                for (i = 1; i <= numberOfRecords; ++i)
                {
                    if ((provider.Items[(int)ItemType.APCONetwork].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(i) == 3) &
                        (provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_ANTI_CLONING_ENABLED"].ValueLong(i) == 1))
                    {
                        systemId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(i);
                        wacnId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(i);
                        // An empty system ID skips the key call, so result keeps its value from
                        // the previous profile, which is false for the first one.
                        if (!string.IsNullOrEmpty(systemId))
                        {
                            result = provider.Messenger.IsValidTrunkingKeyConnected(systemId, wacnId);
                        }

                        if (!result)
                        {
                            return false;
                        }
                    }
                }

                // All keys must be connected, set result to true
                result = true;
            }
            else
            {      
                // If networkToValidate is zero, use the current network number
                int network = networkToValidate == 0 ? provider.Field("CurrentNetworkNr").ValueLong(1) : networkToValidate;
                systemId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(network);
                wacnId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(network);

                // If both strings are blank we should not check for owner as this may be a new profile which has not yet been configured
                result = string.IsNullOrEmpty(systemId) && string.IsNullOrEmpty(wacnId);

                if (!result)
                {
                    var keyType = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].ValueLong(network);
                    // Key types 2 and 3 are passed to the key check. Any other key type uses the
                    // plain system and WACN check.
                    if (keyType == 2 || keyType == 3)
                    {
                        result = provider.Messenger.IsValidTrunkingKeyConnected(systemId, wacnId, keyType);
                    }
                    else
                    {
                        result = provider.Messenger.IsValidTrunkingKeyConnected(systemId, wacnId);
                    }
                }
            }

            return result;
        }

        public bool ValidateForAntiCloning(ITier tier)
        {
            // When no profile has modulation type 3, FindLong returns a value that is not positive
            // and the check passes with nothing to do.
            if (!(tier.CurrentProvider.Items[(int)ItemType.APCONetwork].Fields["DSDBM_NETWORK_MODULATION_TYPE"].FindLong(3) > 0))
            {
                return true;
            }

            return this.ValidateForTrunkingKey(tier, true);
        }

        public void SystemIDBackCompat254to253(IProvider destProvider)
        {
            // There was a change in the personality writer a while ago where it coded an error of 254 to 
            // really be 253 when attempting to download it to an M5 radio... so if only a 254 is found
            // in the SystemID, back down its coding to 253
            IDbField systemId = destProvider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID"];
            for (int i = 1; i <= destProvider.Items[(int)ItemType.P25Trunked].RecordCount; i++)
            {
                // Stored system ID 4095 is lowered to 4094. No other value changes.
                if (systemId.ValueLong(i) == 4095)
                {
                    systemId.ValueLong(i, 4094);
                }
            }
        }

        /// <summary>
        /// Ony KMF Profile ID is stored in the UID but this is a record according to the CPS because this dependency was not known when the CPS was built.
        /// The two IDs (0 and 1) match between the Virtual field and the data structure but the UID needs to be validated to make sure it's value is one of these two items.
        /// </summary>
        /// <param name="tier">Tier representing the raw data being checked.</param>
        /// <param name="recordNumber">Record number to check the kmf profile for.</param>
        public void GetKMFProfileID(ITier tier, int recordNumber)
        {
            int index = 0;
            IDbItem network = tier.CurrentProvider.Items[(int)ItemType.APCONetwork];
            index = network.Fields["DSDBM_NETWORK_APCO_KMF_PROFILE_ID"].ValueLong(recordNumber);

            // Index 0 with OTAR off is the "no KMF profile" pair that PreWriteProcessKmfProfileId
            // writes for an empty choice.
            if (index == 0 && network.Fields["DSDBM_NETWORK_APCO_OTAR_ENABLE"].ValueLong(recordNumber) == 0)
            {
                network.Fields["DSDBM_VIRTUAL_KMF_PROFILE_ID"].ValueString(recordNumber, string.Empty);
            }
            else
            {
                // The stored value is a zero-based index, so record index + 1 gives the KMF
                // profile ID.
                network.Fields["DSDBM_VIRTUAL_KMF_PROFILE_ID"].ValueString(recordNumber, tier.CurrentProvider.Items[(int)ItemType.APCOKmfProfile].Fields["DSDBM_APCO_KMF_PROFILE_ID"].ValueLong(index + 1).ToString());
            }
        }

        /// <summary>
        /// Gets a set of foreign key zones that contain at least one channel that can be used to dynamically regroup one of the matching profiles for the given record.
        /// </summary>
        /// <param name="provider">The provider for the current radio.</param>
        /// <param name="foreignRecordNumber">The record number of the profile whose zone and channel will be used for the foreign key.</param>
        /// <returns>A Foreign Key list that describes possible zones associated with profiles that match the one given by the record number.</returns>
        public ForeignKeyRelationship GetDynamicZonesRelationship(IProvider provider, int foreignRecordNumber)
        {
            // The zone list only offers zones that contain a channel of some profile on the same
            // system and WACN.
            IEnumerable<int> trunkedProfileIdsOfSameSystem = this.GetTrunkedProfileIdsMatchingSystem(provider, foreignRecordNumber);

            Func<IProvider, int, bool> hasSameSystemAndFilter =
                (providerParam, recordNumber) =>
                {
                    int id = providerParam.Items[(int)ItemType.Zone].Fields["DSDBM_ZONE_ID"].ValueLong(recordNumber);

                    return TierSupportHelpers.Support(provider).Zones.HasChannelForProfiles(providerParam, id, trunkedProfileIdsOfSameSystem);
                };

            return new ForeignKeyRelationship((int)ItemType.Zone, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true, hasSameSystemAndFilter);
        }

        /// <summary>
        /// Gets a set of foreign key channels that can be used to dynamically regroup one of the matching profiles for the given record.
        /// </summary>
        /// <param name="provider">The provider for the current radio.</param>
        /// <param name="foreignRecordNumber">The record number of the profile whose zone and channel will be used for the foreign key.</param>
        /// <returns>A Foreign Key list that describes possible channels associated with profiles that match the one given by the record number.</returns>
        public ForeignKeyRelationship GetDynamicChannelsRelationship(IProvider provider, int foreignRecordNumber)
        {
            IEnumerable<int> trunkedProfileIdsOfSameSystem = this.GetTrunkedProfileIdsMatchingSystem(provider, foreignRecordNumber);
            // The channel list is limited to the zone already chosen in this record, and to
            // channels whose profile shares the system.
            string zoneId = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(foreignRecordNumber);

            Func<IProvider, int, bool> hasSameSystemAndFilter =
                (providerParam, recordNumber) =>
                {
                    IDbItem channelItem = providerParam.Items[(int)ItemType.Channel];
                    return channelItem.Fields["ZoneID"].ValueLong(recordNumber).ToString() == zoneId &&
                           trunkedProfileIdsOfSameSystem.Contains(channelItem.Fields["ChannelNetworkIdUI"].ValueLong(recordNumber));
                };

            return new ForeignKeyRelationship((int)ItemType.Channel, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", true, hasSameSystemAndFilter);
        }

        /// <summary>
        /// Sets the dyn regroup channel field to a value in the same zone as in
        /// the zone field.
        /// </summary>
        /// <param name="tier">The tier with the fields being updated.</param>
        /// <param name="recordNumber">The record number in the trunked table of the fields being updated.</param>
        public void OnDynamicRegroupingZoneChanged(ITier tier, int recordNumber)
        {
            var trunkedItem = tier.CurrentProvider.Items[(int)ItemType.P25Trunked];
            var zone = trunkedItem.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordNumber);
            string firstChannel = string.Empty;
            if (!string.IsNullOrEmpty(zone))
            {
                // When a zone is chosen, the first channel offered is picked. First throws if that
                // list is empty.
                firstChannel = this.GetDynamicChannelsRelationship(tier.CurrentProvider, recordNumber).GetItems(tier.CurrentProvider).First().Key.ToString();
            }

            // An empty zone clears the channel as well, which matches the pre-write rule that an
            // empty zone turns regrouping off.
            trunkedItem.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNumber, firstChannel);
        }

        /// <summary>
        /// Check if the ip address is correctly specified and within range of allowed addresses
        /// </summary>
        /// <param name="provider">provider object holding the radio data</param>
        /// <param name="profileRecordNumber">The profile record number containing the values to compare the check</param>
        /// <returns>ValidationResult indicating success if the values passed all checks, otherwise containing an error message</returns>
        public ValidationResult ValidateIPAddress(IProvider provider, int profileRecordNumber)
        {
            // The address is held as four octet fields, each checked for the whole-address cases
            // below.
            IDbItem network = provider.Items[(int)ItemType.APCONetwork];
            // Validate value not zero
            if (network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].ValueLong(profileRecordNumber) == 0 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2"].ValueLong(profileRecordNumber) == 0 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3"].ValueLong(profileRecordNumber) == 0 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4"].ValueLong(profileRecordNumber) == 0)
            {
                return Result.Failure(Resources.IpAddress0000IsInvalid);
            }

            // Validate value not broadcast
            if (network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].ValueLong(profileRecordNumber) == 255 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2"].ValueLong(profileRecordNumber) == 255 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3"].ValueLong(profileRecordNumber) == 255 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4"].ValueLong(profileRecordNumber) == 255)
            {
                return Result.Failure(Resources.IpAddress255255255255IsInvalid);
            }

            // Validate the first octet is not in the range from 224 to 239 inclusive
            if (network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].ValueLong(profileRecordNumber) >= 224 &&
                network.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].ValueLong(profileRecordNumber) <= 239)
            {
                return Result.Failure(Resources.TheFirstPartOfTheIpAddressShouldNotBeInTheRangeOf224239Inclusive);
            }

            return Result.Success();
        }

        /// <summary>
        /// Final Validation as the data is about to be written to the radio
        /// </summary>
        /// <param name="tier">tier representing the provider object</param>
        /// <returns>The results of the final validation</returns>
        public IEnumerable<ValidationResult> FinalValidation(ITier tier)
        {
            ValidationResultSet results = new ValidationResultSet();

            IDbItem network = tier.CurrentProvider.Items[(int)ItemType.Network];
            IDbItem apcoNetwork = tier.CurrentProvider.Items[(int)ItemType.APCONetwork];
            IDbItem apcoTrunked = tier.CurrentProvider.Items[(int)ItemType.P25Trunked];

            // Validate all P25 Trunked parameters
            for (int recordNumber = 1; recordNumber <= apcoNetwork.RecordCount; recordNumber++)
            {
                if (this.IsProfileTrunked(tier.CurrentProvider, recordNumber))
                {
                    results.Add(this.ValidateIPAddress(tier.CurrentProvider, recordNumber));
                }
            }

            results.Add(TierSupportHelpers.Support(tier).ControlChannelLists.EnsureListAssignedIfTrunked(tier.CurrentProvider));

            // Check that if any of the "protected" modelets (shared resources) are in use, that they do not have duplicates
            var recordNumbersWithProtectedProfiles = apcoTrunked.RecordNumbers
                .Where((recordNumber) => apcoTrunked.Fields["DSDBM_ANTI_CLONING_ENABLED"].ValueLong(recordNumber) == 1);

            foreach (int antiCloningRecord in recordNumbersWithProtectedProfiles)
            {
                if (this.ValueInUseByOtherP25Profile(apcoNetwork, network, "DSDBM_NETWORK_TALKGROUP_SET_ID", antiCloningRecord))
                {
                    results.Add(Resources.OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedTalkgroupList);
                }

                if (this.ValueInUseByOtherP25Profile(apcoNetwork, network, "DSDBM_NETWORK_CALLID_SET_ID", antiCloningRecord))
                {
                    results.Add(Resources.OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedCallList);
                }

                if (this.ValueInUseByOtherP25TrunkedProfile(apcoNetwork, apcoTrunked, "DSDBM_APCO_TRUNKED_SITE_LIST_ID", antiCloningRecord))
                {
                    results.Add(Resources.OneOfTheProtectedP25TrunkingProfilesIsAssignedASharedSiteList);
                }
            }

            IDbItem apcoFeatures = tier.CurrentProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_IDLE_DISPLAY_BEHAVIOUR];

            // Phone call may only be put on a key, menu or shortcut when at least one trunked
            // network has phone call enabled.
            if (!this.IsTrunkedPhoneCallEnabled(tier) && 
               (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.APCO_PHONE_CALL) ||
               TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(tier.CurrentProvider, TierSupportHelpers.Support(tier).Menu.GetMultiConvOrP25Item(tier.CurrentProvider), uichwm_menuActionId_t.APCO_PHONE_CALL) ||
               apcoFeatures.Fields["DSDBM_CONV_QUICK_ACCESS_MENU"].ValueLong(1) == QuickAccessMenuPhoneCall ||
               apcoFeatures.Fields["DSDBM_CONV_LSK_ACCESS_MENU"].ValueLong(1) == LskAccessMenuPhoneCall))
            {
                results.Add(Resources.TheMenuAndFunctionKeysCannotBeSetToPhoneCallUnlessOneTrunkedNetworkHasPhoneCallSet);
            }

            return results;
        }

        public virtual bool IsTrunkedPhoneCallEnabled(ITier tier)
        {
            IDbItem networkItem = tier.CurrentProvider.Items[(int)ItemType.Network];
            var numberOfRecords = networkItem.RecordCount;

            for (int i = 1; i <= numberOfRecords; i++)
            {
                if (this.IsProfileTrunked(tier.CurrentProvider, i))
                {
                    if (networkItem.Fields["DSDBM_NETWORK_PHONE_CALL"].ValueLong(i) != 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool OnChangeAntiCloningField(ITier tier, dsdbm_enable_t newValue, int recordNumber)
        {
            string message = string.Empty;
            IDbItem virtualProtectedTrunked = tier.CurrentProvider.Items[(int)ItemType.VirtualProtectedTrunkedProfile];
            IDbItem network = tier.CurrentProvider.Items[(int)ItemType.Network];
            IDbItem apcoNetwork = tier.CurrentProvider.Items[(int)ItemType.APCONetwork];
            IDbItem apcoTrunked = tier.CurrentProvider.Items[(int)ItemType.P25Trunked];

            int profileId = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].ValueLong(recordNumber);

            // Turning anti-cloning off removes all virtual protected records for this profile ID.
            if (newValue == dsdbm_enable_t.Off)
            {
                // Disable anticloning, clear all rows in virtual protected record for a given DSDBM_APCO_TRUNKED_PROTECTED_ID
                virtualProtectedTrunked.EmptyItemByFilterLong("DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID", profileId);
            }
            else
            {
                // Check for anticloning items that are used by more than one profile
                if (this.ValueInUseByOtherP25Profile(apcoNetwork, network, "DSDBM_NETWORK_TALKGROUP_SET_ID", recordNumber))
                {
                    message = Resources.CannotAnticloneThisProfileAsTheTalkgroupListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile;
                    tier.Messenger.Notify(message);
                    return false;
                }

                if (this.ValueInUseByOtherP25Profile(apcoNetwork, network, "DSDBM_NETWORK_CALLID_SET_ID", recordNumber))
                {
                    message = Resources.CannotAnticloneThisProfileAsTheCallListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile;
                    tier.Messenger.Notify(message);
                    return false;
                }

                if (this.ValueInUseByOtherP25TrunkedProfile(apcoNetwork, apcoTrunked, "DSDBM_APCO_TRUNKED_SITE_LIST_ID", recordNumber))
                {
                    message = Resources.CannotAnticloneThisProfileAsTheSiteListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile;
                    tier.Messenger.Notify(message);
                    return false;
                }

                // Save anticloning in virtual protected record for a given profile
                int recordNr = virtualProtectedTrunked.AddRecord();
                virtualProtectedTrunked.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID"].ValueLong(recordNr, profileId);
                virtualProtectedTrunked.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID"].ValueLong(recordNr, network.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].ValueLong(recordNumber));
                virtualProtectedTrunked.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID"].ValueLong(recordNr, network.Fields["DSDBM_NETWORK_CALLID_SET_ID"].ValueLong(recordNumber));
                virtualProtectedTrunked.Fields["DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID"].ValueLong(recordNr, apcoTrunked.Fields["DSDBM_APCO_TRUNKED_SITE_LIST_ID"].ValueLong(recordNumber));
            }

            return true;
        }

        /// <summary>
        /// Detects if the value is already being used by another protected P25 modelet and returns true if this is the case
        /// </summary>
        /// <param name="apcoNetwork">The Item containing the Network Modulation field</param>
        /// <param name="item">The Item containing the values being checked for uniqueness</param>
        /// <param name="field">The name of the field containing the values being checked for uniqueness</param>
        /// <param name="currentRecord">The record to exclude from the checking as it is the current modelet being configured</param>
        /// <returns>True if the value is currently in use by another profile</returns>
        private bool ValueInUseByOtherP25Profile(IDbItem apcoNetwork, IDbItem item, string field, int currentRecord)
        {
            // Every profile whose modulation is not APCO is compared here, including trunked ones.
            return this.ValueInUseByOtherProfile(item, field, currentRecord, r => apcoNetwork.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(r) != (int)cpapcv_networkModulationType_t.APCO);
        }

        /// <summary>
        /// Detects if the value is already being used by another protected P25 Trunked modelet and returns true if this is the case
        /// </summary>
        /// <param name="apcoNetwork">The Item containing the Network Modulation field</param>
        /// <param name="item">The Item containing the values being checked for uniqueness</param>
        /// <param name="field">The name of the field containing the values being checked for uniqueness</param>
        /// <param name="currentRecord">The record to exclude from the checking as it is the current modelet being configured</param>
        /// <returns>True if the value is currently in use by another profile</returns>
        private bool ValueInUseByOtherP25TrunkedProfile(IDbItem apcoNetwork, IDbItem item, string field, int currentRecord)
        {
            // Site lists are only compared between trunked profiles.
            return this.ValueInUseByOtherProfile(item, field, currentRecord, r => apcoNetwork.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(r) == (int)cpapcv_networkModulationType_t.Trunked);
        }

        /// <summary>
        /// Detects if a trunkChannelList Shared Modelet value is already being used by another protected P25 Trunking modelet and returns true if this is the case
        /// </summary>
        /// <param name="apcoTrunked">The Item containing the Anti-Cloning Enabled field</param>
        /// <param name="item">The Item containing the values being checked for uniqueness</param>
        /// <param name="field">The name of the field containing the values being checked for uniqueness</param>
        /// <param name="currentRecord">The record to exclude from the checking as it is the current modelet being configured</param>
        /// <returns>True if the value is currently in use by another profile</returns>
        public bool ValueInUseByAntiCloningProfile(IDbItem apcoTrunked, IDbItem item, string field, int currentRecord)
        {
            return this.ValueInUseByOtherProfile(item, field, currentRecord, r => apcoTrunked.Fields["DSDBM_ANTI_CLONING_ENABLED"].ValueLong(r) == (int)dsdbm_enable_t.On);
        }

        private bool ValueInUseByOtherProfile(IDbItem item, string field, int currentRecord, Func<int, bool> extraFilter)
        {
            // The value is compared against every other record that passes the filter. The current
            // record itself is never counted.
            int currentValue = item.Fields[field].ValueLong(currentRecord);

            return item.RecordNumbers.Except(new[] { currentRecord })
                .Where((recordNumber) => extraFilter.Invoke(recordNumber))
                .Where((recordNumber) => item.Fields[field].ValueLong(recordNumber) == currentValue)
                .Any();
        }

        private IEnumerable<int> GetTrunkedProfileIdsMatchingSystem(IProvider provider, int profileRecordNumber)
        {
            IDbField systemIdField = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"];
            IDbField wacnField = provider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"];
            string systemId = systemIdField.ValueString(profileRecordNumber);
            string wacn = wacnField.ValueString(profileRecordNumber);

            // The result is materialised with ToArray, so later lookups do not run the query again
            // while fields change.
            return this.GetTrunkedNetworkRecords(provider)
                .Where(recordNumber => systemIdField.ValueString(recordNumber) == systemId)
                .Where(recordNumber => wacnField.ValueString(recordNumber) == wacn)
                .Select(recordNumber => provider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_ID"].ValueLong(recordNumber))
                .ToArray();
        }

        /// <summary>
        /// Gets the systemId value of a trunked channel
        /// </summary>
        /// <param name="tier">Tier where the record lives</param>
        /// <param name="recordNumber">Record number whose profile's system ID value will be returned.</param>
        /// <returns>String containing the systemId value in hex form.</returns>
        public string GetSystemIdByRecordNumber(ITier tier, int recordNumber)
        {
            return tier.CurrentProvider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].ValueString(recordNumber);
        }

        /// <summary>
        /// Gets the wacnId value of a trunked channel
        /// </summary>
        /// <param name="tier">Tier where the record lives</param>
        /// <param name="recordNumber">Record number whose profile's wacn ID value will be returned.</param>
        /// <returns>String containing the wacnId value in hex form.</returns>
        public string GetWacnIdByRecordNumber(ITier tier, int recordNumber)
        {
            return tier.CurrentProvider.Items[(int)ItemType.P25Trunked].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].ValueString(recordNumber);
        }

        public bool GetSysIdComboItems(ITier tier, ComboItems comboItems, string wacnId = "")
        {
            int recordNr = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);

            if (string.IsNullOrEmpty(wacnId))
            {
                wacnId = this.GetWacnIdByRecordNumber(tier, recordNr);
            }

            comboItems.Clear();

            // Always allow wacn ID = 000
            if (wacnId == "00000" && tier.Messenger.GetSetting<bool>("AllowDemoTrunkedProfiles"))
            {
                comboItems.Add("000");
            }

            comboItems.AddRange(tier.Messenger.GetTrunkedSystemIds(wacnId));

            // When no key offers a system ID, the current value is shown so the combo is not
            // empty.
            if (!comboItems.Any())
            {
                comboItems.Add(this.GetSystemIdByRecordNumber(tier, recordNr));
            }

            return comboItems.Any();
        }

        public bool GetWacnIdComboItems(ITier tier, ComboItems comboItems)
        {
            comboItems.Clear();

            comboItems.AddRange(tier.Messenger.GetTrunkedWacns());

            // if per release notes 000 is allowed as the wacn, then allow it if no connected keys have a wacn.
            if (!comboItems.Any() && tier.Messenger.GetSetting<bool>("AllowDemoTrunkedProfiles"))
            {
                comboItems.Add("00000");
            }

            // This is worked out before the fallback is added, so the current value alone does not
            // count as a connected WACN.
            bool connectedWacnExists = comboItems.Any();

            if (!comboItems.Any())
            {
                int recordNr = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);
                comboItems.Add(this.GetWacnIdByRecordNumber(tier, recordNr));
            }

            return connectedWacnExists;
        }

        public void UpdateWacnIdComboItems(ITier tier, ComboItems comboItems, int recordNumber)
        {
            this.GetWacnIdComboItems(tier, comboItems);
            // The record's own value is always added, even if it is already in the list or came
            // from the fallback.
            comboItems.Add(this.GetWacnIdByRecordNumber(tier, recordNumber));
        }

        public void UpdateSysIdComboItems(ITier tier, ComboItems comboItems, int recordNumber)
        {
            this.GetSysIdComboItems(tier, comboItems);
            comboItems.Add(this.GetSystemIdByRecordNumber(tier, recordNumber));
        }

        /// <summary>
        /// validates restirction ranges
        /// </summary>
        /// <param name="tier">tier representing the provider object</param>
        /// <param name="systemId">the system id string</param>
        /// <param name="wacn">the wacn string</param>
        /// <returns>True if the restirction ranges pass validation, otherwise false</returns>
        internal bool ValidateRestrictionRanges(ITier tier, string systemId, string wacn, int profileRecordNumber)
        {
            // validate the TalkGroup Id's too
            if (!TierSupportHelpers.Support(tier).TalkGroups.ValidateTalkgroupIdRestriction(tier, systemId, wacn, profileRecordNumber))
            {
                return false;
            }

            IEnumerable<int> values = tier.Messenger.GetValuesInRestrictedRange("DSDBM_NETWORK_APCO_UNIT_ID", systemId, wacn);

            // When a restriction range applies and the unit ID falls outside it, the unit ID is
            // set to the first allowed value, and the user is told after the change is validated.
            if (!values.IsEmpty())
            {
                int unitId = tier.CurrentProvider.Items[(int)ItemType.APCONetwork].Fields["DSDBM_NETWORK_APCO_UNIT_ID"].ValueLong(profileRecordNumber);

                if (!tier.Messenger.IsValueAllowedByTrunkingRestrictions("DSDBM_NETWORK_APCO_UNIT_ID", unitId, systemId, wacn))
                {
                    if (!tier.Validator.ValidatingByUIID("DSDBM_NETWORK_APCO_UNIT_ID", values.First(), profileRecordNumber))
                    {
                        return false;
                    }

                    tier.Messenger.Notify(Resources.UnitIdHasBeenUpdatedToFirstValueInRestrictionRange, NotifyStyle.Information);
                }
            }

            return true;
        }


        /// <summary>
        /// Validates whether the trunking key has the rights to be written in combination with the task keys
        /// </summary>
        /// <param name="recordNumber">The profile record number being validated</param>
        /// <returns>A boolean indicating that the value is valid</returns>
        public bool ValidateTrunkingKeyChange(ITier tier, string systemId, string wacn, int recordNumber)
        {
            // Key type 1 is accepted without the talkgroup or range checks.
            if (tier.Messenger.GetTypeOfMatchingTrunkingKey(systemId, wacn) == 1)
            {
                return true;
            }

            int talkGroupSetId = tier.CurrentProvider.Items[(int)ItemType.Network].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].ValueLong(recordNumber);

            if (TierSupportHelpers.Support(tier).TalkGroups.IsTalkgroupSetUsedByAnotherTaskProfile(tier, systemId, wacn, talkGroupSetId, recordNumber))
            {
                tier.Messenger.Notify(Resources.TheTalkgroupListAssignedToThisProfileIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey);
                return false;
            }

            if (!TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateRestrictionRanges(tier, systemId, wacn, recordNumber))
            {
                return false;
            }

            return true;
        }

        /// <summary> Validates the trunked channels within scan group, having same unit id, system id, wacn id and net option as the scan group itself</summary>
        /// <param name="provider">Hardware Socket</param>
        /// <returns></returns>
        public virtual Garteno.Utilities.ValidationResult ValidateTalkGroupScanGroupForDifferentTrunkingChannels(IProvider provider)
        {
            var torso = provider.Torso();

            DSDBM_SCAN_GROUPS_ALL scanGroupAll = torso.DSDBM_SCAN_GROUPS_ALL;
            DSDBM_APCO_NETWORK apcoNetwork = torso.DSDBM_APCO_NETWORK;
            var apcoTrunked = torso.DSDBM_APCO_TRUNKED_SETUP;
            DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE membersInZone = torso.DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE;
            DSDBM_ZONES zones = torso.DSDBM_ZONES;
            IEnumerable<int> trunkedProfileIds = this.GetTrunkedProfileIds(provider);

            var dependencyCleanup = new DependencyCleanup(string.Empty);

            var scanGroups = scanGroupAll.Where(x => x.DSDBM_SCAN_TYPE == pscvcs_scanType_t.DbmTalkGroup ||
                    x.DSDBM_SCAN_TYPE == pscvcs_scanType_t.CvcsTalkGroup);

            foreach(var scanGroup in scanGroups)
            {
                var trunkedChannelRecords = this.GetTrunkedChannelRecordsForGroup(provider, scanGroup.DSDBM_GROUP_IDTRACKER, trunkedProfileIds, membersInZone)
                    .Select(recordNumber => new { UnitId = apcoNetwork[recordNumber].DSDBM_NETWORK_APCO_UNIT_ID, SystemId = apcoTrunked[recordNumber].DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX, WacnId = apcoTrunked[recordNumber].DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX });

                // The first member is the reference, and any member whose unit, system or WACN
                // differs from it fails the group. An empty group passes.
                var profile = trunkedChannelRecords.FirstOrDefault();
                if (trunkedChannelRecords.Any(t => t.UnitId != profile.UnitId || t.SystemId != profile.SystemId || t.WacnId != profile.WacnId))
                {
                    dependencyCleanup.AddAction(
                       (int)ItemType.ScanGroups,
                       scanGroup.DSDBM_GROUP_IDTRACKER,
                       null,
                       Resources.TalkGroupInZoneScanGroupMembersHaveDifferentTrunkingChannels,
                       zones.FindZoneLabel(scanGroup.DSDBM_ZONE_ID) + ", " + scanGroup.DSDBM_GROUP_GROUP_NUMBER_UI.ToString() + " - " + scanGroup.DSDBM_GROUP_LABEL);
                }
            }

            if (dependencyCleanup.HasMessages)
            {
                // Only the first message is returned, even when several scan groups fail.
                return Result.Failure(dependencyCleanup.GetMessages().First());
            }

            return Result.Success();
        }

        /// <summary>
        /// Gets the Trunked Channel Records which are members of the given group id, 
        /// whose network ids are in the given collection of trunked profile ids
        /// </summary>
        /// <param name="provider">Hardware Socket</param>
        /// <param name="groupId">Scan Group Id</param>
        /// <param name="trunkedProfileIds">Collection of trunked profile ids</param>
        /// <param name="groupMembersInZone">DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE table</param>
        /// <returns>Collection of trunked channel records which are members of the given group id, whose network ids are in the given collection of trunked profile ids</returns>
        private IEnumerable<int> GetTrunkedChannelRecordsForGroup(IProvider provider, int groupId, IEnumerable<int> trunkedProfileIds, DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE groupMembersInZone)
        { 
            // Only member profile IDs that are trunked remain, and each is turned into its profile
            // record number.
            return 
                groupMembersInZone
                .Where(groupMember => groupMember.DSDBM_GROUP_ID_TRACKER == groupId)
                .Select(groupMember => groupMember.DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID)
                .Intersect(trunkedProfileIds)
                .Select(profileId => this.GetProfileRecordNrByID(provider, profileId));
        }
    }
}
