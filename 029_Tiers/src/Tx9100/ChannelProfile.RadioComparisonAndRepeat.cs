/*
 * Compares trunking data held in two databases, and repeats, sorts, validates and converts profile
 * data inside a provider's items. The check methods take an XPA item and a radio item, select
 * records by a profile or list id, compare either their counts or their field values, and gather
 * localised messages into one ValidationResult. RepeatProfile reads a destination id for a new
 * network record and the current source id. It then hands both to copy steps that append copies of
 * records tagged with the source id and retag the copies with the destination id, sorting the
 * network items along the way. The remaining members read or write single fields by record number,
 * keyed on numeric item ids and field UIIDs, and report problems through the tier's messenger or a
 * ValidationResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garteno.CalibrationParametersReader;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using Types.Vector;
using Convert = System.Convert;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : ChannelProfilesBase
    {
        /// <summary>
        /// [TASQ-2240] Gets a collection of MemberIDs of the talkgroup set with the specified ID
        /// </summary>
        /// <param name="talkgroupItem">the talkgroup item</param>
        /// <param name="talkgroupSetId">the Talkgroup Set ID</param>
        /// <returns>A collection of Member IDs that belongs to teh specified talkgroup set id</returns>
        private IEnumerable<int> GetTalkgroupMemberIds(IDbItem talkgroupItem, int talkgroupSetId)
        {
            // The field UIID is picked by whichever name the item has, so the same code works on
            // items that use either naming; the fallback name is used without checking that it
            // exists.
            var memberSetFieldUiid = talkgroupItem.Fields.Exists(
                "DSDBM_TALKGROUP_MEMBER_SET_ID")
                ? "DSDBM_TALKGROUP_MEMBER_SET_ID"
                : "DSDBM_APCO_TALKGROUP_MEMBER_SET_ID";

            // Same fallback as above, applied to the field that holds each member's id.
            string memberUiid = talkgroupItem.Fields.Exists("DSDBM_TALKGROUP_ID")
                ? "DSDBM_TALKGROUP_ID"
                : "DSDBM_APCO_TALKGROUP_ID";

            // FindMatchesLong yields the record numbers whose set id equals talkgroupSetId, and
            // each one is mapped to that record's member id; the Select is deferred, so the fields
            // are read only when the caller enumerates the result, and no matches give an empty
            // sequence.
            return talkgroupItem.Fields[memberSetFieldUiid].FindMatchesLong(talkgroupSetId)
                .Select(k => talkgroupItem.Fields[memberUiid].get_ValueLong(k));
        }

        /// <summary>
        /// [TASQ-2240] Check channel Ids are identical for trunked channels.
        /// This is for CPS Parity checking with XPA.
        /// </summary>
        /// <param name="xpaChannelIdItem">The XPA DB Channel ID item.</param>
        /// <param name="radioChannelIdItem">The CPS Wizard Channel ID item.</param>
        /// <param name="primaryId">The primary ID of both items.</param>
        /// <param name="getFieldLabel">A method to get the field label from the UIID.</param>
        /// <returns>The validation result with what differences are found.</returns>
        public virtual ValidationResult CheckChannelIdItemsAreIdentical(
            IDbItem xpaChannelIdItem,
            IDbItem radioChannelIdItem,
            int primaryId,
            Func<string, string> getFieldLabel)
        {
            // The UIID is chosen from the XPA item only and then used on the radio item as well,
            // so both items are assumed to share the same naming.
            var memberProfileIdUiid = xpaChannelIdItem.Fields.Exists("DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID")
                ? "DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID"
                : "DSDBM_CHANNEL_PROFILE_ID";

            // Maps each channel identifier to the record that holds it, so the two sides are
            // matched by identifier rather than by record position; a duplicate identifier among
            // the matched records makes Add throw.
            var xpaChannelIdNumbers = new Dictionary<int, int>();
            // FindMatchesLong returns the record numbers whose member-list or profile field equals
            // primaryId.
            foreach (var recordNrXpa in xpaChannelIdItem.Fields[memberProfileIdUiid].FindMatchesLong(primaryId))
            {
                xpaChannelIdNumbers.Add(
                    xpaChannelIdItem.Fields["DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER"].get_ValueLong(
                        recordNrXpa),
                    recordNrXpa);
            }

            // Built the same way from the radio item, using the same UIIDs.
            var radioChannelIdNumbers = new Dictionary<int, int>();
            foreach (var recordNr in radioChannelIdItem.Fields[memberProfileIdUiid].FindMatchesLong(primaryId))
            {
                radioChannelIdNumbers.Add(
                    radioChannelIdItem.Fields["DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER"].get_ValueLong(
                        recordNr),
                    recordNr);
            }

            var sb = new StringBuilder();
            // Except is a set difference over the keys: with XPA ids {1,2,3} and radio ids
            // {2,3,4}, this yields 1 and the radio-only query below yields 4.
            var channelIdsThatExistInXpaOnly = xpaChannelIdNumbers.Keys.Except(radioChannelIdNumbers.Keys);
            foreach (var channelIdThatExistInXpaOnly in channelIdsThatExistInXpaOnly)
            {
                // Each id found only in the XPA data adds one formatted line; the radio-only loop
                // below does the same with its own message.
                sb.AppendFormat(Resources.Trunking_ChannelId_Tk0_ExistsInTheXpaButNotInTheRadio, channelIdThatExistInXpaOnly);
                sb.AppendLine();
            }

            var channelIdsThatExistInRadioOnly = radioChannelIdNumbers.Keys.Except(xpaChannelIdNumbers.Keys);
            foreach (var channelIdThatExistInRadioOnly in channelIdsThatExistInRadioOnly)
            {
                sb.AppendFormat(Resources.Trunking_ChannelId_Tk0_ExistsInTheRadioButNotInTheXpa, channelIdThatExistInRadioOnly);
                sb.AppendLine();
            }

            // Removing the XPA-only ids from the XPA keys leaves the intersection, {2,3} in the
            // example, so both dictionary lookups below always find a record.
            var channelIdsThatExistInBoth = xpaChannelIdNumbers.Keys.Except(channelIdsThatExistInXpaOnly);
            // Each key is the field compared; each value is the UIID passed to getFieldLabel to
            // name that field in the message, which for the type field is the same UIID.
            var fieldsToCompare = new Dictionary<string, string>()
                                              {
                                                  {"DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY", "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI"},
                                                  {"DSDBM_APCO_TRUNKED_CHANNEL_SPACING", "DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI"},
                                                  {"DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET", "DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI"},
                                                  {"DSDBM_APCO_TRUNKED_CHANNEL_TYPE", "DSDBM_APCO_TRUNKED_CHANNEL_TYPE"},
                                              };

            foreach (var channelId in channelIdsThatExistInBoth)
            {
                var recordInXpa = xpaChannelIdNumbers[channelId];
                var recordInRadio = radioChannelIdNumbers[channelId];

                foreach (var fieldNameAndUiid in fieldsToCompare)
                {
                    var fieldUiid = fieldNameAndUiid.Key;
                    // Existence is checked on the XPA item alone; the radio item's field is read
                    // without a check.
                    if (!xpaChannelIdItem.Fields.Exists(fieldUiid))
                    {
                        // Older databases don't have a field :(
                        continue;
                    }

                    // Every field is compared as a long value, whatever its display form.
                    var xpaData = xpaChannelIdItem.Fields[fieldUiid].get_ValueLong(recordInXpa);
                    var radioData = radioChannelIdItem.Fields[fieldUiid].get_ValueLong(recordInRadio);
                    if (xpaData == radioData)
                    {
                        continue;
                    }

                    // Adds one line per differing field and channel id, so a single channel can
                    // add up to four lines.
                    sb.AppendFormat(Resources.Field_Tk0_HasBeenChangedForChannelId_Tk1_, getFieldLabel(fieldNameAndUiid.Value), channelId);
                    sb.AppendLine();
                }
            }

            // An empty builder means no difference in either the id sets or the field values was
            // found, which is the only way to get Success.
            string errorMessage = sb.ToString();
            if (!errorMessage.IsEmpty())
            {
                return ValidationResult.Failure(errorMessage);
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// [TASQ-2240] Check roamable systems are identical for trunked profiles.
        /// This is for CPS Parity checking with XPA.
        /// </summary>
        /// <param name="xpaRoamableSystemItem">The XPA DB Roamable Systems item.</param>
        /// <param name="radioRoamableSystemItem">The CPS Wizard Roamable Systems item.</param>
        /// <param name="profileId">The Trunked Profile ID.</param>
        /// <param name="getFieldLabel">A method to get the field label from the UIID.</param>
        /// <returns>The validation result with what differences are found.</returns>
        public virtual ValidationResult CheckRoamableSystemsAreIdentical(
            IDbItem xpaRoamableSystemItem,
            IDbItem radioRoamableSystemItem,
            int profileId,
            Func<string, string> getFieldLabel)
        {
            // As in the other checks, the UIID is selected from the XPA item and reused on the
            // radio item.
            var profileIdUiid = xpaRoamableSystemItem.Fields.Exists("DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID")
                ? "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID"
                : "DSDBM_APCO_TRUNKED_ROAM_PROFILE_ID";

            // Only the number of records tagged with profileId is compared; their field values are
            // not examined.
            var xpaRoamableSystemNumbers = xpaRoamableSystemItem[profileIdUiid].FindMatchesLong(profileId);
            var radioRoamableSystemNumbers = radioRoamableSystemItem[profileIdUiid].FindMatchesLong(profileId);

            // Example: 3 XPA records against 2 radio records gives the "more" message, 2 against 3
            // gives "fewer", and equal counts, including zero on both sides, give Success. Both
            // messages name the XPA item's description.
            if (xpaRoamableSystemNumbers.Length > radioRoamableSystemNumbers.Length)
            {
                var message = string.Format(Resources.ThereAreMore_InXpaThanRadio, xpaRoamableSystemItem.Description);
                return ValidationResult.Failure(message);
            }
            else if (radioRoamableSystemNumbers.Length > xpaRoamableSystemNumbers.Length)
            {
                var message = string.Format(Resources.ThereAreFewer_InXpaThanRadio, xpaRoamableSystemItem.Description);
                return ValidationResult.Failure(message);
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// [TASQ-2240] Check control channel items are identical.
        /// This is for CPS Parity checking with XPA.
        /// </summary>
        /// <param name="xpaControlChannelItem">The XPA DB Control Channel item.</param>
        /// <param name="radioControlChannelItem">The CPS Wizard Control Channel item.</param>
        /// <param name="primaryId">The primary ID.</param>
        /// <param name="getFieldLabel">A method to get the field label from the UIID.</param>
        /// <returns>The validation result with what differences are found.</returns>
        public virtual ValidationResult CheckControlChannelItemsAreIdentical(
            IDbItem xpaControlChannelItem,
            IDbItem radioControlChannelItem,
            int primaryId,
            Func<string, string> getFieldLabel)
        {
            // Selected from the XPA item and reused for the radio item.
            var profileIdUiid = xpaControlChannelItem.Fields.Exists("DSDBM_CC_CHANNEL_LIST_ID")
                ? "DSDBM_CC_CHANNEL_LIST_ID"
                : "DSDBM_CC_CHANNEL_PROFILE_ID";

            // ToList keeps the records in the order FindMatchesLong returns them, which is the
            // order used to pair them below.
            var xpaControlChannelNumbers = xpaControlChannelItem.Fields[profileIdUiid].FindMatchesLong(primaryId).ToList();
            var radioControlChannelNumbers = radioControlChannelItem.Fields[profileIdUiid].FindMatchesLong(primaryId).ToList();

            // Differing counts end the check at once, so field values are compared only when both
            // sides hold the same number of control channels.
            if (xpaControlChannelNumbers.Count > radioControlChannelNumbers.Count)
            {
                var message = string.Format(Resources.ThereAreMore_InXpaThanRadio, xpaControlChannelItem.Description);
                return ValidationResult.Failure(message);
            }
            else if (radioControlChannelNumbers.Count > xpaControlChannelNumbers.Count)
            {
                var message = string.Format(Resources.ThereAreFewer_InXpaThanRadio, xpaControlChannelItem.Description);
                return ValidationResult.Failure(message);
            }
            else
            {
                var sb = new StringBuilder();
                var fieldsToCompare = new[]
                {
                    "DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE",
                    "DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY",
                    "DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY",
                };

                // Records are paired by position rather than by any identifier: the first XPA
                // match is compared with the first radio match, and so on, so a list that is
                // reordered but otherwise equal still reports differences.
                foreach (var loopIndex in Enumerable.Range(0, xpaControlChannelNumbers.Count))
                {
                    int recordInXpa = xpaControlChannelNumbers[loopIndex];
                    int recordInRadio = radioControlChannelNumbers[loopIndex];
                    foreach (var fieldUiid in fieldsToCompare)
                    {
                        if (xpaControlChannelItem.Fields[fieldUiid].get_ValueLong(recordInXpa) !=
                            radioControlChannelItem.Fields[fieldUiid].get_ValueLong(recordInRadio))
                        {
                            // The position is shown one-based, so the pair at loopIndex 0 is
                            // reported as control channel number 1.
                            sb.AppendFormat(Resources.Field_Tk0_HasBeenChangedForControlChannelNumber_Tk1_, getFieldLabel(fieldUiid), loopIndex + 1);
                            sb.AppendLine();
                        }
                    }
                }

                string errorMessage = sb.ToString();
                if (!errorMessage.IsEmpty())
                {
                    return ValidationResult.Failure(errorMessage);
                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Fails only when both conditions hold: some record has a non-public access level in item
        /// 200 and a non-public read-write level in item 230 at the same record number, and the
        /// provider's serial number differs from the target radio's. With no such record, or with
        /// matching serial numbers, it returns Success.
        /// </summary>
        public ValidationResult PreProgramValidateAntiCloningProfilesHaveMatchingSerialNumber(
            IProvider desiredProvider,
            Types.IRadioInfo targetRadioInfo)
        {
            var apcoNetwork = desiredProvider.Items[200];
            var apcoTrunkedSetup = desiredProvider.Items[230];
            // The two Where filters test the same record number against two different items, so a
            // record counts only if it is non-public in both.
            if (apcoNetwork.RecordNumbers.Where(record => ((ProfileAccessLevel) apcoNetwork[SignallingFieldUiids.AccessReadOnlyLevel].ValueLong(record)) != ProfileAccessLevel.Public)
                .Where(record => ((ProfileAccessLevel) apcoTrunkedSetup[SignallingFieldUiids.DsdbmApcoTrunkedAccessReadWriteLevel].ValueLong(record)) != ProfileAccessLevel.Public)
                .Any() &&
                desiredProvider.SerialNumber != targetRadioInfo.SerialNumber)
            {
                return ValidationResult.Failure(Resources.AnticloningIsEnabledForThisDataTheDataCanOnlyBeProgrammedToARadioWithMatchingSerialNumber);
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Reports each record whose SU air-interface address equals the MDT or PPP static address,
        /// but only for records with packet data enabled and one of the modulation types the code
        /// treats as TDMA.
        /// </summary>
        public IEnumerable<ValidationResult> ValidateIPAddresses(ITier tier)
        {
            var result = new ValidationResultSet();
            var provider = tier.CurrentProvider;
            var ppp = provider.Items[236];
            // The switch and both static addresses are read from record 1 of item 236 only; with
            // the serial port disabled, the empty result set is returned and no record is checked.
            if (ppp.Fields["DSDBM_PPP_SERIAL_PORT_ENABLED"].get_ValueLong(1) == 0)
            {
                return result;
            }

            var pppiIpRecord = ppp.Fields;
            int num1 = pppiIpRecord["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1"].get_ValueLong(1);
            int num2 = pppiIpRecord["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2"].get_ValueLong(1);
            int num3 = pppiIpRecord["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3"].get_ValueLong(1);
            int num4 = pppiIpRecord["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4"].get_ValueLong(1);

            int mdt_num1 = pppiIpRecord["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1"].get_ValueLong(1);
            int mdt_num2 = pppiIpRecord["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2"].get_ValueLong(1);
            int mdt_num3 = pppiIpRecord["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3"].get_ValueLong(1);
            int mdt_num4 = pppiIpRecord["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4"].get_ValueLong(1);

            var basicSettingsItem = provider.Items[21];
            // The loop runs over the records of item 21 and uses the same index i to read item
            // 200, so the two items are assumed to be aligned record by record.
            int callCount = basicSettingsItem.RecordCount;
            // Check ip address only when packet data is enabled
            for (int i = 1; i <= callCount; i++)
            {
                var networkId = basicSettingsItem.Fields["DSDBM_NETWORK_ID"].get_ValueLong(i);
                var signallingSystem = provider.Items[200];
                var modulation = (signallingSystem.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(i));
                // Modulation values 0, 2, 3 and 6 set this flag; any other value skips the address
                // check for that record.
                bool isTdmaSystem = (modulation == 0) || (modulation == 3) || (modulation == 2) || (modulation == 6);
                // Both the packet data check for record i and the modulation test must pass before
                // the SU address is read.
                if (this.IsPacketDataServicesEnabled(tier.CurrentProvider, i) && isTdmaSystem)
                {
                    string variableFieldName = null;
                    int su_cai_num1 = signallingSystem.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"]
                        .get_ValueLong(i);
                    int su_cai_num2 = signallingSystem.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2"]
                        .get_ValueLong(i);
                    int su_cai_num3 = signallingSystem.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3"]
                        .get_ValueLong(i);
                    int su_cai_num4 = signallingSystem.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4"]
                        .get_ValueLong(i);

                    if ((su_cai_num1 == mdt_num1) && (su_cai_num2 == mdt_num2) &&
                        (su_cai_num3 == mdt_num3) && (su_cai_num4 == mdt_num4))
                    {
                        variableFieldName = "MDT Static IP Address";
                    }
                    else if ((su_cai_num1 == num1) && (su_cai_num2 == num2) &&
                        (su_cai_num3 == num3) && (su_cai_num4 == num4))
                    {
                        variableFieldName = "PPP Static IP Address";
                    }

                    // A null label means neither static address matched, and nothing is added for
                    // this record.
                    if (!string.IsNullOrEmpty(variableFieldName))
                    {
                        var format =
                            Resources.CannotContinueAsProfile_Tk0_HasItsSuAirInterfaceIpAddressTheSameAsThe_Tk1_;
                        // The network id fills the first placeholder and the label the second.
                        result.Add(format, new[] { networkId.ToString(), variableFieldName });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Converts the Radio ID to Hex and displays the hec value.
        /// </summary>
        /// <param name="recordNumber">Record Number.</param>
        public void DisplayHexRadioID(ITier tier, int recordNumber)
        {
            // Reads the unit id of the given record as a hex string and stores it in the companion
            // hex field of the same record, so the hex field reflects the value at the time of the
            // call only.
            string value = tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_APCO_UNIT_ID"].ValueAsHexString(recordNumber);
            tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_APCO_UNIT_ID_HEX"].set_ValueString(recordNumber, value);
        }

        /// <summary>
        /// The destination id is taken from the new network record and the source id from the
        /// current one before any copying, and the same pair is passed to every repeat step.
        /// Network items are sorted after the DTMF and two-tone data are copied, and items are
        /// sorted by network id once every step has run.
        /// </summary>
        public void RepeatProfile(ITier tier, int newNetworkRecordNumber)
        {
            var provider = tier.CurrentProvider;

            var protocolDestinationId = GetId(provider, newNetworkRecordNumber);
            var protocolSourceId = GetCurrentId(provider);

            this.UpdateSignallingIdOnRepeat(provider, newNetworkRecordNumber, protocolDestinationId);

            this.RepeatDTMFData(tier.CurrentProvider, protocolDestinationId, protocolSourceId);

            this.RepeatTwoToneData(tier.CurrentProvider, protocolDestinationId, protocolSourceId);

            this.SortNetworks(tier);

            this.RepeatMDCData(provider, protocolDestinationId, protocolSourceId);

            this.RepeatP25Data(tier, protocolDestinationId, protocolSourceId);

            TierSupportHelpers.Support(tier).AniDecode.OnRepeatNetwork(tier.CurrentProvider, protocolDestinationId, protocolSourceId);
            this.SortItemsbyNetworkId(tier);
        }

        /// <summary>
        /// Appends copies of the given records to the same item, never past MaxRecords, and returns
        /// the record numbers of the copies. Example: MaxRecords 10 with 8 existing and records
        /// {2,5,7} leaves room for 2, so records 2 and 5 are copied and {9,10} is returned. With no
        /// room, Take gets a count of zero or below, yields nothing, and an empty array is returned
        /// without copying.
        /// </summary>
        public virtual int[] CopyRecordsToItemWithMaxRecordLimit(IDbItem item, int[] recordNumbers)
        {
            var existingRecords = item.RecordCount;
            var maxRecords = item.MaxRecords;
            var availableRecordsInDestinationItem = maxRecords - existingRecords;

            var recordNumbersWeCanCopy = recordNumbers.Take(availableRecordsInDestinationItem);
            if (!recordNumbersWeCanCopy.Any())
            {
                return new int[0];
            }

            item.CopyRecordsToItem(item, recordNumbersWeCanCopy.ToArray());
            // The returned numbers assume the copies are appended after the existing records, in
            // the order given.
            return Enumerable.Range(existingRecords + 1, recordNumbersWeCanCopy.Count()).ToArray();
        }

        /// <summary>
        /// For each item id in the table that exists in the provider and has the listed profile-id
        /// field, copies the records tagged with the source profile id and retags the copies with
        /// the destination id; an item or field that is missing is skipped.
        /// </summary>
        private void RepeatP25Data(ITier tier, int destinationProfileId, int sourceProfileId)
        {
            var signallingUiidsToSearchInformation = new Dictionary<int, string>()
                                           {
                                               {
                                                   200,
                                                   "DSDBM_NETWORK_APCO_PROFILE_ID"
                                               },
                                               {
                                                   230,
                                                   "DSDBM_APCO_TRUNKED_PROFILE_ID"
                                               },
                                               {
                                                   231,
                                                   "DSDBM_CHANNEL_PROFILE_ID"
                                               },
                                               {
                                                   209,
                                                   "DSDBM_APCO_INHIBIT_PROFILE_ID"
                                               },
                                               {
                                                   237,
                                                   "DSDBM_APCO_REPEATER_PROFILE_ID"
                                               },
                                               {
                                                   229,
                                                   "DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID"
                                               },
                                               {
                                                   226,
                                                   "DSDBM_APCO_TRUNKED_ROAM_ASSIGNMENT_PROFILE_ID"
                                               }
                                           };

            var provider = tier.CurrentProvider;

            foreach (var itemAndFieldUiid in signallingUiidsToSearchInformation.Keys)
            {
                IDbField profileIdField;
                if (!provider.Items.Exists(itemAndFieldUiid))
                {
                    continue;
                }

                var signallingSystemItem = provider.Items[itemAndFieldUiid];
                if (!signallingSystemItem.Fields.Exists(signallingUiidsToSearchInformation[itemAndFieldUiid]))
                {
                    continue;
                }

                profileIdField = signallingSystemItem.Fields[signallingUiidsToSearchInformation[itemAndFieldUiid]];

                // ToArray takes the matches before copying, so the copies made below are not
                // picked up, and the source records keep their own id.
                var recordNumbers = profileIdField.RecordNumbers.Where(record => profileIdField.get_ValueLong(record) == sourceProfileId).ToArray();
                if (!recordNumbers.Any())
                {
                    continue;
                }

                var copiedRecords = this.CopyRecordsToItemWithMaxRecordLimit(signallingSystemItem, recordNumbers);
                foreach (var recordNumber in copiedRecords)
                {
                    // Only the new copies get the destination id; each copy keeps every other
                    // field of its source record.
                    profileIdField.set_ValueLong(recordNumber, destinationProfileId);
                }

                // Fewer copies than matches means the record limit cut the copy short, so a
                // notification names the item and its maximum; the loop then goes on with the next
                // item.
                if (recordNumbers.Count() <= copiedRecords.Count())
                {
                    continue;
                }

                tier.Messenger.Notify(
                    Resources.UnableToRepeatAnyMore_Tk0_DueToReachingTheMaximumNumber_Tk1_AcrossAllProfiles,
                    NotifyStyle.Error,
                    signallingSystemItem.Description,
                    signallingSystemItem.MaxRecords.ToString());
            }

            // Runs once, after all items are copied, with the destination profile id.
            TierSupportHelpers.Support(tier).ChannelIdLists.GetVirtualTrunkedChannelIDListViewIfRequired(tier.CurrentProvider, destinationProfileId, true);
        }

        /// <summary>
        /// Copies the DTMF-related records of profile profileIdToCopy and points them at profileId.
        /// The source record is the item 21 record whose network id is profileIdToCopy, and that
        /// record number is used to read from every item in items_to_copy.
        /// </summary>
        private void RepeatDTMFData(IProvider provider, int profileId, int profileIdToCopy)
        {
            IDbItem item_to_read, item_to_write;
            int[] record_numbers = null;
            int item_record_to_write = 0;

            int record_to_read = provider.Items[21].Fields["DSDBM_NETWORK_ID"].FindLong(profileIdToCopy);
            // Read before the loop, this count is the target record number for items 53, 67, 72
            // and 75; it is overwritten when item 63 adds a record.
            int current_number_of_records = provider.Items[21].RecordCount;

            // The order matters: 63 must come before 36, because item 36 copies into the record
            // number that item 63's AddRecord returned. The first four ids also line up by index
            // with uiid_signalling_fields.
            int[] items_to_copy = new int[] { 53, 67, 72, 75, 63, 36 };

            // Index i picks the field for items 53, 67, 72 and 75 in that order; items 63 and 36
            // take their own cases before the array is read, so it holds only four names.
            string[] uiid_signalling_fields = new string[] { "NetworkID", "DTMFPatchNetworkID",
                                                                "DTMFPatchTonesNetworkID", "SIBTNetworkID" };

            for (int i = 0; i <= items_to_copy.Length - 1; i++)
            {
                item_to_read = provider.Items[items_to_copy[i]];
                item_to_write = provider.Items[items_to_copy[i]];
                switch (item_to_write.ItemId)
                {
                    // Item 63 is the only item in the loop given a new record; that record number
                    // is kept for item 36 and for the tone setup record written into item 64
                    // below.
                    case 63:
                        {
                            current_number_of_records = item_to_write.AddRecord();
                            item_to_read.CopyRecordToItem(record_to_read, item_to_write, current_number_of_records);
                            item_record_to_write = current_number_of_records;
                            break;
                        }
                    case 36:
                        {
                            item_to_read.CopyRecordToItem(record_to_read, item_to_write, current_number_of_records);
                            break;
                        }
                    case 67:
                        {
                            item_to_read.CopyRecordToItem(record_to_read, item_to_write, current_number_of_records);
                            item_to_write.Fields[uiid_signalling_fields[i]].set_ValueLong(current_number_of_records, profileId);
                            // The pointer is stored one below the profile id; for profileId 4 it
                            // is 3.
                            item_to_write.Fields["DTMFPatchToneSetupPointer"].set_ValueLong(current_number_of_records, profileId - 1);
                            break;
                        }
                    default:
                        {
                            item_to_read.CopyRecordToItem(record_to_read, item_to_write, current_number_of_records);
                            item_to_write.Fields[uiid_signalling_fields[i]].set_ValueLong(current_number_of_records, profileId);
                            break;
                        }
                }
            }

            item_to_read = provider.Items[64];
            item_to_write = provider.Items[64];
            // The code treats -1 as no match, in which case no item 64 record is added.
            record_to_read = item_to_read.Fields["DTMFNetworkSigSystemID"].FindLong(profileIdToCopy);
            if (record_to_read != -1)
            {
                int new_record = item_to_write.AddRecord();
                item_to_read.CopyRecordToItem(record_to_read, item_to_write, new_record);
                item_to_write.Fields["DTMFNetworkSigSystemID"].set_ValueLong(new_record, profileId);
                // Stored one below the record added to item 63: if that record is 6, this holds 5.
                item_to_write.Fields["DTMFNetworkToneSetupRecord"].set_ValueLong(new_record, item_record_to_write - 1);
            }

            item_to_read = provider.Items[66];
            item_to_write = provider.Items[66];
            // FindMatchesLong fills record_numbers with every matching record and returns false
            // when there are none.
            if (item_to_read.Fields["DTMFNetworkPresetSeqSigSysID"].FindMatchesLong(profileIdToCopy, ref record_numbers))
            {
                foreach (int record_number in record_numbers)
                {
                    // Records with sequence type 0 are not repeated; every other type gets its own
                    // appended copy, retagged with profileId.
                    if (item_to_read.Fields["DTMFNetworkPresetSeqType"].get_ValueLong(record_number) != 0)
                    {
                        int new_record = item_to_write.AddRecord();
                        item_to_read.CopyRecordToItem(record_number, item_to_write, new_record);
                        item_to_write.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(new_record, profileId);
                    }
                }
            }

            // Items 1127 and 1128 copy every matching preset sequence with no type filter, using
            // the same field UIID in each.
            int[] items_to_read = new int[] { 1127, 1128 };
            foreach (var item_to_read_id in items_to_read)
            {
                item_to_read = provider.Items[item_to_read_id];
                item_to_write = provider.Items[item_to_read_id];
                if (item_to_read.Fields["DTMFNetworkPresetSeqSigSysID"].FindMatchesLong(profileIdToCopy, ref record_numbers))
                {
                    foreach (int record_number in record_numbers)
                    {
                        int new_record = item_to_write.AddRecord();
                        item_to_read.CopyRecordToItem(record_number, item_to_write, new_record);
                        item_to_write.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(new_record, profileId);
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the MDC1200 signalling-system record and its preset sequences from
        /// profileIdToCopy to profileId, appending copies and retagging them.
        /// </summary>
        private void RepeatMDCData(IProvider provider, int profileId, int profileIdToCopy)
        {
            int[] recordNumbers = null;
            int itemWriteRecords = 0;

            // Repeating MDC1200 Network Sig System
            var read = provider.Items[146];
            var write = provider.Items[146];
            int recordToRead = read.Fields["DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID"].FindLong(profileIdToCopy);
            
            // With no signalling-system record for the source id, that step is skipped and the
            // preset sequences are still copied.
            if (recordToRead != -1)
            {
                itemWriteRecords = write.AddRecord();
                read.CopyRecordToItem(recordToRead, write, itemWriteRecords);
                write.Fields["DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID"].set_ValueLong(itemWriteRecords, profileId);
            }

            // Repeating MDC1200 Network Preset sequences
            read = provider.Items[147];
            write = provider.Items[147];
            if (read.Fields["DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID"].FindMatchesLong(profileIdToCopy, ref recordNumbers))
            {
                // Appends copies of all matched records in one call; their record numbers are
                // recovered from the record count below.
                read.CopyRecordsToItem(write, recordNumbers);
                itemWriteRecords = write.RecordCount;

                // Walks back over the last recordNumbers.Length records, which the copy just
                // appended: with 10 records after copying 3, it sets records 10, 9 and 8.
                for (; itemWriteRecords > (write.RecordCount - recordNumbers.Length); itemWriteRecords--)
                {
                    write.Fields["DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID"].set_ValueLong(itemWriteRecords, profileId);
                }
            }
        }

        /// <summary>
        /// Repeats the two-tone record tagged with profileIdToCopy, when one exists, as a new
        /// record tagged with profileId.
        /// </summary>
        private void RepeatTwoToneData(IProvider provider, int profileId, int profileIdToCopy)
        {
            var itemToRead = provider.Items[37];
            var itemToWrite = provider.Items[37];

            int recordToRead = itemToRead.Fields["T99NetworkID"].FindLong(profileIdToCopy);
            if (recordToRead != -1)
            {
                int itemWriteRecords = itemToWrite.AddRecord();
                itemToRead.CopyRecordToItem(recordToRead, itemToWrite, itemWriteRecords);
                itemToWrite.Fields["T99NetworkID"].set_ValueLong(itemWriteRecords, profileId);
            }
        }

        /// <summary>
        /// Each item is located by a field UIID it holds and then sorted by its network id field,
        /// one item at a time.
        /// </summary>
        internal virtual void SortNetworks(ITier tier)
        {
            tier.CurrentProvider.Items.GetItemByUiid("DSDBM_NETWORK_ID").SortValuesByField("DSDBM_NETWORK_ID");
            tier.CurrentProvider.Items.GetItemByUiid("EmNetworkID").SortValuesByField("NetworkID");
            tier.CurrentProvider.Items.GetItemByUiid("SIBTNetworkID_t9k").SortValuesByField("SIBTNetworkID");
            tier.CurrentProvider.Items.GetItemByUiid("DTMFPatchNetworkID_t9k").SortValuesByField("DTMFPatchNetworkID");
            tier.CurrentProvider.Items.GetItemByUiid("DTMFPatchTonesNetworkID_t9k").SortValuesByField("DTMFPatchTonesNetworkID");
            tier.CurrentProvider.Items.GetItemByUiid("T99NetworkID_t9k").SortValuesByField("T99NetworkID");
        }

        /// <summary>
        /// Returns true and shows an error at the first item 21 record that has emergency enabled
        /// and whose item 53 record at the same number is of channel type 1 and tracks the channel
        /// id of recordNumber; otherwise returns false without a message.
        /// </summary>
        public bool IsDedicatedEmChannel(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            var basicSettingsItem = provider.Items[21];
            var channelAccessItem = provider.Items[53];

            // The channel id is read through a provider-level field lookup rather than through an
            // item, using the given record number.
            var currentChannelId = provider.get_Field("ChannelID_t9k").get_ValueLong(
                                                  recordNumber);
            for (int callRecordNumber = 1; callRecordNumber <= basicSettingsItem.RecordCount; callRecordNumber++)
            {
                if (basicSettingsItem.Fields["EmergencyEnabled"].get_ValueLong(callRecordNumber) == 1
                    && channelAccessItem.Fields["ChannelType"].get_ValueLong(callRecordNumber) == 1
                    && channelAccessItem.Fields["ChannelIDTracker"].get_ValueLong(callRecordNumber) == currentChannelId)
                {
                    var message =
                        Resources.YouCanNotChangeTheProfileThisChannelBelongsToBecauseItIsBeingUsedAsAnEmergencyDedicatedChannel;
                    tier.Messenger.Notify(message, NotifyStyle.Error);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true with a warning when the item 230 record has both a dynamic-regrouping zone
        /// and a channel set; if either one is empty, it returns false without a message.
        /// </summary>
        private bool ProfileContainsDynamicRegroupingChannel(ITier tier, int profileRecordNumber)
        {
            var provider = tier.CurrentProvider;

            var currentZone =
                    provider.Items[230].Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].get_ValueString(
                        profileRecordNumber);
            var currentChannel =
                   provider.Items[230].Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].get_ValueString(
                        profileRecordNumber);

            // The non-short-circuit & evaluates both checks; the result is the same as with &&.
            if (!string.IsNullOrEmpty(currentZone) & !string.IsNullOrEmpty(currentChannel))
            {
                var msg = Resources.YouCannotChangeToANontrunkingProfileTypeAsChannel_InZone_IsBeingUsedForDynamicRegroupingToCh;
                // The zone and channel are stored as strings and converted with Convert.ToInt32,
                // which throws on text that is not a whole number.
                var channelLabel =
                    TierSupportHelpers.Support(tier).Channels.GetChannelLabelForMessage(tier.CurrentProvider, Convert.ToInt32(currentZone), Convert.ToInt32(currentChannel));
                
                var zoneLabel = TierSupportHelpers.Support(tier).Zones.GetZoneLabelForMessage(tier, Convert.ToInt32(currentZone));

                tier.Messenger.Notify(
                    msg,
                    NotifyStyle.Warning,
                    currentChannel, channelLabel, currentZone, zoneLabel);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Packs the record's four address octet fields into a four-element list and stores it in
        /// the combined address field. Example: octets 10, 0, 0, 1 are stored as the list {10, 0,
        /// 0, 1}.
        /// </summary>
        public void SetCaiIPAdress(IProvider provider, int recordNumber)
        {
            var ipParts = new VLong { Capacity = 4 };
            var db_item = provider.Items[200];
            ipParts.Add(db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].get_ValueLong(recordNumber));
            ipParts.Add(db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2"].get_ValueLong(recordNumber));
            ipParts.Add(db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3"].get_ValueLong(recordNumber));
            ipParts.Add(db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4"].get_ValueLong(recordNumber));
            db_item.Fields["DSDBM_NETWORK_SU_CAI_IP_ADDRESS"].set_ValueNumList(recordNumber, ipParts);
        }

        /// <summary>
        /// Does the reverse of SetCaiIPAdress: splits the combined list back into the four octet
        /// fields, then refreshes the string form through the IP address helper.
        /// </summary>
        public void GetCaiIPAdress(IProvider provider, int recordNumber)
        {
            var db_item = provider.Items[200];
            VLong ip_Parts = db_item.Fields["DSDBM_NETWORK_SU_CAI_IP_ADDRESS"].get_ValueNumList(recordNumber);
            // A list of any other length leaves every field untouched.
            if (ip_Parts.Count == 4)
            {
                db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1"].set_ValueLong(recordNumber, ip_Parts[0]);
                db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2"].set_ValueLong(recordNumber, ip_Parts[1]);
                db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3"].set_ValueLong(recordNumber, ip_Parts[2]);
                db_item.Fields["DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4"].set_ValueLong(recordNumber, ip_Parts[3]);

                TierSupportHelpers.Support(provider).IPAddressUtil.SetStringFieldIfExists(
                    db_item,
                    "DSDBM_NETWORK_SU_CAI_IP_ADDRESS",
                    "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM",
                    recordNumber);
            }
        }

        /// <summary>
        /// The current network's record number is read from record 1 of item 1107 and used as the
        /// record in item 200.
        /// </summary>
        public bool CanAddDeleteInhibitId(ITier tier)
        {
            //Make sure do not add the inhibit ID to Inhibit Procedure that is not using System defined method.
            int networkRecordNumber = tier.CurrentProvider.Items[1107].Fields["CurrentNetworkNr"].get_ValueLong(1);
            return tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID"].get_ValueLong(networkRecordNumber) == 1; //1 = IDA
        }

        /// <summary>
        /// Returns true at the first item 200 record that has a non-empty KMF profile id and passes
        /// the modulation test, and false when no record passes or there are no records.
        /// </summary>
        public bool IsKmfProfileAssigned(ITier tier)
        {
            var networksItem = tier.CurrentProvider.Items[200];
            for (int recordNumber = 1; recordNumber <= networksItem.RecordCount; recordNumber++)
            {
                if (!string.IsNullOrEmpty(networksItem.Fields["DSDBM_VIRTUAL_KMF_PROFILE_ID"].get_ValueString(recordNumber)))
                {
                    // && binds tighter than ||, so as written the test passes for any modulation
                    // type other than 1, and a type-1 record never passes.
                    if (networksItem.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != 1 ||
                        networksItem.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == 2 &&
                        networksItem.Fields["DSDBM_APCO_DUAL_TX_MODE"].get_ValueLong(recordNumber) != 0) //TDMA Dual TX
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsDliOtarEnabled(ITier tier)
        {
            // True when at least one record of item 233 holds 1 in the OTAR DLI field.
            return tier.CurrentProvider.Items[233].CountMatchesLong("DSDBM_APCO_OTAR_DLI", 1) > 0;
        }
    }
}
