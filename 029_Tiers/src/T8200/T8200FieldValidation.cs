/*
 * Checks a single field edit in the radio configuration, identified by its UIID string, and
 * applies the updates that the edit implies. ValidatingByUIID upper-cases the UIID and switches on
 * it. Most cases pass the value to one feature helper reached through tier.Support() and return
 * its verdict. Others first ask delegateTier's validator and then run follow-up updates, and any
 * UIID without a case goes straight to delegateTier. Many cases read sibling fields of the same
 * record from tier.CurrentProvider to cross-check the new value, and some write fields directly or
 * prompt the user through tier.Messenger. Edits to in-zone scan groups are forwarded to
 * ValidateInZoneScanGroup, which pushes them into the in-zone scan parameters.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common.Frequencies;
using Types;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Keeps no state of its own, so every rule below works only on the tier passed in, its current
    /// provider, its support helpers and the value being validated.
    /// </summary>
    static class T8200FieldValidation
    {
        // ReSharper disable once CyclomaticComplexity
        public static bool ValidatingByUIID(string uiid, object value, int recordNumber, ITier tier, ITier delegateTier)
        {
            // ValidatingByUIID returns true to accept value for the field named by uiid in record
            // recordNumber, and false to reject it. tier supplies the provider, the messenger and
            // the support helpers. delegateTier is the fallback validator, used for generic checks
            // and for every UIID that has no case below. value arrives as object and each case
            // converts or casts it to the type it needs. Direct casts such as (int)value or enum
            // casts require the boxed type to match, while Convert calls accept any convertible
            // value.
            TierSupport support = tier.Support();

            // orig holds a field's stored value read before the edit, for cases that need the old
            // value next to the new one, such as the burst sequences, the tone swaps, TX format
            // changes and DTMF navigation.
            object orig = null;
            // Set only by CURRENTSELCALLNUMBER, where it is the record number in the signalling
            // systems item that the user is navigating to.
            int selcallNumRecordNr = 0;
            // Shared holder for the resource message that a case shows or asks about. Each case
            // that uses it assigns it just before the Notify call.
            string changingTheTokMessage = string.Empty;
            // Set by DSDBM_53_CHANNEL_NUMBER and captured by that case's side-effect lambda, so
            // the deferred update sees the converted channel number.
            int channelNumber = 0;
            // Starts true. Cases that break instead of returning report their result through this
            // flag at the end of the method, so a case that breaks without touching it accepts the
            // value.
            var valid = true;
            // Captured once at entry. Some cases read through provider and others call
            // tier.CurrentProvider directly.
            IProvider provider = tier.CurrentProvider;

            // The case labels are upper-case and uiid is upper-cased invariantly before matching,
            // so "Band_t9k" and "BAND_T9K" reach the same case. The helpers and delegateTier still
            // receive the original uiid string.
            switch (uiid.ToUpperInvariant())
            {
                // A band change resets noise-blanker settings for the new band, in this order:
                // conventional zone channels, then trunked channel blocks, then TDMA channels.
                // Only after that does the compliance helper accept or reject the band. Because
                // the resets come first, they have already run by the time a false compliance
                // result is returned.
                case "BAND_T9K":
                {
                    // Need to know the new band the user selected so that we can
                    // determine which channels are invalid.
                    var band = CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "Band_t9k")
                        ? (pcapps_radiobands_t)value
                        : tier.CurrentProvider.GetBand();

                    // Inside this case the ignore-case comparison above always holds, so band is
                    // the newly selected value cast to the band enum, not the band stored in the
                    // provider. Every reset and the compliance check receive that new band.
                    support.ZoneChannels.ResetConventionalChannelNoiseBlankerOnBandChanged(tier, band);

                    // valid has not changed yet at this point, so this guard and the TDMA guard
                    // below pass, and the resets run unconditionally. Only the compliance result
                    // can make this case fail.
                    if (valid) support.TrunkedChannelBlocks.ResetNoiseBlankerOnBandChanged(tier, band);

                    // The TDMA reset is skipped when the provider has no TDMA channels item.
                    if (tier.CurrentProvider.Items.Exists((int)dsdbm_items_main.DSDBM_TDMA_CHANNELS))
                    {
                        if (valid) support.Tdma.ResetTdmaNoiseBlankerOnBandChanged(tier, band);
                    }

                    // The compliance verdict becomes the case result through the break below.
                    if (valid) valid = support.Compliance.ValidateBandChange(tier.CurrentProvider, band);
                }
                break;
                // Navigating to another channel record. delegateTier judges the record number
                // first, and a rejection returns false at once. On acceptance, the same number
                // refilters the fixed-format selcall calls and then the DTMF channel presets. The
                // DTMF step runs only if the selcall step succeeded.
                case "CURRENTCHANNELNR":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);

                    if (valid)
                    {
                        // value is the channel record being navigated to. It is converted once and
                        // shared by both filter updates.
                        int number = Convert.ToInt32(value);

                        // Update the list of quick selcall messages based upon the currently selected zone and signalling system.
                        valid = support.SelcallChannelPresets.UpdateFilteredFixedFormatCalls(tier, number);

                        if (valid) valid = support.Dtmf.UpdateFilteredChannelPresets(tier, number);
                    }
                    else
                    {
                        return false;
                    }
                }
                break;
                case "DSDBM_TDMA_CHANNEL_PACKET_SIZE":
                {
                    // Validate packet size's relationship with modulation scheme.

                    int modulationScheme = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TDMA_CHANNELS]
                        .Fields["DSDBM_TDMA_MOD_SCHEME"]
                        .get_ValueLong(recordNumber);

                    // The modulation scheme is read from the stored TDMA channel record, so the
                    // pair check tests the new packet size against the scheme already saved for
                    // recordNumber. ValidatePacketSize takes the scheme before the size.
                    return support.Tdma.ValidatePacketSize(tier, modulationScheme, Convert.ToInt32(value));
                }
                // This case mirrors the packet-size case. The new scheme and the stored packet
                // size of the same record go to ValidatePacketSize in the same scheme-then-size
                // order. Only if that pair passes is the scheme validated on its own for the
                // record. A failed pair check breaks with valid false.
                case "DSDBM_TDMA_MOD_SCHEME":
                {
                    int packetSize = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TDMA_CHANNELS]
                        .Fields["DSDBM_TDMA_CHANNEL_PACKET_SIZE"]
                        .get_ValueLong(recordNumber);

                    valid = support.Tdma.ValidatePacketSize(tier, Convert.ToInt32(value), packetSize);

                    if (valid)
                    {
                        return support.Tdma.ValidateModulationScheme(tier, Convert.ToInt32(value), recordNumber);

                    }
                }
                break;
                // The bandwidth change is handed entirely to the TDMA helper's change handler.
                // That handler receives the record number but not value.
                case "DSDBM_TDMA_CHANNEL_BANDWIDTH":
                {
                    return support.Tdma.OnChangeChannelBandwidth(tier, recordNumber);
                }
                // RX and TX frequency edits share one TDMA frequency validator, which gets uiid to
                // tell them apart and value cast to string. Only a valid TX frequency goes on to
                // the power-level cross check. An RX frequency, or any frequency that fails,
                // leaves through the break with valid.
                case "DSDBM_TDMA_CHANNEL_RX_FREQ_UI":
                case "DSDBM_TDMA_CHANNEL_TX_FREQ_UI":
                {
                    valid = support.Tdma.ValidateFrequency(tier, uiid, recordNumber, (string)value);

                    if (valid && CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "DSDBM_TDMA_CHANNEL_TX_FREQ_UI"))
                    {
                        // Due to FCC regulations when Very High transmit power level is selected a valid TX frequency needs to be checked.
                        var powerLevel = (cpcmch_powerLevel_t)tier.CurrentProvider
                            .get_Field("DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL")
                            .get_ValueLong(recordNumber);

                        // For the TX frequency, the second argument is true, the frequency is the
                        // new value, and the power level is the one stored for the record. The
                        // compliance result is returned directly.
                        return support.ChannelUtils.CheckFccCompliancy(tier, true, Convert.ToDouble(value), powerLevel, recordNumber, true);
                    }
                    break;
                }
                case "DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL":
                {
                    // Cross check the PowerLevel with the transmit frequency.
                    var txFreqString = tier.CurrentProvider
                        .get_Field("DSDBM_TDMA_CHANNEL_TX_FREQ_UI")
                        .get_ValueString(recordNumber);

                    var txFreq = Convert.ToDouble(txFreqString);

                    return support.ChannelUtils.CheckFccCompliancy(tier, false, txFreq, (cpcmch_powerLevel_t)value, recordNumber, true);
                }
                // The T9K TX frequency follows the same pairing as the TDMA one, but delegateTier
                // validates the value first and a rejection breaks with valid false. The stored
                // TXPOWER_T9K level then feeds the compliance check. Here the last argument is
                // false, where the TDMA cases pass true.
                case "TXFREQ_T9K":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);

                    if (!valid) break;

                    // Cross check the PowerLevel with the transmit frequency.
                    var powerLevel = (cpcmch_powerLevel_t)tier.CurrentProvider
                        .get_Field("TXPOWER_T9K")
                        .get_ValueLong(recordNumber);

                    return support.ChannelUtils.CheckFccCompliancy(tier, false, Convert.ToDouble(value), powerLevel, recordNumber, false);
                }
                // A T9K power change must pass three checks in order: the compliance check against
                // the stored TXFREQ_T9K frequency, then the conventional/P25 power-change rule,
                // then delegateTier. The && and the following if mean each later check runs only
                // when the earlier ones passed.
                case "TXPOWER_T9K":
                {
                    var powerLevel = (cpcmch_powerLevel_t)value;
                    var txFreqString = tier.CurrentProvider
                        .get_Field("TXFREQ_T9K").get_ValueString(recordNumber);

                    var txFreq = Convert.ToDouble(txFreqString);

                    valid = support.ChannelUtils.CheckFccCompliancy(tier, false, txFreq, (cpcmch_powerLevel_t)value, recordNumber, false)
                            && support.Compliance.ValidatePowerLevelChangeConvOrP25(tier, powerLevel, recordNumber);

                    if (valid) valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
                break;
                // Trunked power changes go through two compliance rules joined by &&, so the
                // very-high-power rule runs only when the power-change rule accepts.
                case "DSDBM_MPT_TRK_TX_POWER":
                {
                    var powerLevel = (cpcmch_powerLevel_t)value;

                    return support.Compliance.ValidatePowerLevelChangeMpt(tier, powerLevel, recordNumber)
                           && support.Compliance.ValidateTrkVeryHighPowerOnPowerLevelChange(tier.CurrentProvider, powerLevel);
                }
                // The APCO rule is called with false as its third argument and no record number.
                // The very-high-power rule takes the provider and the new level only.
                case "DSDBM_APCO_TRUNKED_POWER_LEVEL":
                {
                    var powerLevel = (cpcmch_powerLevel_t)value;

                    return support.Compliance.ValidatePowerLevelChange(tier, powerLevel, false) && support.Compliance.ValidateTrkVeryHighPowerOnPowerLevelChange(tier.CurrentProvider, powerLevel);
                }
                // A zone change runs in a fixed order. First the selectors' pre-change hook runs.
                // Then the current scan group is reset to 1 and its members refreshed. Then the
                // channel list is refiltered for the new zone, and that refilter result alone
                // decides valid. Zones are sorted only when the refilter succeeds. The post-change
                // selector and three-way selector hooks run whenever the available-zones item
                // exists, even after a failed refilter.
                case "DSDBM_CURRENT_ZONE_NR":
                {
                    support.Selectors.OnPreChangeZone(tier);
                    if (valid)
                    {
                        // valid is still true here, so this step runs every time. It writes 1 into
                        // record 1 of CurrentScanGroup and then refreshes the active members for
                        // group 1 to match.
                        tier.CurrentProvider.get_Field("CurrentScanGroup").set_ValueLong(1, 1);
                        support.ScanGroups.UpdateActiveGroupMembers(tier, 1);
                    }
                    valid = support.ZoneChannels.UpdateFilteredChannels(tier, Convert.ToInt32(value), true);

                    if (valid)
                    {
                        support.ZoneChannels.SortZones(tier);
                    }

                    // These hooks depend only on the available-zones item existing, not on valid,
                    // and receive the new zone number.
                    if (tier.CurrentProvider.Items.Exists((int)dsdbm_items_main.DSDBM_AVAILABLE_ZONES))
                    {
                        support.Selectors.OnPostChangeZone(tier, Convert.ToInt32(value));
                        support.ThreeWaySelector.OnChangeZone(tier);
                    }
                }
                break;
                case "CHANNELLABEL":
                {
                    // Only the label text reaches the validator. The record number is not passed.
                    valid = support.ZoneChannels.ValidateChannelOrGroupLabel(tier, Convert.ToString(value));
                }
                break;
                case "DSDBM_ZONE_LABEL":
                {
                    return support.ZoneChannels.ValidateZoneLabel(tier, Convert.ToString(value), recordNumber);
                }
                // Zone ID edits are rejected in every case: valid becomes false and the break
                // returns it.
                case "DSDBM_ZONE_ID":
                {
                    valid = false;
                }
                break;
                case "CURRENTSCANGROUP":
                {
                    // Navigating scan groups refreshes the active members for the chosen group
                    // number and reports whether that succeeded.
                    valid = support.ScanGroups.UpdateActiveGroupMembers(tier, Convert.ToInt32(value));
                }
                break;
                // Setting a group's first channel. The global presets check on the record runs
                // first. On success, the group's stored zone ID is read and both the member
                // references and the channel ID are updated, the second only when the first
                // succeeds. The member update unboxes value with (int), while the channel-ID
                // update converts it.
                case "DSDBM_GROUP_CHANNEL_NR":
                {
                    valid = support.GlobalPresets.ValidateGroupFirstChannel(tier, recordNumber);

                    if (valid)
                    {
                        int zoneId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_GROUP].Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].get_ValueLong(recordNumber);

                        valid = support.ScanGroups.UpdateGroupMemberRefs(tier, zoneId, (int)value, recordNumber) && support.ZoneUtilities.UpdateChannelID(tier, uiid, Convert.ToInt32(value), recordNumber);
                    }
                }
                break;

                // Both ANN prefix fields share one prefix validator that takes only the text, not
                // the record.
                case "DSDBM_ANN_PREFIX":
                case "DSDBM_ANN_GRP_PREFIX":
                {
                    return support.Ann.ValidateANNPrefixValue(tier, Convert.ToString(value));
                }
                // The fleet check on the ANN codes item names the lead, prefix and UIID sibling
                // fields it works with, and passes recordNumber for both of its record arguments.
                case "DSDBM_ANN_FLEET":
                {
                    return
                        support.Ann.ValidateNokiaFleet(tier, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ANN_CODES],
                            Convert.ToInt32(value),
                            "DSDBM_ANN_LEAD", "DSDBM_ANN_PREFIX", "DSDBM_ANN_UIID", recordNumber, recordNumber);
                }
                // The group fleet uses a different validator. It takes the value as text and the
                // GRP-prefixed sibling field names.
                case "DSDBM_ANN_GRP_FLEET":
                {
                    return support.Ann.ValidateANNFleet(tier, Convert.ToString(value), "DSDBM_ANN_GRP_LEAD", "DSDBM_ANN_GRP_PREFIX", "DSDBM_ANN_GRP_UIID", recordNumber);
                }
                case "DSDBM_ANN_UIID":
                {
                    // The unit-ID validator's boolean is passed through
                    // CommonGlobals.NotifyAndReturn with the tier, and the boolean that comes back
                    // is the case result. The prefix and fleet sibling fields are named so the ID
                    // is checked with them.
                    return CommonGlobals.NotifyAndReturn(support.Ann.ValidateNokiaUnitID(tier.CurrentProvider,
                            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ANN_CODES],
                            Convert.ToInt32(value),
                            "DSDBM_ANN_PREFIX", "DSDBM_ANN_FLEET",
                            recordNumber, true), tier);
                }
                case "DSDBM_ANN_GRP_UIID":
                {
                    // Group unit IDs also involve the group codes item and the network ID stored
                    // in record 1 of the current MPT network config, both read here before the
                    // validator is called.
                    var annCode = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ANN_GROUP_CODES];
                    var networkId = tier.CurrentProvider
                        .Items[(int)dsdbm_items_main.DSDBM_CURRENT_MPT_NETWORK_CONFIG]
                        .Fields["DSDBM_CURRENT_MPT_NETWORK_ID"]
                        .get_ValueLong(1);

                    return CommonGlobals.NotifyAndReturn(support.Ann.ValidateANNUnitID(tier.CurrentProvider,
                        tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ANN_CODES],
                        Convert.ToInt32(value),
                        "DSDBM_ANN_GRP_PREFIX", "DSDBM_ANN_GRP_FLEET", annCode, networkId, recordNumber, true, true), tier);
                }
                // A dialling scheme change must be accepted by the fleet identity rules. Then the
                // five-digit lookup's highest-fleet-number check must accept it too, and that
                // check receives the scheme as an int.
                case "DSDBM_MPT_DIALLING_SCHEME":
                {
                    valid = support.FleetIdentity.ValidateDiallingScheme(tier, (dsdbm_diallingScheme_t)value, recordNumber);

                    if (valid) valid = support.FiveDigitLookup.ValidateAllHighestFleetNumber(tier, Convert.ToInt32(value));
                }
                break;
                case "DSDBM_MPT_FLEET_INDIVIDUAL_NUM":
                {
                    return support.FleetIdentity.ValidateFleetIndNum(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                {
                    // The high individual number is judged against the dialling scheme stored for
                    // the same record, read before the check.
                    dsdbm_diallingScheme_t scheme = support.FleetIdentity.GetDiallingScheme(tier.CurrentProvider, recordNumber);
                    return support.FleetIdentity.ValidateFleetHighIndividualNum(tier, Convert.ToInt32(value), recordNumber, scheme);
                }
                case "DSDBM_MPT_FLEET_GROUP_NUMBER":
                {
                    return support.FleetIdentity.ValidateFleetGroupNum(tier, Convert.ToInt32(value), recordNumber);
                }
                // For a high group number of zero, the zero-dependency check on
                // DSDBM_MPT_FLEET_GROUP_NUMBER runs first. For every value, zero or not, the case
                // returns ValidateFleetHighGroupNum's verdict.
                case "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                {
                    if (Convert.ToInt32(value) == 0)
                    {
                        valid = true;
                        support.Mpt.ValidateZeroDependency(tier, recordNumber, "DSDBM_MPT_FLEET_GROUP_NUMBER", false);
                    }

                    return support.FleetIdentity.ValidateFleetHighGroupNum(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_ANN_NUMBERING_MODEL":
                {
                    // The numbering model is cast to its enum and validated without a record
                    // number. The prefix start, prefix stop, FPP and MEP cases below each go to
                    // their own fleet identity method with the converted value and the record.
                    return support.FleetIdentity.ValidateANNNumberingModel(tier, (dsdbm_annNumberingModel_t)value);
                }
                case "DSDBM_MPT_ANN_PREFIX_START":
                {
                    return support.FleetIdentity.ValidatePrefixStart(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_ANN_PREFIX_STOP":
                {
                    return support.FleetIdentity.ValidatePrefixStop(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_ANN_FPP":
                {
                    return support.FleetIdentity.ValidateFPP(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_ANN_MEP":
                {
                    return support.FleetIdentity.ValidateMEP(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                {
                    // Prime emergency address number, prefix and ident each have their own
                    // fleet-parameter validator.
                    return support.FleetParameters.ValidatePrimeEmergencyAddressNum(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_PRIME_EMERGENCY_PREFIX":
                {
                    return support.FleetParameters.ValidatePrimeEmergPrefix(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT":
                {
                    return support.FleetParameters.ValidatePrimeEmergAddIdent(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT":
                {
                    // Default and emergency call time limits share ValidateCallTimeLimit, which
                    // takes the value but no record number.
                    return support.FleetParameters.ValidateCallTimeLimit(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT":
                {
                    return support.FleetParameters.ValidateCallTimeLimit(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                {
                    // The individual and group call minimum and maximum, group number, group
                    // prefix and group ident each go to a matching radio unit ID validator with
                    // the converted value and the record.
                    return support.RadioUnitId.ValidateIndCallMin(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                {
                    return support.RadioUnitId.ValidateIndCallMax(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_CALL_MIN_UI":
                {
                    return support.RadioUnitId.ValidateGroupCallMin(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_CALL_MAX_UI":
                {
                    return support.RadioUnitId.ValidateGroupCallMax(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_NUMBER":
                {
                    return support.RadioUnitId.ValidateGroupNum(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_PREFIX_UI":
                {
                    return support.RadioUnitId.ValidateGroupPrefix(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_IDENT_UI":
                {
                    return support.RadioUnitId.ValidateGroupIdent(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_GROUP_SELECT":
                {
                    // Group select and user group select are validated on the value alone, with no
                    // record number.
                    return support.RadioUnitId.ValidateGroupAttributes(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_USER_GROUP_SELECT":
                {
                    return support.RadioUnitId.ValidateUserGroupSelect(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE":
                {
                    // The acquisition fields pass uiid so the shared helper knows which field it
                    // is checking. The authorisation type is cast to its enum and the others are
                    // converted to int. The home zone takes no record number.
                    return support.Acquisition.ValidateAcqAuthType(tier, (dsdbm_acquisitionAuthorisationType_t)value, uiid, recordNumber);
                }
                case "DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE":
                {
                    return support.Acquisition.ValidateAcqAuthCode(tier, Convert.ToInt32(value), uiid, recordNumber);
                }
                case "DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH":
                {
                    return support.Acquisition.ValidateNddFieldLength(tier, Convert.ToInt32(value), uiid, recordNumber);
                }
                case "DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE":
                {
                    return support.Acquisition.ValidateNddValue(tier, Convert.ToInt32(value), uiid, recordNumber);
                }
                case "DSDBM_MPT_HOME_ZONE":
                {
                    return support.Acquisition.ValidateHomeZone(tier, Convert.ToInt32(value), uiid);
                }
                case "DSDBM_MPT_TRK_START_CHANNEL_UI":
                {
                    // Trunked channel block start and stop channels are checked with the converted
                    // channel number and the record.
                    return support.TrunkedChannelBlocks.ValidateChannelStart(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_TRK_RX_FREQ_UI":
                case "DSDBM_MPT_TRK_TX_FREQ_UI":
                {
                    // RX and TX block frequencies share one method. They pass uiid and value cast
                    // to string. The spacing fields below follow the same pattern.
                    return support.TrunkedChannelBlocks.ValidateTrkFrequency(tier, uiid, (string)value, recordNumber);
                }
                case "DSDBM_MPT_TRK_RX_CHAN_SPACE_UI":
                case "DSDBM_MPT_TRK_TX_CHAN_SPACE_UI":
                {
                    return support.TrunkedChannelBlocks.ValidateSpacing(tier, uiid, (string)value, recordNumber);
                }
                case "DSDBM_MPT_TRK_STOP_CHANNEL_UI":
                {
                    return support.TrunkedChannelBlocks.ValidateChannelStop(tier, Convert.ToInt32(value), recordNumber);
                }
                // Navigating to a selcall configuration. delegateTier checks the record first, and
                // a rejection returns false at once. The value is a record number in the
                // signalling systems item. That record's SignalSystemId drives the network preset
                // refilter. If the refilter succeeds, the home status labels are refiltered using
                // the record number itself, not the signalling-system ID.
                case "CURRENTSELCALLNUMBER":
                {
                    // validate the record first
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);

                    if (valid)
                    {
                        selcallNumRecordNr = Convert.ToInt32(value);

                        // get the sigsys of the selcall config we are navigating to
                        var sigSys = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SIGNALLING_SYSTEMS]
                            .Fields["SignalSystemId"]
                            .get_ValueLong(selcallNumRecordNr);

                        // Update the presets for the specific signalling sytem
                        valid = support.SelcallNetworkPresets.UpdateFilteredPresetCalls(tier, sigSys);
                        if (valid)
                        {
                            // Update the filtered Statuses to match the status sets available for the current selcall network
                            valid = support.Statuses.UpdateFilteredHomeStatusLabels(tier, Convert.ToInt32(value));
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                break;
                case "DSDBM_MPT_NETWORK_IDENTITY_CODE":
                {
                    // The network identity code is validated on the value alone. The network type
                    // is cast to its enum and passes its own UIID and the record.
                    return support.TrunkedNetwork.ValidateNIC(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_NETWORK_TYPE":
                {
                    return support.TrunkedNetwork.ValidateNetworkType(tier, (dsdbm_networkSignalling_t)value, "DSDBM_MPT_NETWORK_TYPE", recordNumber);
                }
                case "DSDBM_MPT_LA":
                {
                    // LA, LZ and LSIL share ValidateFieldLength. Each passes its own UIID as a
                    // literal so the helper knows which length field changed.
                    return support.TrunkedNetwork.ValidateFieldLength(tier, Convert.ToInt32(value), "DSDBM_MPT_LA");
                }
                case "DSDBM_MPT_LZ":
                {
                    return support.TrunkedNetwork.ValidateFieldLength(tier, Convert.ToInt32(value), "DSDBM_MPT_LZ");
                }
                case "DSDBM_MPT_LSIL":
                {
                    return support.TrunkedNetwork.ValidateFieldLength(tier, Convert.ToInt32(value), "DSDBM_MPT_LSIL");
                }
                case "DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT":
                {
                    return support.TrunkedChannelBlocks.ValidateNonAppFrom(tier, Convert.ToInt32(value), recordNumber);
                }
                case "SELCALLPRESETCALLLABEL":
                {
                    // The two preset-label fields are checked by different helpers:
                    // SELCALLPRESETCALLLABEL by the network presets and DSDBM_PRESET_CALL_LABEL by
                    // the channel presets.
                    return support.SelcallNetworkPresets.ValidatePresetLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_PRESET_CALL_LABEL":
                {
                    return support.SelcallChannelPresets.ValidatePresetLabel(tier, Convert.ToString(value), recordNumber);
                }
                // All free-format burst, gap and status fields of the preset call, ANI, auto-ack
                // and emergency sequences share one path. It reads the stored value, builds the
                // sequence as it stands before the edit, and validates the new burst. Only when
                // the burst passes does it rewrite the channel sequence using the old one. A
                // rejected burst breaks with valid false before UpdateChannelSequence is called.
                case "SELCALLPRESETCALLRPTBURST":
                case "SELCALLPRESETCALLGAP1":
                case "SELCALLPRESETCALLBURST1":
                case "SELCALLPRESETCALLGAP2":
                case "SELCALLPRESETCALLBURST2":
                case "SELCALLPRESETCALLGAP3":
                case "SELCALLPRESETCALLBURST3":
                case "SELCALLPRESETCALLGAP4":
                case "SELCALLPRESETCALLSTATUS":
                case "SELCALLANIRPTBURST":
                case "SELCALLANIGAP1":
                case "SELCALLANIBURST1":
                case "SELCALLANIGAP2":
                case "SELCALLANIBURST2":
                case "SELCALLANIGAP3":
                case "SELCALLANIBURST3":
                case "SELCALLANIGAP4":            
                case "SELCALLANISTATUS":
                case "SELCALLAUTOACKRPTBURST":
                case "SELCALLAUTOACKGAP1":
                case "SELCALLAUTOACKBURST1":
                case "SELCALLAUTOACKGAP2":
                case "SELCALLAUTOACKBURST2":
                case "SELCALLAUTOACKGAP3":
                case "SELCALLAUTOACKBURST3":
                case "SELCALLAUTOACKGAP4":
                case "SELCALLAUTOACKSTATUS":
                case "SELCALLEMERGENCYRPTBURST":
                case "SELCALLEMERGENCYGAP1":
                case "SELCALLEMERGENCYBURST1":
                case "SELCALLEMERGENCYGAP2":
                case "SELCALLEMERGENCYBURST2":
                case "SELCALLEMERGENCYGAP3":
                case "SELCALLEMERGENCYBURST3":
                case "SELCALLEMERGENCYGAP4":
                case "SELCALLEMERGENCYSTATUS":
                {
                    IDbField field = tier.CurrentProvider.get_Field(uiid);

                    // orig receives the stored value as a long or as a string, depending on the
                    // field's vector type. Any other vector type leaves orig null.
                    switch (field.VectorType)
                    {
                        case VType.VInt:
                            orig = field.get_ValueLong(recordNumber);
                            break;
                        case VType.VString:
                            orig = field.get_ValueString(recordNumber);
                            break;
                    }
                    SelcallNetworkPreset presets = support.SelcallNetworkPresets;
                    // The old sequence is captured before validation because UpdateChannelSequence
                    // needs it after the burst is accepted. orig goes by ref, so the helper may
                    // replace it.
                    var oldSequence = presets.GetFreeFormatSequenceFromBursts(tier, recordNumber, uiid, ref orig, false);

                    valid = presets.ValidateFreeFormatBurst(tier, uiid, value, recordNumber,"");
                    if (!valid) break;

                    presets.UpdateChannelSequence(tier, uiid, recordNumber, oldSequence);
                }
                break;
                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":
                {
                    // Primary and long-press key actions are validated with both tiers and the
                    // value cast to the function-key enum.
                    return support.KeySettings.ValidateFunctionKeys(tier, delegateTier, uiid, (pcapps_functionKey_t)value, recordNumber);
                }
                case "BURSTSEQUENCE0_T9K":
                case "BURSTSEQUENCE1_T9K":
                case "BURSTSEQUENCE2_T9K":
                case "BURSTSEQUENCE3_T9K":
                {
                    // Fixed-form burst sequences 0 to 3 go to the selcall channel presets helper
                    // as strings, and its verdict is returned directly.
                    return support.SelcallChannelPresets.ValidateFixedFormBurst(tier, uiid, (string)value, recordNumber);
                }
                case "BURSTSEQUENCE4_T9K":
                case "BURSTSEQUENCE5_T9K":
                {
                    // Sequences 4 and 5 must first pass ValidateRatOrLit. Only then does
                    // delegateTier give the final verdict. A failure breaks with valid false.
                    valid = support.ZoneChannels.ValidateRatOrLit(tier, uiid, value, recordNumber);
                    if (!valid) break;

                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                  }
                // Network signalling ID and signalling type edits share one flow. The stored
                // SignallingType is read before anything changes, so for a SIGNALLINGTYPE edit it
                // is the type before the change. The edit must then pass ValidateChangeSigSys. A
                // CTCSS or selcall network then asks the user to confirm that associated presets
                // will be reset.
                case "NETWORKSIGNALLINGID":
                case "SIGNALLINGTYPE":
                {
                    var signalling = (cpcvnw_networkType_t)tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber);
                    if (!support.Networks.ValidateChangeSigSys(tier, uiid, value, recordNumber))
                    {
                        return false;
                    }
                    if (signalling == cpcvnw_networkType_t.CPCVNW_NETWORKTYPECTCSS || signalling == cpcvnw_networkType_t.CPCVNW_NETWORKTYPESELCALL)
                    {
                        string fieldLabel = tier.Messenger.GetFieldLabel(uiid);
                        // The default warning text applies when power-up channels exist. When the
                        // power-up channels item has no records, the alternative message replaces
                        // it. Answering No rejects the change, and any other answer continues.
                        changingTheTokMessage = Resources.ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallingPresetsSuchAsThosePerchannelPttSignallin;
                        if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_POWERUP_CHANNELS].RecordCount == 0)
                        {
                            changingTheTokMessage = Resources.ChangingThe_Tk0_WillResetTheFollowingAnyAssociatedSignallingPresetsSuchAsExceptAddressBookEntries;
                        }
                        if (NotifyResult.No == tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.YesNoQuestion, fieldLabel)) return false;
                    }
                    // A signalling ID edit reinitialises the record's channel presets, while a
                    // signalling type edit goes to delegateTier. A failure in either breaks with
                    // valid false. After that, the ANI decode helper is told of the change: with
                    // the new type as an int for SIGNALLINGTYPE, or without a value for
                    // NETWORKSIGNALLINGID.
                    if (CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "NETWORKSIGNALLINGID"))
                    {
                        valid = support.Networks.InitialiseChannelPresets(tier, recordNumber);
                    }
                    else
                    {
                        valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    }
                    if (!valid) break;

                    if (CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "SIGNALLINGTYPE"))
                    {
                        valid = support.AniDecode.OnChangeSignallingType(tier, Convert.ToInt32(value));
                    }
                    else
                    {
                        valid = support.AniDecode.OnChangeSignallingId(tier);
                    }
                }
                break;
                case "CHANNELNETWORKID_T9K":
                {
                    // Changing a channel's network needs both the address book rule and the global
                    // presets rule to allow it, otherwise false is returned. Only then are the
                    // channel's selcall presets cleared, presets rebuilt for the new network
                    // value, and DTMF presets cleared with the literal 5. delegateTier gives the
                    // final verdict after these updates have already been made.
                    if (support.AddressBookEntry.ValidateChangeChannelProfileId(tier.CurrentProvider, recordNumber)
                        && support.GlobalPresets.OkToChangeChannelNetwork(tier, recordNumber))
                    {
                        support.SelcallChannelPresets.ClearPresetsForChannel(tier, recordNumber);
                        support.Networks.UpdateSingleChannelPresets(tier, value, recordNumber);
                        support.Dtmf.ClearSingleChannelPresets(tier, recordNumber, 5);
                        return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    }
                    else return false;
                }
                case "GROUPTONE":
                case "REPEATTONE":
                {
                    // The stored tone is kept in orig before delegateTier validates the new one.
                    // After acceptance, the network preset sequences swap the old tone for the
                    // new, both passed as strings.
                    orig = tier.CurrentProvider.get_Field(uiid).get_ValueLong(recordNumber);

                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;

                    if (uiid == "GroupTone")
                    {
                        // A group tone change updates the selcall identity. The repeat-tone branch
                        // updates both the selcall identity and the ANI decode settings.
                        support.SelcallIdentity.OnChangeGroupTone(tier, Convert.ToInt32(value), recordNumber);
                    }
                    else if (uiid == "RepeatTone")
                    {
                        support.SelcallIdentity.OnChangeRepeatTone(tier, Convert.ToInt32(value), recordNumber);
                        support.AniDecode.OnChangeRepeatTone(tier, Convert.ToInt32(value), recordNumber);
                    }
                    // The tone swap runs only after delegateTier accepts, because a rejection
                    // breaks earlier.
                    support.SelcallNetworkPresets.UpdateCurrentSequencesForToneSwap(tier, uiid, Convert.ToString(orig), Convert.ToString(value));
                }
                break;

                case "TXFORMAT_T9K":
                {
                    // Only update if the selection has changed
                    orig = tier.CurrentProvider.get_Field(uiid).get_ValueString(recordNumber);
                    // orig holds the format stored before the edit. Once delegateTier accepts,
                    // burst types tied to the old format are deleted and the status burst is
                    // updated for the old-to-new change. Only the deletion's result is kept in
                    // valid.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (valid)
                    {
                        valid = support.SelcallChannelPresets.DeleteBurstType(tier, (string)orig, value);
                        support.SelcallNetworkPresets.UpdateStatusBurstForTxFormatChange(tier, (string)orig, value, recordNumber);
                    }
                    if (valid)
                    {
                        // The channel presets' message about the new format is shown with
                        // OK/Cancel, but the answer does not change valid. The statuses check that
                        // follows decides whether the global preset sequences are updated for the
                        // new signalling system.
                        CommonGlobals.Notify(support.SelcallChannelPresets.ValidateChangedTxFormat(tier, Convert.ToString(value), recordNumber), tier, NotifyStyle.OkCancel);
                    }
                    if (valid)
                    {
                        valid = support.Statuses.ValidateChangedTxFormat(tier, Convert.ToString(value), recordNumber, false);
                    }
                    if (!valid) break;

                    support.GlobalPresets.UpdateSequencesUsingSigSys(tier, Convert.ToString(value), recordNumber);
                }
                break;
                case "EMCALLOUTTYPE":
                {
                    // Emergency callout type and auto-ack type need delegateTier's approval first.
                    // Then the network helper decides whether the setting can be applied, and its
                    // answer is returned.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;
                    return support.Networks.CanSetEmCalloutType(tier, (pscvem_calloutCyclingOption_t)value, recordNumber);
                }
                case "AUTOACKTYPE":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;
                    return support.Networks.CanSetAutoAckType(tier, value, recordNumber);
                }
                case "SIGNALLINGONPTTPRESS_T9K":
                case "SIGNALLINGONPTTRELEASE_T9K":
                {
                    // PTT press and release signalling use the opposite order: the network helper
                    // decides first and delegateTier second.
                    valid = support.Networks.CanSetPTTSignalling(tier, value, recordNumber);
                    if (!valid) break;
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
                case "GROUPLABEL":
                {
                    return support.ScanGroups.ValidateGroupLabel(tier, Convert.ToString(value));
                }
                case "EMCYCLINGANI":
                {
                    return support.Networks.ValidateEmCyclingANI(tier, value, recordNumber);
                }
                case "EMCHANNELTYPE":
                {
                    // The emergency channel type is validated first, then the callout setting. If
                    // both pass, the ANI check sets valid, and the cycling-ANI update runs after
                    // it whatever that check returned. The zeros fill the zone and channel
                    // positions, which the DSDBM_53 cases fill with real values, and the type goes
                    // in the following position.
                    valid = support.Networks.ValidateEmChannelType(tier, (pscvem_emergencyChannelType_t)value, recordNumber);
                    if (valid) valid = support.Networks.CheckEmCalloutSetting(tier, uiid, 0, 0, Convert.ToInt32(value), recordNumber);
                    if (!valid) break;
                    valid = support.Networks.CheckANISetting(tier, uiid, 0, 0, Convert.ToInt32(value), recordNumber);
                    support.Networks.CyclingAniEnabled(tier, recordNumber, uiid, Convert.ToInt32(value));
                }
                break;
                case "DSDBM_53_ZONE_ID":
                {
                    // Choosing an emergency zone picks that zone's first emergency channel. It
                    // registers a lambda through AddSideEffect that stores that channel on the
                    // record; the lambda is not called directly here. The same zone and channel
                    // then go through the emergency channel, callout and ANI checks, each only if
                    // the previous one passed. The cycling-ANI update runs regardless of those
                    // results.
                    var localzoneId = Convert.ToInt32(value);
                    var channelNr = support.Emergency.GetFirstEmergencyChannelForZone(tier.CurrentProvider, localzoneId);
                    tier.Validator.AddSideEffect(() => support.Networks.UpdateEmergencyChannel(tier.CurrentProvider, channelNr, recordNumber));

                    if (valid) valid = support.Networks.OnChangeEmChannel(tier, localzoneId, channelNr, recordNumber);
                    if (valid) valid = support.Networks.CheckEmCalloutSetting(tier, uiid, localzoneId, channelNr, 0, recordNumber);
                    if (valid) valid = support.Networks.CheckANISetting(tier, uiid, localzoneId, channelNr, 0, recordNumber);
                    support.Networks.CyclingAniEnabled(tier, recordNumber, uiid, localzoneId);
                }
                break;
                case "DSDBM_53_CHANNEL_NUMBER":
                {
                    // Choosing an emergency channel reads the zone stored for the record and
                    // registers a side effect that updates the channel ID. The lambda captures
                    // channelNumber and recordNumber. The channel and callout checks chain on
                    // valid, and a failure breaks before the ANI check.
                    channelNumber = Convert.ToInt32(value);
                    var localZone = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_53_TONES_AND_ANIS].Fields["DSDBM_53_ZONE_ID"].get_ValueLong(recordNumber);
                    tier.Validator.AddSideEffect(() => support.ZoneUtilities.UpdateChannelID(tier, uiid, channelNumber, recordNumber));
                    if (valid) valid = support.Networks.OnChangeEmChannel(tier, localZone, channelNumber, recordNumber);
                    if (valid) valid = support.Networks.CheckEmCalloutSetting(tier, uiid, localZone, channelNumber, 0, recordNumber);
                    if (!valid) break;
                    valid = support.Networks.CheckANISetting(tier, uiid, localZone, channelNumber, 0, recordNumber);
                }
                break;

                case "CURRENTDTMFNR":
                {
                    // Navigating DTMF configurations. orig first holds the current DTMF record
                    // number from record 1 and is then replaced by that record's network
                    // signalling system ID. If that ID is numeric, sequences are refiltered for
                    // the signalling system of the target record. Example: current record 2 and
                    // value 4 tests the ID of record 2, then refilters with the ID of record 4.
                    // delegateTier validates the navigation last.
                    orig = tier.CurrentProvider.get_Field("CURRENTDTMFNR").get_ValueLong(1);

                    var items = provider.Items[(int)dsdbm_items_main.DSDBM_DTMF_SIGNALLING_SYSTEMS];
                    var netSigSysOrig = items.Fields["DTMFNetworkSigSystemID"];

                    orig = netSigSysOrig.get_ValueLong(Convert.ToInt32(orig));

                    var netSigSysNew = netSigSysOrig.get_ValueLong(Convert.ToInt32(value));

                    if (CommonGlobals.IsNumeric(orig))
                        valid = support.Dtmf.UpdateFilteredDtmfSequences(tier, netSigSysNew);

                    if (!valid) break;

                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
                case "RXSIGNALLING_T9K":
                case "TXSIGNALLING_T9K":
                    {
                        // RX and TX signalling fields share ValidateSibtSignalling, which receives
                        // uiid to tell them apart.
                        return support.ZoneChannels.ValidateSibtSignalling(tier, uiid, value, recordNumber);
                    }
                case "DTMFANISEQUENCE8200":
                case "DTMFEMERGENCYSEQUENCE":
                case "DTMFPRESETSEQUENCE":
                case "DTMFNETWORKPRESETCALLSEQUENCE":
                {
                    // Each DTMF sequence must pass ValidateDTMFSequence for its field. It must
                    // then update the global presets, and only after that is the changed sequence
                    // applied. Each step runs only if the one before succeeded, and the last
                    // step's result is returned.
                    valid = support.Dtmf.ValidateDTMFSequence(tier, uiid, Convert.ToString(value));
                    if (valid)
                    {
                        valid = support.GlobalPresets.UpdateDTMFSequence(tier, uiid, recordNumber, value);
                    }
                    if (!valid) break;

                    return support.Dtmf.UpdateChangedSequence(tier, uiid, recordNumber, value);
                }
                case "DSDBM_GPS_SERIAL_PORT_ENABLED":
                case "DSDBM_DATA_MAP27_ENABLED":
                case "DSDBM_DATA_RAP_ENABLED":
                case "DSDBM_PPP_SERIAL_PORT_ENABLED":
                case "DSDBM_DATA_CCDI_ENABLED":
                case "DSDBM_DSB_SERIAL_PORT_ENABLED":
                {
                    // Enabling one of these port-based features asks the serial port settings
                    // whether the port can be enabled, with false as the last argument.
                    return support.SerialPortSettings.CanEnablePort(tier, uiid, (dsdbm_enable_t)value, false);
                }
                case "DSDBM_RADIO_LOGGING_DESTINATION":
                {
                    // The logging destination is compared with the PC-test-tool-via-CCDI value,
                    // and ToEnable turns that comparison into the enable flag passed to the same
                    // port check.
                    var enable = ((dsdbm_radioLoggingDestination_t)value == dsdbm_radioLoggingDestination_t.DSDBM_RADIOLOGGING_PCTESTTOOLVIACCDI).ToEnable();
                    return support.SerialPortSettings.CanEnablePort(tier, uiid, enable, false);
                }
                case "DATAOPTIONSENABLED":
                {
                    // Data options must pass the FFSK mode check with true, and a rejection
                    // returns at once. delegateTier then validates the new value. Enabling ends
                    // with the break and delegateTier's verdict in valid.
                    valid = support.Data.ValidateFFSKModeEnabled(tier, Convert.ToInt32(value), true);
                    if (!valid) return valid;
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    // when disabling data options, disable the THSD modem as well
                    if (valid && (dsdbm_enable_t)value == dsdbm_enable_t.DSDBM_ENABLE_OFF)
                    {
                        // Boxed as the enum value because delegateTier takes object. The THSD
                        // modem is then validated off for the same record, and the data helper's
                        // modem check runs with false as its last argument, where the
                        // DATATHSDMODEMENABLED case passes true.
                        object zero = dsdbm_enable_t.DSDBM_ENABLE_OFF;
                        valid = delegateTier.Validator.ValidatingByUIID("DATATHSDMODEMENABLED", zero, recordNumber);
                        if (!valid) break;
                        return support.Data.ValidateTHSDModemEnabled(tier, dsdbm_enable_t.DSDBM_ENABLE_OFF, false);
                    }
                    break;
                }
                case "CCDIPROGRESSMESSAGEENABLED":
                {
                    // Any value other than ON clears both global CCDI progress-message flags in
                    // record 1 of the data ports item. The case never rejects, so valid stays
                    // true.
                    if ((dsdbm_enable_t)value != dsdbm_enable_t.DSDBM_ENABLE_ON)
                    {
                        // when setting ccdi progress messages as disabled, set field values of ccdi progress messages as disabled globally as well
                        tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_DATA_PORTS].Fields["DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED"].set_ValueLong(1, 0);
                        tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_DATA_PORTS].Fields["DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED"].set_ValueLong(1, 0);
                    }
                }
                break;
                case "DATATHSDMODEMENABLED":
                {
                    // THSD modem edits need delegateTier first, then the data helper's modem check
                    // with true as its last argument.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;
                    return support.Data.ValidateTHSDModemEnabled(tier, (dsdbm_enable_t)value, true);
                }
                case "DSDBM_CHANNEL_ANI_SEQUENCE":
                {
                    // ANI and emergency channel sequences share ValidateChannelSequence, which
                    // receives uiid to tell them apart.
                    return support.ZoneChannels.ValidateChannelSequence(tier, uiid, value, recordNumber);
                }
                case "DSDBM_CHANNEL_EMERGENCY_SEQUENCE":
                {
                    return support.ZoneChannels.ValidateChannelSequence(tier, uiid, value, recordNumber);
                }
                case "CONTROLSTATUSTYPE":
                {
                    // The control status type is cast to its enum and checked for the record.
                    return support.Statuses.ValidateChangedControlStatusType(tier, (rdclcm_controlType_t)value, recordNumber);
                }
                case "CONTROLSTATUSVALUE":
                {
                    // A non-numeric control status value breaks with valid false before any
                    // Convert.ToInt32 call. A numeric value must pass the statuses check for the
                    // record and then the global presets check on the value alone.
                    valid = CommonGlobals.IsNumeric(value);
                    if (!valid) break;

                    valid = support.Statuses.ValidateChangedControlStatusValue(tier, Convert.ToInt32(value), recordNumber);
                    if (!valid) break;

                    return support.GlobalPresets.ValidateControlStatus(tier, Convert.ToInt32(value));
                }
                // Turning status labels on copies the control statuses into the filtered grid and
                // accepts. Turning them off accepts without changes while another selcall record
                // still has them on. Otherwise, if there are no TX or RX status labels, or the
                // user answers Yes, labels are reset and show-all-statuses is set to 1 for this
                // record. Any other answer rejects.
                case "DSDBM_SELCALL_USE_STATUS_LABELS":
                {
                    // if enabled, then update the filtered grid with the existing Status labels
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.DSDBM_ENABLE_ON)
                    {
                        valid = true;
                        support.Statuses.CopyControlStatusesToFilteredGrid(tier);
                    }
                    else
                    {
                        // if disabled, ensure that no other selcall networks has this enabled (might of missed notification upon nav, second time doesnt check for page tier validation upon cancel)
                        if (provider.Torso().DSDBM_SELCALL.Any(r => r.RecordNumber != recordNumber && r.DSDBM_SELCALL_USE_STATUS_LABELS == dsdbm_enable_t.DSDBM_ENABLE_ON)) return true;

                        // only prompt if we have existing status labels configured for this network
                        if ((provider.Items[(int)dsdbm_items_main.DSDBM_TX_STATUS_LABELS].RecordCount == 0
                             && provider.Items[(int)dsdbm_items_main.DSDBM_RX_STATUS_LABELS].RecordCount == 0)
                            || tier.Messenger.Notify(Resources.DeselectingUseLabelsWillDeleteAnyExistingStatusLabelsDoYouWishToContinue, NotifyStyle.YesNoQuestion, string.Empty) == NotifyResult.Yes)
                        {
                            // remove status burst and burst delay elements from signal sequences
                            support.Statuses.ResetStatusLabels(tier);
                            // The show-all flag is written at recordNumber in the signalling
                            // systems item.
                            provider.Items[(int)dsdbm_items_main.DSDBM_SIGNALLING_SYSTEMS].Fields["DSDBM_SELCALL_SHOW_ALL_STATUSES"].set_ValueLong(recordNumber, 1);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                break;
                case "DSDBM_GLOBAL_PRESET_NAME":
                {
                    // Global preset names are checked as text and channel/group values as
                    // integers, each with the record.
                    return support.GlobalPresets.ValidateNameLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_GLOBAL_PRESET_CHAN_GROUP":
                {
                    return support.GlobalPresets.ValidateChanGroup(tier, Convert.ToInt32(value), recordNumber);
                }
                case "CURRENTNETWORKNR":
                {
                    // Navigating networks. delegateTier judges the move first, then the patch
                    // calls are refiltered for the chosen network. Only when both pass is the ANI
                    // decode helper told of the navigation, after which the case returns true.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);

                    if (valid)
                    {
                        valid = support.PatchCalls.UpdateFilteredPatchCalls(tier, Convert.ToInt32(value));
                    }

                    if (!valid) break;

                    support.AniDecode.OnChangeNetworkNavigator(tier, Convert.ToInt32(value));

                    return true;
                }
                case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
                case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
                case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
                case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
                case "DSDBM_GLOBAL_PRESET_LINE_CAPTURE":
                case "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE":
                case "DSDBM_GLOBAL_PRESET_LINE_RELEASE":
                case "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE":
                {
                    // All global preset burst and sequence fields share ValidateSequence, which
                    // receives uiid and the text.
                    return support.GlobalPresets.ValidateSequence(tier, uiid, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_PATCH_CALL_LABEL":
                {
                    // A label that IsLabelUnique accepts within the patch calls item breaks with
                    // valid true. Otherwise the uniqueness message is shown with OK and the break
                    // returns false.
                    valid = support.AlphaLabelUtil.IsLabelUnique(
                        tier.CurrentProvider.Items[(int) dsdbm_items_main.DSDBM_PATCH_CALLS], "DSDBM_PATCH_CALL_LABEL",
                        Convert.ToString(value), recordNumber);

                    if (valid) break;

                    changingTheTokMessage =
                        Resources.PatchCallLabelsMustBeUniqueWithinTheListOfPatchCallsForTheCurrentNetworkPleaseEnterAUniqueLabel;
                    tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.OK);
                }
                break;
                case "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED":
                {
                    // Dialling-enable and dialling-type edits are cast to their enums and judged
                    // by the DTMF, patch call or selcall channel presets helper.
                    return support.Dtmf.ValidateCallDiallingEnabled(tier, (dsdbm_enable_t)value, recordNumber);
                }
                case "DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE":
                {
                    return support.PatchCalls.ValidateCallDiallingType(tier, (pscvcr_diallingType_t)value, recordNumber);
                }
                case "DSDBM_SELCALL_CALL_DIALLING_ENABLED":
                {
                    return support.SelcallChannelPresets.ValidateCallDiallingEnabled(tier, (dsdbm_enable_t)value, recordNumber);
                }
                case "DSDBM_SELCALL_DIALLING_CALLER_ID_BURST":
                case "DSDBM_SELCALL_DIALLING_REPEATER_BURST":
                case "DSDBM_SELCALL_DIALLING_STATUS_BURST":
                case "DSDBM_SELCALL_DIALLING_TX_CALL_BURST":
                {
                    // The four selcall dialling burst fields share ValidateCallDiallingBurst, with
                    // uiid and the value cast to string.
                    return support.SelcallChannelPresets.ValidateCallDiallingBurst(tier, uiid, (string)value, recordNumber);
                }
                case "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE":
                {
                    // A global preset channel type change needs the address book's analog-entry
                    // rule first and the global presets rule second, joined by &&.
                    return support.AddressBookEntry.ValidateChangeAnalogEntryType(tier.CurrentProvider, (pscmgp_globalPresetsChannelType_t) value, recordNumber)
                           && support.GlobalPresets.ValidateChannelType(tier, (pscmgp_globalPresetsChannelType_t) value, recordNumber);
                }
                case "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE":
                {
                    return support.GlobalPresets.ValidateSignallingType(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_GLOBAL_PRESET_ZONE":
                {
                    return support.GlobalPresets.ValidateZone(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_EXTERNAL_ALERT_ON_TIME_MS":
                case "DSDBM_EXTERNAL_ALERT_OFF_TIME_MS":
                {
                    // The external alert on and off times share ValidateCadenceTime, which
                    // receives uiid to know which side changed.
                    return support.Alerts.ValidateCadenceTime(tier, uiid, recordNumber, Convert.ToInt32(value));
                }
                case "DATAPOWERUPSTATE":
                {
                    // The data power-up state needs delegateTier first, then ValidateStartup, the
                    // same check that DSDBM_STARTUP_ON_CHANNEL_OR_GROUP uses.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;

                    return support.Startup.ValidateStartup(tier, uiid, Convert.ToInt32(value));
                }
                case "DIGITALIOACTION":
                {
                    return support.ProgIO.ValidateAction(tier, delegateTier, recordNumber, (string)value);
                }
                case "PTTINHIBITEDBYEXTERNALCONTROL1_T9K":
                case "PTTINHIBITEDBYEXTERNALCONTROL2_T9K":
                case "PTTINHIBITEDBYEXTERNALCONTROL3_T9K":
                {
                    // The three PTT-inhibit inputs share one check keyed by uiid, with value cast
                    // to the enable enum.
                    return support.ProgIO.ValidatePttInhibitExternal(tier, uiid, (dsdbm_enable_t)value);
                }
                case "RXDECODESEQ1_T9K":
                case "RXDECODESEQ2_T9K":
                case "RMRBURST_T9K":
                {
                    // RX decode sequences and the RMR burst need delegateTier first and then the
                    // RMR burst check, which receives uiid and the raw value.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;

                    return support.SelcallIdentity.ValidateRmrBurst(tier, uiid, recordNumber, value);
                }
                case "SELCALLINDAUTOACKONE":
                case "SELCALLINDAUTOACKTWO":
                case "PRIORITYAUTOACK_T9K":
                {
                    // The auto-ack fields share ValidateAutoAck with uiid, the record and the raw
                    // value.
                    return support.Alerts.ValidateAutoAck(tier, uiid, recordNumber, value);
                }
                case "DATACCDIPORT":
                case "DSDBM_MAP27_SERIAL_PORT":
                case "DSDBM_RAP_SERIAL_PORT":
                case "GPSSERIALPORT":
                case "DSDBM_PPP_SERIAL_PORT":
                case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT":
                case "DSDBM_RADIO_LOGGING_PORT":
                case "DSDBM_DSB_SERIAL_PORT":
                {
                    // Port assignments, baud rates and flow control each go to a serial-port
                    // settings check keyed by uiid, with value cast to the matching port,
                    // baud-rate or flow-control enum.
                    return support.SerialPortSettings.IsValidPortChange(tier, uiid, (dsdbm_portId_t)value);
                }
                case "DATACMBAUDRATE":
                case "DATATMBAUDRATE":
                case "DATAHSDBAUDRATE":
                case "GPSBAUDRATE":
                case "DSDBM_PPP_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_RADIO_LOGGING_PORT_BAUD_RATE":
                {
                    return support.SerialPortSettings.IsValidBaudRateChange(tier, uiid, (hwscom_baudRate_t)value);
                }
                case "DATACMFLOWCONTROL":
                case "DATATMFLOWCONTROL":
                case "DATAHSDFLOWCONTROL":
                case "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL":        
                case "DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL":
                {
                    return support.SerialPortSettings.IsValidFlowControlChange(tier, uiid, (hwscom_flowControl_t)value);
                }
                case "SCANPRESETTXCHANNEL_T9K":
                {
                    // The preset TX channel check ignores value. It uses the group record number
                    // stored in GroupID_t9k for this record.
                    var grpRecordNumber = tier.CurrentProvider.get_Field("GroupID_t9k").get_ValueLong(recordNumber);
                    return support.GlobalPresets.ValidatePresetChannel(tier, Convert.ToInt32(grpRecordNumber));
                }
                case "SCANDEFAULTTXCHANNEL_T9K":
                {
                    // grpRecordNumber is this field's stored value, read before delegateTier sees
                    // the new one. Both numbers go to ValidateScanDefault. When both checks pass
                    // and the record's ScanType is in-zone, the change is also pushed to the
                    // in-zone scan parameters and that result is returned. Otherwise valid is
                    // returned.
                    var grpRecordNumber = tier.CurrentProvider.get_Field(uiid).get_ValueLong(recordNumber);
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);

                    if (valid) valid = support.GlobalPresets.ValidateScanDefault(tier, Convert.ToInt32(grpRecordNumber), Convert.ToInt32(value), recordNumber);

                    if (valid && tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS].Fields["ScanType"].get_ValueLong(recordNumber) ==
                            (int)pscvcs_scanType_t.PSCVCS_INZONE_SCAN)
                    {
                        return ValidateInZoneScanGroup(tier, uiid, Convert.ToInt32(value), recordNumber);
                    }
                }
                break;
                case "DSDBM_CHANNEL_CHANNEL_NUMBER":
                {
                    // Channel and group number changes go to their own change methods with the
                    // converted number and the record.
                    return support.ZoneChannels.ChangeChannelNumber(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_GROUP_GROUP_NUMBER_UI":
                {
                    return support.ScanGroups.ChangeGroupNumber(tier, Convert.ToInt32(value), recordNumber);
                }
                case "HIDDENCHANNEL":
                {
                    // Hidden channel and control status TX edits are cast to their enums and
                    // judged for the record.
                    return support.ZoneChannels.ValidateHiddenChannel(tier, (dsdbm_enable_t)value, recordNumber);
                }
                case "CONTROLSTATUSTX":
                {
                    return support.Statuses.ValidateTxProcessing(tier, (pcapps_controlStatus_t)value, recordNumber);
                }
                case "DSDBM_NETWORK_DISPLAY_CALLER_ID":
                {
                    // Only the value 1 needs RxContainsCallerID to hold for the record. Any other
                    // value is accepted without that check.
                    var val = Convert.ToInt32(value);
                    if (val != 1) return true;
                    return support.SelcallUtils.RxContainsCallerID(tier, recordNumber);
                }
                case "DSDBM_PATCH_CALL_ID":
                case "DSDBM_SELCALL_CHANNEL_CALL_ID":
                case "DSDBM_SELCALL_NETWORK_PRESET_CALL_ID":
                case "DSDBM_SELCALL_ANI_ID":
                case "DSDBM_SELCALL_AUTOACK_ID":
                case "DSDBM_SELCALL_EMERGENCY_ID":
                case "DSDBM_DTMF_CHANNEL_PRESET_CALL_ID":
                case "DSDBM_DTMF_NETWORK_CALL_ID":
                case "DSDBM_DTMF_ANI_ID":
                case "DSDBM_DTMF_EMERGENCY_ID":
                case "DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID":
                case "DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID":
                {
                    // All these call and preset ID fields share PatchCalls.SwapIds, which receives
                    // uiid, the record and the new value.
                    return support.PatchCalls.SwapIds(tier, uiid, recordNumber, value);
                }
                case "GROUPTYPE_T9K":
                {
                    // The new group type is cast before the checks. The stored scan type is read
                    // before anything changes. Example: new type PSCVCS_APIONLY with stored type
                    // PSCVCS_INZONE_SCAN calls RemoveInZoneScangroups, and any other pair skips
                    // it.
                    var newGroupType = (pscvcs_groupType_t)value;
                    var currentScanType = (pscvcs_scanType_t)tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS].Fields["Scantype"].get_ValueLong(recordNumber);

                    // Both the scan group rule and delegateTier must accept, and || stops at the
                    // first rejection. Voting is adjusted only after both pass.
                    if (!support.ScanGroups.ValidateGroupType(tier, delegateTier, newGroupType, recordNumber) || !delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber)) return false;

                    support.ScanGroups.ValidateVoting(tier, (pscvcs_groupType_t)value, recordNumber);

                    if (newGroupType == pscvcs_groupType_t.PSCVCS_APIONLY && currentScanType == pscvcs_scanType_t.PSCVCS_INZONE_SCAN)
                    {
                        support.ScanGroups.RemoveInZoneScangroups(tier);
                    }

                    return true;
                }
                case "EMCYCLINGTYPE":
                {
                    // Each emergency cycling field is accepted by delegateTier first and rejected
                    // at once otherwise. It is then checked by its own network helper method with
                    // the converted value.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) return false;
                    return support.Networks.ValidateEmCyclingType(tier, uiid, Convert.ToInt32(value), recordNumber);
                }
                case "EMCYCLINGNUMBER":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) return false;
                    return support.Networks.ValidateNrOfCycles(tier, Convert.ToInt32(value), recordNumber);
                }
                case "EMCYCLINGRXTIME":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) return false;
                    return support.Networks.ValidateRxTime(tier, Convert.ToInt32(value), recordNumber);
                }
                case "EMCYCLINGTXTIME":
                {
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) return false;
                    return support.Networks.ValidateTxTime(tier, Convert.ToInt32(value), recordNumber);
                }
                case "EMCYTXBEGINTONEDURATION":
                    // The begin and end tone durations cannot both be set. The end case reverses
                    // the two names in the message.
                    return tier.Validator.Validator.ValidateFieldsBothNotSet(uiid, nameof(EMTONESRecordSchema.EmCyTxEndToneDuration), recordNumber, (int) value, 0, false);

                case "EMCYTXENDTONEDURATION":
                    return tier.Validator.Validator.ValidateFieldsBothNotSet(uiid, nameof(EMTONESRecordSchema.EmCyTxBeginToneDuration), recordNumber, (int) value, 0, true);

                case "SCANTYPE_T9K":
                {
                    // When the stored scan type is in-zone, the user cannot leave it unless
                    // CanDeleteInZoneScanGroup allows it and the user answers Yes. Either refusal
                    // returns false before the new type is examined. This check applies to any new
                    // value.
                    if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS].Fields["Scantype"].get_ValueLong(recordNumber) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCAN)
                    {
                        // Warn the user that if existing InZone Scan List are deleted
                        valid = support.ScanGroups.CanDeleteInZoneScanGroup(tier);

                        if (!valid) return valid;

                        changingTheTokMessage = Resources.ChangingTheScanTypeShallRemoveTheInzoneScanGroupsAcrossAllTheZonesAndResetThePriorityScanSettings_Tk0_;

                        valid = tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.YesNoQuestion, Environment.NewLine) == NotifyResult.Yes;

                        if (!valid) return valid;
                    }

                    // The scan groups helper then checks the new type, and delegateTier runs only
                    // if that check passes.
                    valid = support.ScanGroups.ValidateScanType(tier, (pscvcs_scanType_t)value, recordNumber);

                    if (!valid) break;
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
                break;
                case "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER":
                {
                    // In-zone membership is cast to the control status enum and judged for the
                    // record.
                    return support.ScanGroups.ValidateInZoneScanMemberChange(tier, (pcapps_controlStatus_t)value, recordNumber);
                }
                case "GPSENABLED":
                {
                    return support.Gps.OnChangeGpsPositionReportingEnabled(tier, (dsdbm_enable_t)value, recordNumber);
                }
                case "EMERGENCYENABLED":
                {
                    // delegateTier comes first. The network check, which unboxes value with (int),
                    // runs only if delegateTier passes.
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber) && support.Networks.ValidateEmergencyEnabled(tier, uiid, (int)value, recordNumber);
                }
                case "EMTXONHIGHPOWER":
                {
                    // Emergency TX on high power goes to ValidateEmTxPower with true and false
                    // flags and the converted value last.
                    return support.Networks.ValidateEmTxPower(tier, recordNumber, true, false, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE":
                {
                    return support.MptConventionalChannels.OnChangeChannelType(tier, (pscmgp_globalPresetsChannelType_t)value, recordNumber, false, false);
                }
                case "DSDBM_MPT_PRESET_CALL_STRING":
                {
                    // Dial strings are validated through the messenger. The preset call string
                    // passes false, false, and the ECR and PTT preset call strings below pass true
                    // as the first flag.
                    return support.DialStrings.Validate(tier.Messenger, Convert.ToString(value), false, false);
                }
                case "DSDBM_MPT_PRESET_CALL_LABEL":
                {
                    return support.MptPresetCalls.OnChangePresetLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_SCAN_GROUP_LABEL":
                {
                    return support.MptGroups.OnChangeMPTScanLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_ECR_CALL_STRING":
                case "DSDBM_MPT_PTT_PRESET_CALL_STRING":
                {
                    return support.DialStrings.Validate(tier.Messenger, Convert.ToString(value), true, false);
                }
                case "DSDBM_MPT_SOS_CALL_TIME_LIMIT":
                case "DSDBM_MPT_SOS_TX_TIME":
                case "DSDBM_MPT_SOS_RX_TIME":
                {
                    // The three SOS timings share OnChangeSOSTime with uiid and the unconverted
                    // value.
                    return support.FleetParameters.OnChangeSOSTime(tier, uiid, value, recordNumber);
                }
                case "DSDBM_MPT_TT":
                {
                    return support.FleetParameters.OnChangeTT(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_STATUS_MSG":
                {
                    return support.MptStatusMsg.OnChangeStatusMsg(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_PRESET_SDM_LABEL":
                {
                    // The preset SDM label goes to DataParams.OnChangeStatusMsg, not to the MPT
                    // status message helper used just above.
                    return support.DataParams.OnChangeStatusMsg(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_NETWORK_SYND_SEQUENCE_HEX":
                {
                    // SYND and SYNC hex sequences are validated as text by different helpers.
                    return support.DataParams.ValidateSYND(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_NETWORK_SYNC_SEQUENCE_HEX":
                {
                    return support.TrunkedNetwork.ValidateSYNCSequence(tier, Convert.ToString(value), recordNumber);
                }

                case "DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS":
                {
                    return support.MptStatusMsg.OnChangeDispQueueReqStatus(tier, (dsdbm_enable_t)value, recordNumber);
                }
                case "DSDBM_DIGIO_OP_MODE":
                {
                    // Digital IO mode and CTS/RTS are validated with both tiers.
                    return support.ProgIO.ValidDigitalMode(tier, delegateTier, Convert.ToInt32(value), recordNumber);
                }
                case "IOPCTS":
                case "IOPRTS":
                {
                    return support.ProgIO.ValidateCTSRTS(tier, delegateTier, value, uiid, recordNumber);
                }
                case "DSDBM_PROG_SIGNALLING_LABEL":
                {
                    return support.SubAudSignalling.OnChangeSignalLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP":
                {
                    // The startup choice must pass ValidateStartupType before ValidateStartup sees
                    // it as an int, and a failure breaks with valid false.
                    valid = support.Startup.ValidateStartupType(tier, (pscvcs_startupOnChannelOrGroup_t)value);
                    if (!valid) break;
                    return support.Startup.ValidateStartup(tier, uiid, Convert.ToInt32(value));
                }
                case "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR":
                {
                    // The GPS poll response channel number only updates the stored channel ID, and
                    // the case returns valid, which is still true.
                    support.ZoneUtilities.UpdateChannelID(tier, uiid, Convert.ToInt32(value), recordNumber);
                }
                break;
                case "DSDBM_HOME_STATUS_LABEL":
                case "DSDBM_HOME_PROGIO_STATUS_LABEL":
                {
                    // Both home status label fields share ValidateStatusLabel on the text alone.
                    return support.Statuses.ValidateStatusLabel(tier, Convert.ToString(value));
                }
                case "DSDBM_CONV_ANI_DECODE_LABEL":
                {
                    return support.AniDecode.OnChangeLabel(tier, Convert.ToString(value));
                }
                case "DSDBM_CONV_ANI_DECODE_SEQUENCE_UI":
                {
                    return support.AniDecode.OnChangeSequence(tier, Convert.ToString(value));
                }
                case "RXFORMAT_T9K":
                {
                    // The RX format needs delegateTier first, then the ANI decode helper's format
                    // change for the record.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                    if (!valid) break;

                    return support.AniDecode.OnChangeRxFormat(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_5D_HIGH_NUM_UI":
                {
                    // The five-digit lookup fields each go to their own change method with the
                    // converted value and the record.
                    return support.FiveDigitLookup.OnChangeHighestNumberInFleet(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_5_DIGIT_LOOKUP_FLEET":
                {
                    return support.FiveDigitLookup.OnChangeFleetNumber(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE":
                {
                    return support.FiveDigitLookup.OnChangeFleetType(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_AUDIO_TAP_MODE":
                {
                    return support.ProgIO.OnChangeAudioMode(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_TL_MINS":
                {
                    // Minutes and seconds are validated separately for the record.
                    return support.MptNetworks.ValidateTLMinutes(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_TL_SECS":
                {
                    return support.MptNetworks.ValidateTLSeconds(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_DIAGNOSTICS_PAI":
                case "DSDBM_MPT_DIAGNOSTICS_ROCM":
                case "DSDBM_MPT_DIAGNOSTICS_HTO":
                case "DSDBM_MPT_DIAGNOSTICS_CLO":
                case "DSDBM_MPT_DIAGNOSTICS_CLF":
                case "DSDBM_MPT_DIAGNOSTICS_TIME_STAMPING":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_5":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_6":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_7":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_8":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_9":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_10":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_11":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_12":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_13":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_14":
                case "DSDBM_MPT_DIAGNOSTICS_SPARE_BIT_15":
                {
                    // Every diagnostics flag asks for confirmation when switched on, and any
                    // answer but Yes rejects it. Only the PAI flag then goes on to the serial port
                    // check, whether it is on or off. The other flags return valid. Example:
                    // DSDBM_MPT_DIAGNOSTICS_CLO set on and answered Yes returns true without a
                    // port check.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.DSDBM_ENABLE_ON)
                    {
                        changingTheTokMessage = Resources.ThisFeatureMayCauseTheRadioNotToFunctionDoYouWantToProceed;
                        valid = tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.YesNoQuestion) == NotifyResult.Yes;
                    }
                    if (!valid || uiid != "DSDBM_MPT_DIAGNOSTICS_PAI") break;
                    return support.SerialPortSettings.CanEnablePort(tier, uiid, (dsdbm_enable_t)value, false);
                }

                case "DSDBM_PRESET_CHANNEL_NR":
                case "DSDBM_HOME_CHANNEL_NR":
                {
                    // Preset and home channel numbers update the stored channel ID and then return
                    // valid, which is still true.
                    int chanNo = Convert.ToInt32(value);
                    support.ZoneUtilities.UpdateChannelID(tier, uiid, chanNo, recordNumber);
                }
                break;

                case "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME":
                {
                    // The hold time and gap period are validated as pairs. Each validator receives
                    // the name of its partner field, so an edit to either side is checked against
                    // the other. There are three pairs: MPT dialling, DTMF patch and DTMF network.
                    return support.Dtmf.ValidateIntertoneTxHoldTime(tier, Convert.ToInt32(value), recordNumber, "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD");
                }

                case "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD":
                {
                    return support.Dtmf.ValidateIntertoneGapPeriod(tier, Convert.ToInt32(value), recordNumber, "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME");
                }
                case "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME":
                {
                    return support.Dtmf.ValidateIntertoneTxHoldTime(tier, Convert.ToInt32(value), recordNumber, "DTMFPatchTonesIntertoneGapPeriod");
                }
                case "DTMFPATCHTONESINTERTONEGAPPERIOD":
                {
                    return support.Dtmf.ValidateIntertoneGapPeriod(tier, Convert.ToInt32(value), recordNumber, "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME");
                }
                case "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME":
                {
                    return support.Dtmf.ValidateIntertoneTxHoldTime(tier, Convert.ToInt32(value), recordNumber, "DTMFIntertoneGap");
                }
                case "DTMFINTERTONEGAP":
                {
                    return support.Dtmf.ValidateIntertoneGapPeriod(tier, Convert.ToInt32(value), recordNumber, "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME");
                }
                case "DSDBM_MPT_ALERT_SPEECH_CALLS":
                case "DSDBM_MPT_ALERT_NPD_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS":
                {
                    // The alert call type fields share OnChangeAlertCallType. The subtype fields
                    // below share ValidateAlertCallSubtype. Both receive uiid.
                    return support.AudibleIndicators.OnChangeAlertCallType(tier, uiid, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS":
                case "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                case "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                case "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS":
                case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS":
                {
                    return support.AudibleIndicators.ValidateAlertCallSubtype(tier, uiid, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_PROG_GROUP_ENABLED":
                {
                    // The user-programmable group flag's result is returned through valid.
                    valid = support.ScanGroups.OnChangeGroupUserProgrammable(tier, (dsdbm_enable_t)value, recordNumber);
                }
                break;
                case "DSDBM_CURRENT_MPT_NETWORK_ID":
                {
                    return support.Mpt.OnChangeMPTNetwork(tier, Convert.ToInt32(value));
                }
                case "DSDBM_MPT_L0_THRESHOLD":
                {
                    // L0 uses ValidateL0, and both L2 thresholds share ValidateL2. Both unbox
                    // value with (int).
                    return support.MptNetworks.ValidateL0(tier, (int)value, recordNumber);
                }
                case "DSDBM_MPT_L2_THRESHOLD":
                case "DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD":
                {
                    return support.MptNetworks.ValidateL2(tier, (int)value, recordNumber);
                }
                case "DSDBM_SPECS_TORSO_NAME":
                {
                    return support.AlphaLabelUtil.ValidateRadioName(tier, Convert.ToString(value));
                }
                case "DSDBM_ELIPSOID_DEFINITION":
                {
                    // Ellipsoid and mercator choices are cast to their GPS enums.
                    return support.Gps.OnChangeEllipsoidDefinition(tier, (pcapps_gpsEllipsoidType_t)value);
                }
                case "DSDBM_TRANSVERSE_MERCATOR":
                {
                    return support.Gps.OnChangeTransverseMercator(tier, (pcapps_gpsMercatorType_t)value);
                }
                case "DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING":
                {
                    return support.FiveDigitLookup.OnChangeAccessString(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MPT_AVL_STATUS_VALUE":
                {
                    // The maximum status message ID and the record's enter-queue and leave-queue
                    // IDs are read before the value is checked.
                    var maxStatusMessageId = support.MptStatusMsg.GetMaxStatusMessageId(tier.CurrentProvider);
                    var enterQueueStatusMessageId = support.MptStatusMsg.GetEnterQueueStatusMessageId(tier.CurrentProvider, recordNumber);
                    var leaveQueueStatusMessageId = support.MptStatusMsg.GetLeaveQueueStatusMessageId(tier.CurrentProvider, recordNumber);

                    var fieldLabel = tier.Messenger.GetFieldLabel("DSDBM_MPT_AVL_STATUS_VALUE");
                    var currentAvlStatusMessageId = Convert.ToInt32(value);
                    // The enter-queue and leave-queue IDs are only allowed when the record's
                    // dispatcher-queue-as-status flag is 1. Otherwise valid becomes false and the
                    // user is told, but the range check still runs. Example: with maximum 15,
                    // enter-queue 14 and the flag 0, a value of 14 shows the queue message, falls
                    // within range and breaks with false.
                    if (currentAvlStatusMessageId == enterQueueStatusMessageId || currentAvlStatusMessageId == leaveQueueStatusMessageId)
                    {
                        valid = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS"].get_ValueLong(recordNumber) == 1;
                        if (!valid)
                        {
                            var fieldLabelDispatcherQueue = tier.Messenger.GetFieldLabel("DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS");
                            changingTheTokMessage = Resources.Tk0_CanHaveValues_Tk1_Or_Tk2_OnlyIf_Tk3_IsChecked;
                            tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.OK, fieldLabel, enterQueueStatusMessageId.ToString(), leaveQueueStatusMessageId.ToString(), fieldLabelDispatcherQueue);
                        }
                    }
                    // A value from 0 to the maximum inclusive breaks and returns valid. Anything
                    // outside shows the range message with 0 and the maximum and returns false.
                    if (currentAvlStatusMessageId >= 0 && currentAvlStatusMessageId <= maxStatusMessageId)
                    {
                        break;
                    }

                    changingTheTokMessage = Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_;
                    tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.OK, fieldLabel, "0", maxStatusMessageId.ToString());
                    return false;
                }
                case "DSDBM_MPT_AVL_MESSAGE_TYPE":
                {
                    // Any message type other than MODEMMLP is accepted. MODEMMLP needs
                    // DSDBM_MPT_TDP set to ON for the record; otherwise the user is told and the
                    // break returns false.
                    if ((dsdbm_mptAvlType_t)value != dsdbm_mptAvlType_t.DSDBM_AVL_MODEMMLP) break;
                    valid = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TIMERS].Fields[nameof(MPT_TIMERSRecord.DSDBM_MPT_TDP)].get_ValueLong(recordNumber) == (int)dsdbm_enable_t.DSDBM_ENABLE_ON;

                    if (valid) break;
                    var fieldLabel = tier.Messenger.GetFieldLabel("DSDBM_MPT_AVL_MESSAGE_TYPE");
                    var txStatusByTadp = tier.Messenger.GetFieldLabel(nameof(MPT_TIMERSRecord.DSDBM_MPT_TDP));
                    changingTheTokMessage = Resources.CannotSet_Tk0_Unless_Tk1_IsChecked;
                    tier.Messenger.Notify(changingTheTokMessage, NotifyStyle.OK, fieldLabel, txStatusByTadp);
                }
                break;
                case "DSDBM_MPT_TDP":
                {
                    // Turning TDP off keeps the rule enforced by the AVL message type case. It
                    // clears the AVL NPD poll and NPD-for-AVL-only fields, and if the message type
                    // is MODEMMLP, it moves the type to another AVL type value. Turning TDP on
                    // changes nothing. Every path accepts.
                    if ((dsdbm_enable_t)value != dsdbm_enable_t.DSDBM_ENABLE_OFF) break;
                    var mptTimersItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TIMERS];
                    mptTimersItem.Fields[nameof(MPT_TIMERSRecord.DSDBM_MPT_AVL_NPD_POLL)].set_ValueLong(recordNumber, 0);
                    mptTimersItem.Fields["DSDBM_MPT_NPD_FOR_AVL_ONLY"].set_ValueLong(recordNumber, 0);

                    if (mptTimersItem.Fields[nameof(MPT_TIMERSRecord.DSDBM_MPT_AVL_MESSAGE_TYPE)].get_ValueLong(recordNumber) != (int)dsdbm_mptAvlType_t.DSDBM_AVL_MODEMMLP)
                        break;
                    mptTimersItem.Fields[nameof(MPT_TIMERSRecord.DSDBM_MPT_AVL_MESSAGE_TYPE)].set_ValueLong(recordNumber, (int)dsdbm_mptAvlType_t.DSDBM_AVL_GARTENO);

                }
                break;
                case "DSDBM_MDC1200_ANI_SEQUENCE_HEX":
                {
                    // MDC1200 ANI, emergency and radio ID hex values are passed as strings with
                    // the record.
                    return support.Mdc1200.ValidateMDC1200ANISequence(tier, recordNumber, (string)value);
                }
                case "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX":
                {
                    return support.Mdc1200.ValidateMDC1200EmergencySequence(tier, recordNumber, (string)value);
                }
                case "DSDBM_MDC1200_RADIO_ID_HEX":
                {
                    return support.Mdc1200.OnChangeMDC1200RadioUnitId(tier, recordNumber, (string)value);
                }
                case "DSDBM_MPT_NETWORK_LABEL":
                {
                    return support.MptNetworks.OnChangeNetworkLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_LISTEN_IN_ENABLED":
                {
                    // Turning listen-in off also clears the hookswitch listen-in mute flag for the
                    // same record. This case never rejects.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.DSDBM_ENABLE_OFF)
                    {
                        tier.CurrentProvider.get_Field("DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED").set_ValueLong(recordNumber, 0);
                    }
                }
                break;
                case "DSDBM_FCC_COMPLIANT":
                {
                    // FCC compliance and global standards changes are judged on the provider and
                    // the new value only.
                    return support.Compliance.ValidateFccComplianceChange(tier.CurrentProvider, Convert.ToInt32(value));
                }
                case "DSDBM_GLOBAL_STANDARDS_COMPLIANCE":
                {
                    return support.Compliance.ValidateGlobalStandardsChange(tier.CurrentProvider, (dsdbm_standardsCompliance_t)value);
                }
                case "PRETXGROUPHOLDTIME_T9K":
                case "POSTTXGROUPHOLDTIME_T9K":
                case "RESUMESCANWHENPUTONHOOK_T9K":
                case "STOPSCANONPTT_T9K":
                case "PERMANENTDELETEP2CHANNEL":
                case "DSDBM_PRIORITY_1CHANNEL_ZONE_ID":
                case "DSDBM_PRIORITY_2CHANNEL_ZONE_ID":
                case "PRIORITY1CHANNEL_T9K":
                case "PRIORITY2CHANNEL_T9K":
                case "BUSYPRIORITYSAMPLETIME_T9K":
                case "NONCAPTUREDCHANPRISAMPLETIME_T9K":
                case "NUISANCEDELETEPRIORITY1CHANNELS":
                case "NUISANCEDELETEPRIORITY2CHANNELS":
                case "SUBAUDSCANNONPRIORITY_T9K":
                    {
                        // These scan parameters are validated only through
                        // ValidateInZoneScanGroup, and only when the record's ScanType is in-zone.
                        // For other scan types the break returns true with no check, and
                        // delegateTier is not consulted for any of them.
                        if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS].Fields["ScanType"].get_ValueLong(recordNumber) !=
                            (int) pscvcs_scanType_t.PSCVCS_INZONE_SCAN) break;

                        return ValidateInZoneScanGroup(tier, uiid, Convert.ToInt32(value), recordNumber);
                    }
                case "SCANTXCHANNELSELECT_T9K":
                case "SCANINCLCURRENTCHAN_T9K":
                case "PRIORITYSCAN_T9K":
                case "DUALPRIORITYSCAN_T9K":
                case "OFFHOOKSCAN_T9K":
                case "CAPTUREDCHANPRISAMPLETIME_T9K":
                case "SUBAUDSCANPRIORITY_T9K":
                {
                    // These scan settings are judged by delegateTier alone.
                    valid = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
                break;
                case "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT":
                {
                    IDbItem network = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];

                    // The navigator value shown for the network is derived from its ID and the
                    // entered name. Example: network ID 3 with an empty name gives "3", and with
                    // "North" gives "3 - North". The case then accepts.
                    if (string.IsNullOrEmpty(Convert.ToString(value)))
                    {
                        network.Fields[nameof(NetworkRecordSchema.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE)].set_ValueString(recordNumber, network.Fields[nameof(NetworkRecordSchema.DSDBM_NETWORK_ID)].get_ValueLong(recordNumber).ToString());
                    }
                    else
                    {
                        network.Fields[nameof(NetworkRecordSchema.DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE)].set_ValueString(recordNumber, network.Fields[nameof(NetworkRecordSchema.DSDBM_NETWORK_ID)].get_ValueLong(recordNumber) + " - " + Convert.ToString(value));
                    }
                }
                break;
                case "DSDBM_CURRENT_MDC_ANILIST_SET_ID":
                {
                    // Navigating MDC ANI lists switches the list and then returns true.
                    support.MdcAniList.OnNavigateANILists(tier, Convert.ToInt32(value));
                    return true;
                }
                case "DSDBM_MDC_ANI_LIST_VFIELD_LABEL":
                {
                    // The ANI list label, channel profile ANI list, ANI ID, ANI ID label and
                    // decode-enable fields each go to their own MdcAniList method.
                    return support.MdcAniList.OnChangeANIListLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_NETWORK_ANILIST_LABEL":
                {
                    return support.MdcAniList.OnChangeChannelProfileANIList(tier, value, recordNumber);
                }
                case "DSDBM_MDC_VIRTUAL_ANI_ID_HEX":
                {
                    return support.MdcAniList.OnChangeANIID(tier, (string)value, recordNumber);
                }
                case "DSDBM_MDC_VIRTUAL_ANIID_LABEL":
                {
                    return support.MdcAniList.OnChangeANIIDLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_NETWORK_MDC_DECODE_ENABLED":
                {
                    return support.MdcAniList.OnChangeMdcDecodeEnabled(tier, recordNumber);
                }
                case "DSDBM_NAT_LIST_SET_VFIELD_LABEL":
                {
                    // NAT list labels and WAN ports go to the address translation helper. The port
                    // check takes the provider, not the tier.
                    return support.NetworkAddressTranslation.OnChangeNATListLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_NAT_WAN_PORT":
                {
                    return support.NetworkAddressTranslation.OnChangeWANPort(tier.CurrentProvider, Convert.ToInt32(value), recordNumber);
                }
                case "GROUPVOTE":
                {
                    // The vote group display indicator's result is returned through valid.
                    valid = support.ScanGroups.ValidateVoteGroupDisplayIndicator(tier, Convert.ToInt32(value));
                }
                break;
                case "DSDBM_16_WAY_POINTER_1":
                {
                    // 16-way and 3-way selector fields each go to a selector method, with the
                    // value cast to the matching assignment, operation or list-type enum.
                    return support.Selectors.OnChangeSelectorChannelNumber(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_16_WAY_SELECTOR_TYPE":
                {
                    return support.Selectors.OnChangeSelectorType(tier, uiid, (pcapps_chanListTypeSelect_t)value, recordNumber);
                }
                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT":
                {
                    return support.Selectors.Validate16WayAssignment(tier, (iohp_portable16WayAssignment_t)value);
                }
                case "DSDBM_16WAY_SELECTOR_OPERATION":
                {
                    return support.Selectors.Validate16WayOperation(tier, (iohp_portableSelectorOperation_t)value);
                }
                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT":
                {
                    return support.ThreeWaySelector.Validate3WayAssignment(tier, (iohp_portable3WayAssignment_t)value, uiid);
                }
                case "DSDBM_3WAY_SELECTOR_OPERATION":
                {
                    return support.ThreeWaySelector.Validate3WayOperation(tier, (iohp_portableSelectorOperation_t)value);
                }
                case "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT":
                {
                    // The three-way zone assignment calls ValidateZoneAssignment, and the case
                    // then returns true.
                    support.ThreeWaySelector.ValidateZoneAssignment(tier, uiid, value);
                    return true;
                }
                case "DSDBM_3WAY_SWITCH_ENABLED_STATE_A":
                case "DSDBM_3WAY_SWITCH_ENABLED_STATE_B":
                case "DSDBM_3WAY_SWITCH_ENABLED_STATE_C":
                {
                    // The three switch positions share one scanning check keyed by uiid.
                    return support.ThreeWaySelector.ValidateScanningViaThreeWaySelectorPositionAssignments(tier, uiid, (dsdbm_enable_t)value);
                }
                case "DSDBM_KEYPAD_LOCK_RSK":
                {
                    return support.KeySettings.ValidateRightSelectionKeyKeypadLock(tier, Convert.ToInt32(value));
                }
                case "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE":
                {
                    return support.Selectors.ValidateReturnToPreviousChannel(tier.CurrentProvider, (dsdbm_enable_t)value);
                }
                case "DSDBM_MPT_CHANNEL_DISPLAY":
                case "DSDBM_MPT_SCANNING_ICON_DISPLAY":
                {
                    return support.UI.ValidatingChannelAndScanningDisplay(tier, (dsdbm_enable_t)value, uiid);
                }
                case "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE":
                {
                    // Only turning the number display off requires unique channel and group labels
                    // in each zone. Any other value is accepted without the check.
                    return (dsdbm_enable_t)value != dsdbm_enable_t.DSDBM_ENABLE_OFF || support.ChannelUtils.ValidateUniqueChannelAndGroupLabelsInEachZone(tier);
                }
                case "CONFIDENCETONESLEVEL":
                {
                    // The confidence tone level is checked against the menu and key settings
                    // helpers.
                    return support.Tones.ValidateSetToSameAsIndicatorLevel(tier.CurrentProvider, (uicmin_confidenceToneLevel_t)value, support.Menu, support.KeySettings);
                }
                case "DSDBM_CALL_LIST_VFIELD_LABEL":
                {
                    return support.CallLists.OnChangeCallListLabel(tier, value.ToString(), recordNumber);
                }
                case "DSDBM_NETWORK_CALLID_SET_ID":
                {
                    // The call list set must be accepted by the status send options first, and
                    // then by the call lists helper.
                    return support.StatusSendOptions.ValidateCallList(tier, Convert.ToInt32(value), recordNumber)
                            && support.CallLists.OnChangeChannelProfileCallList(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_CURRENT_CALLLIST_SET_RECORD":
                {
                    return support.CallLists.OnNavigateCallLists(tier, Convert.ToInt32(value));
                }
                case "DSDBM_VIRTUAL_CALL_ID":
                {
                    return support.CallLists.OnChangeCallID(tier, uiid, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_VIRTUAL_CALLID_LABEL":
                {
                    return support.CallLists.OnChangeCallIDLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_MESSAGE_LIST_VFIELD_LABEL":
                {
                    return support.MessageLists.OnChangeMessageListLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_CURRENT_MESSAGELIST_SET_RECORD":
                {
                    // Navigating message lists unboxes value with (int) and then returns true.
                    support.MessageLists.OnNavigateMessageLists(tier, (int)value);
                    return true;
                }
                case "DSDBM_MESSAGE_ID":
                {
                    return support.MessageLists.OnChangeMessageID(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_MESSAGEID_VFIELD_LABEL":
                {
                    return support.MessageLists.OnChangeMessageIDLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER":
                {
                    return support.MessageLists.ValidateMessageServiceProvider(tier, (pscmtm_serviceProvider_t)value, recordNumber);
                }
                case "DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD":
                {
                    // Navigating phone call lists unboxes value with (int) and then returns true.
                    support.PhoneCallLists.OnNavigatePhoneCallLists(tier, (int)value);
                    return true;
                }
                case "DSDBM_PHONE_CALLLIST_SET_LABEL":
                {
                    return support.PhoneCallLists.OnChangePhoneCallListLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_PHONE_CALL_STRING_ID":
                {
                    return support.PhoneCallLists.OnChangePhoneCallID(tier, Convert.ToInt32(value));
                }
                case "DSDBM_PHONE_CALL_STRING_LABEL":
                {
                    return support.PhoneCallLists.OnChangePhoneCallIDLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_STATUS_LIST_VFIELD_LABEL":
                {
                    return support.StatusLists.OnChangeStatusListLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_CURRENT_STATUSLIST_SET_RECORD":
                {
                    // Navigating status lists passes the raw value and then returns true.
                    support.StatusLists.OnNavigateStatusLists(tier, value);
                    return true;
                }
                case "DSDBM_STATUS_ID":
                {
                    return support.StatusLists.OnChangeStatusID(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_STATUSID_VFIELD_LABEL":
                {
                    return support.StatusLists.OnChangeStatusIDLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_STATUSLIST_SET_SUBLIST_SIZE":
                {
                    return support.StatusLists.ValidateStatusListSubListSize(tier, Convert.ToInt32(value));
                }
                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                {
                    // Talkgroup set selection, labels and navigation go to the talkgroups helper.
                    return support.Talkgroups.OnChangeNetworkTalkgroupSet(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_TALKGROUP_SET_VFIELD_LABEL":
                {
                    return support.Talkgroups.OnChangeTalkgroupSetLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_CURRENT_TALKGROUP_SET_RECORD":
                {
                    return support.Talkgroups.OnNavigateTalkgroupSet(tier, value);
                }
                case "DSDBM_VIRTUAL_TALKGROUP_ID":
                case "DSDBM_VIRTUAL_TALKGROUP_ID_HEX":
                {
                    // Decimal and hex talkgroup IDs share OnChangeTalkgroupID, with the virtual
                    // talkgroup item named explicitly.
                    return support.Talkgroups.OnChangeTalkgroupID(tier, uiid, value, recordNumber, dsdbm_items_main.DsdbmVirtualTalkgroup);
                }
                case "DSDBM_VIRTUAL_TALKGROUP_LABEL":
                {
                    return support.Talkgroups.OnChangeTalkgroupLabel(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION":
                {
                    return support.StatusSendOptions.ValidateStatusUpdateDestination(tier, (pscmcc_statusMsgUpdateDestination_t)value, recordNumber);
                }
                case "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL":
                {
                    // GPS report-trigger profile labels must be unique within their item, checked
                    // with the record.
                    return support.AlphaLabelUtil.ValidateLabelUnique(tier, dsdbm_items_main.DSDBM_GPS_REPORT_TRIGGERS_PROFILES, uiid, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL":
                {
                    return support.Gps.ValidateReportingInterval(tier.CurrentProvider, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME":
                {
                    return support.Gps.ValidateReportSuppressionTime(tier.CurrentProvider, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX":
                {
                    // The tier's own validator checks the hex text and receives
                    // DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS as its fourth argument.
                    return tier.Validator.Validator.ValidatingByUiidHex(uiid, Convert.ToString(value), recordNumber, "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS");
                }
                case "DSDBM_SPECS_RADIO_MODEL_TYPE":
                {
                    // A radio model change goes to the restriction manager with true as its last
                    // argument.
                    return support.RestrictionManager.ValidateAndApplyRestrictions(tier, (dsdbm_radioModel_t)value, true);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING":
                {
                    return support.DialStrings.Validate(tier.Messenger, Convert.ToString(value), false, false);
                }
                case "DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL":
                {
                    return support.AddressBookEntry.ValidateEntryLabel(tier.CurrentProvider, value.ToString(), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID":
                {
                    return support.AddressBookEntry.ValidateChangeRole(tier.CurrentProvider, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL":
                {
                    return support.AlphaLabelUtil.ValidateLabelUnique(tier, dsdbm_items_main.DSDBM_ADDRESS_BOOK_ROLE_LABELS, uiid, value.ToString(), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL":
                {
                    // The fleet prefix and fleet values share one check. Each is placed in its own
                    // argument slot with 0 in the other two.
                    return support.AddressBookEntry.ValidatePrefixAndIdentNotInUse(tier, Convert.ToInt32(value), 0, 0, recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL":
                {
                    return support.AddressBookEntry.ValidatePrefixAndIdentNotInUse(tier, 0, Convert.ToInt32(value), 0, recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL":
                {
                    // The MPT number is checked against the stationary groups item.
                    return support.AddressBookEntry.ValidateMptNumber(tier, Convert.ToInt32(value), dsdbm_items_main.DSDBM_STATIONARY_GROUPS, recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_PREFIX":
                {
                    // Prefix and ident share ValidatePrefixOrIdent, each in its own slot with 0 in
                    // the other.
                    return support.AddressBookEntry.ValidatePrefixOrIdent(tier, Convert.ToInt32(value), 0, recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_IDENT":
                {
                    return support.AddressBookEntry.ValidatePrefixOrIdent(tier, 0, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX":
                {
                    // The address-book ANN prefix and fleet are checked as text, and the UIID as
                    // an integer.
                    return support.AddressBookNokiaAnn.ValidateNokiaAnnPrefix(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET":
                {
                    return support.AddressBookNokiaAnn.ValidateNokiaAnnFleet(tier, Convert.ToString(value), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID":
                {
                    return support.AddressBookNokiaAnn.ValidateNokiaAnnId(tier, Convert.ToInt32(value), recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE":
                {
                    // The entry type and destinations are cast to their enums and judged on the
                    // provider.
                    return support.AddressBookEntry.ValidateChangeConvOrP25EntryType(tier.CurrentProvider, (dsdbm_convOrP25AddressBookEntry_t)value, recordNumber);
                }
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION":
                {
                    return support.AddressBookEntry.ValidateDestination(tier.CurrentProvider, (dsdbm_updateDestination_t)value);
                }
                default:
                {
                    // Any UIID without a case is left entirely to delegateTier.
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                }
            }
            // Only cases that break arrive here, so the result is whatever valid held at that
            // moment.
            return valid;
        }

        /// <summary>
        /// Pushes one in-zone scan group edit into the in-zone scan parameters and returns true on
        /// every path. Most cases forward the new value under a parameter name, then re-send the
        /// stored values of dependent fields read from the scan groups item at recordNr. In
        /// ValidatingByUIID it is reached from SCANDEFAULTTXCHANNEL_T9K and the scan-timing cases,
        /// but only when the record's ScanType is in-zone.
        /// </summary>
        private static bool ValidateInZoneScanGroup(ITier tier, string uiid, int value, int recordNr)
        {
            var scanGroups = tier.Support().ScanGroups;
            // Set only in the shared timing and delete case, from the provider field's own
            // FieldName.
            string fieldName = string.Empty;
            // Loop index for the priority channel copy. Records are numbered from 1.
            int currRec = 0;

            // Supplies the stored values at recordNr that are re-sent for dependent parameters.
            var curScanGroup = tier.CurrentProvider.Items[(int) dsdbm_items_main.DSDBM_SCAN_GROUPS];

            switch (uiid.ToUpperInvariant())
            {
                // Off-hook scan is forwarded with the stored resume-on-hook and stop-on-PTT values
                // re-sent after it.
                case "OFFHOOKSCAN_T9K":
                {
                    // update OffHookScan
                    scanGroups.UpdateInZoneScanParameters(tier, "OffHookScan", value);
                    // ensure ResumeScanWhenPutOnHook & StopScanOnPTT is set to the correct value
                    scanGroups.UpdateInZoneScanParameters(tier, "ResumeScanWhenPutOnHook",
                        curScanGroup.Fields["ResumeScanWhenPutOnHook"].get_ValueLong(recordNr));
                    scanGroups.UpdateInZoneScanParameters(tier, "StopScanOnPTT",
                        curScanGroup.Fields["StopScanOnPTT"].get_ValueLong(recordNr));
                    break;
                }
                // Worked case: value 0 with PriorityScan stored as 2 re-sends PriorityScan and
                // NuisanceDeletePriorityChannels only. Value 0 with PriorityScan not 2 but
                // DualPriorityScan 2 re-sends the dual pair instead. Any non-zero value forwards
                // only SCANINCLCURRENTCHAN.
                case "SCANINCLCURRENTCHAN_T9K":
                {
                    // update SCANINCLCURRENTCHAN
                    scanGroups.UpdateInZoneScanParameters(tier, "SCANINCLCURRENTCHAN",
                        value);

                    // ensure the next check matches what Scan Parameters do
                    if ((value == 0) && curScanGroup.Fields["PriorityScan"].get_ValueLong(recordNr) == 2)
                    {
                        // deselecting "Include Current Channel in Scan"
                        // this will switch off Priority Scan, which you have to do so as to keep the grid the "right, logical colour"
                        scanGroups.UpdateInZoneScanParameters(tier, "PriorityScan",
                            curScanGroup.Fields["PriorityScan"].get_ValueLong(recordNr));
                        scanGroups.UpdateInZoneScanParameters(tier, "NuisanceDeletePriorityChannels",
                            curScanGroup.Fields["NuisanceDeletePriorityChannels"].get_ValueLong(recordNr));
                    }
                    else if ((value == 0) &&
                        (curScanGroup.Fields["DualPriorityScan"].get_ValueLong(recordNr) == 2))
                    {
                        // if Priority Scan cannot be on, then if Dual Priority Scan is on then you have to set these...
                        // this will switch off Priority Scan, which you have to do so as to keep the grid the "right, logical colour"
                        scanGroups.UpdateInZoneScanParameters(tier, "DualPriorityScan",
                            curScanGroup.Fields["DualPriorityScan"].get_ValueLong(recordNr));
                        scanGroups.UpdateInZoneScanParameters(tier, "NuisanceDeletePriority2Channels",
                            curScanGroup.Fields["NuisanceDeletePriority2Channels"].get_ValueLong(recordNr));
                    }
                    break;
                }
                // Selecting priority 1 as the TX channel list re-sends ScanDefaultTxChannel when
                // it is stored as 1 or 2. Other selections forward only the new value.
                case "SCANTXCHANNELSELECT_T9K":
                {
                    scanGroups.UpdateInZoneScanParameters(tier, "SCANTXCHANNELSELECT",
                        value);

                    // we also need to re-render ScanDefTxChanSet to Priority1
                    // (because it should have a value tied to whether we've chosen to use that channel as scan list channel or not)
                    if (value == (int)pcapps_chanListTypeSelect_t.CHANLIST_PRIORITY_1
                        && (curScanGroup.Fields["ScanDefaultTxChannel"].get_ValueLong(recordNr) == 1
                         || curScanGroup.Fields["ScanDefaultTxChannel"].get_ValueLong(recordNr) == 2))
                    {
                        scanGroups.UpdateInZoneScanParameters(tier, "ScanDefaultTxChannel",
                            curScanGroup.Fields["ScanDefaultTxChannel"].get_ValueLong(recordNr));
                    }
                    break;
                }
                // For priority 1 or 2, the loop walks every record of the scan-group-in-zone item
                // from 1 to RecordCount. For each record it copies the chosen priority's zone ID
                // and channel UI into that record's preset TX fields. An item with no records
                // skips the loop. Example: PSCVCS_PRIORITY_2 copies
                // DSDBM_PRIORITY_2CHANNEL_ZONE_ID and Priority2ChannelUI into the preset TX zone
                // ID and ScanpresetTxChannelUI.
                case "SCANDEFAULTTXCHANNEL_T9K":
                {
                    scanGroups.UpdateInZoneScanParameters(tier, "SCANDEFAULTTXCHANNEL", value);

                    if ((value == (int)pscvcs_scanTxChanSet_t.PSCVCS_PRIORITY_1) ||
                        (value == (int)pscvcs_scanTxChanSet_t.PSCVCS_PRIORITY_2))
                    {
                        var priorityZoneAndGrp = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_IN_ZONE];

                        // then we need to update all ScanPresetTxChannel/ScanPresetTxChannelUI fields to values that belong to the same zone ID in the appropriate lookup

                        // for each record in the grid... let's not assume the lookup
                        for (currRec = 1; currRec <= priorityZoneAndGrp.RecordCount; currRec++)
                        {
                            // the lookup will always have a zone ID that belongs to a channel
                            if (value == (int)pscvcs_scanTxChanSet_t.PSCVCS_PRIORITY_1)
                            {
                                // nameof yields the same field-name strings that the priority 2
                                // branch spells out literally, so both branches write the same
                                // preset TX fields.
                                priorityZoneAndGrp.Fields[nameof(ScanGroupInZoneRecordSchema.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID)].set_ValueLong(currRec, priorityZoneAndGrp.Fields[nameof(ScanGroupInZoneRecordSchema.DSDBM_PRIORITY_1CHANNEL_ZONE_ID)].get_ValueLong(currRec));
                                priorityZoneAndGrp.Fields[nameof(ScanGroupInZoneRecordSchema.ScanpresetTxChannelUI)].set_ValueLong(currRec, priorityZoneAndGrp.Fields[nameof(ScanGroupInZoneRecordSchema.Priority1ChannelUI)].get_ValueLong(currRec));
                            }
                            else
                            {
                                priorityZoneAndGrp.Fields["DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID"].set_ValueLong(currRec, priorityZoneAndGrp.Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"].get_ValueLong(currRec));
                                priorityZoneAndGrp.Fields["ScanpresetTxChannelUI"].set_ValueLong(currRec, priorityZoneAndGrp.Fields["Priority2ChannelUI"].get_ValueLong(currRec));
                            }
                        }
                    }
                    break;
                }
                // These fields are forwarded under the provider field's own name for the UIID,
                // with no dependents re-sent.
                case "POSTTXGROUPHOLDTIME_T9K":
                case "PERMANENTDELETEP2CHANNEL":
                case "PRETXGROUPHOLDTIME_T9K":
                case "SUBAUDSCANPRIORITY_T9K":
                case "RESUMESCANWHENPUTONHOOK_T9K":
                case "STOPSCANONPTT_T9K":
                case "SUBAUDSCANNONPRIORITY_T9K":
                case "BUSYPRIORITYSAMPLETIME_T9K":
                case "NONCAPTUREDCHANPRISAMPLETIME_T9K":
                case "NUISANCEDELETEPRIORITY1CHANNELS":
                case "NUISANCEDELETEPRIORITY2CHANNELS":
                {
                    fieldName = tier.CurrentProvider.get_Field(uiid).FieldName;
                    scanGroups.UpdateInZoneScanParameters(tier, fieldName, value);
                    break;
                }
                // Priority scan re-sends its nuisance-delete setting. Dual priority scan re-sends
                // the second nuisance-delete setting and the permanent-delete setting.
                case "PRIORITYSCAN_T9K":
                {
                    scanGroups.UpdateInZoneScanParameters(tier, "PRIORITYSCAN", value);
                    scanGroups.UpdateInZoneScanParameters(tier, "NuisanceDeletePriorityChannels",
                        curScanGroup.Fields["NuisanceDeletePriorityChannels"].get_ValueLong(recordNr));
                    break;
                }
                case "DUALPRIORITYSCAN_T9K":
                {
                    scanGroups.UpdateInZoneScanParameters(tier, "DUALPRIORITYSCAN", value);
                    scanGroups.UpdateInZoneScanParameters(tier, "NuisanceDeletePriority2Channels",
                        curScanGroup.Fields["NuisanceDeletePriority2Channels"].get_ValueLong(recordNr));
                    scanGroups.UpdateInZoneScanParameters(tier, "PermanentDeleteP2Channel", curScanGroup.Fields["PermanentDeleteP2Channel"].get_ValueLong(recordNr));
                    break;
                }
                case "CAPTUREDCHANPRISAMPLETIME_T9K":
                {
                    // The captured-channel sample time is forwarded, then the stored busy priority
                    // sample time for the record.
                    scanGroups.UpdateInZoneScanParameters(tier, "CAPTUREDCHANPRISAMPLETIME", value);

                    // we also need to send through BusyPrioritySampleTime... because busy priority sample time is always >= non-captured priority sample time
                    // due to the way we handle UI (wildcard fields, dependent validations), the UI should have auto-updated this field when CAPTUREDCHANPRISAMPLETIME_T9K changed
                    scanGroups.UpdateInZoneScanParameters(tier, "BusyPrioritySampleTime", curScanGroup.Fields["BusyPrioritySampleTime"].get_ValueLong(recordNr));

                    break;
                }
                // Any other UIID, such as PRIORITY1CHANNEL_T9K or DSDBM_PRIORITY_1CHANNEL_ZONE_ID
                // from the caller's scan-timing cases, updates nothing here.
                default:
                {
                    break;
                }

            }

            // Every path ends here, so this method never reports a rejection.
            return true;
        }
    }
}
