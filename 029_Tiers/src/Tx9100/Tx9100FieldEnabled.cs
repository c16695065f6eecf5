/*
 * Decides, for one UI field identifier and one record of the loaded configuration, whether that
 * field should be editable. GetEnabledStateByUIID upper-cases the identifier and switches on it.
 * Each case reads other field values from tier.CurrentProvider, asks one of the helper objects
 * from TierSupportHelpers.Support(tier), or hands the question to the delegate tier's validator,
 * which also answers for every identifier not listed. A few cases write a value back into the
 * provider while deciding, so asking for a field's state can change stored data.
 * IsMultiProtocolDMRConventionalService is a narrow helper used by one group of transmit-enable
 * cases to force them on for MixedMode records.
 */
using System;
using XpaCore;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;


// ReSharper disable once CheckNamespace
namespace Tiers.Tx9100
{
    /// <summary>
    /// Controls UI Enable state
    /// </summary>
    internal static class Tx9100FieldEnabled
    {
        /// <summary>
        /// Returns true when the field named by uiid should be enabled for the given record, which
        /// defaults to 1. Cases that assign enabled and break reach the final return, while others
        /// return directly; both routes give the caller the same kind of answer. Matching uses the
        /// upper-cased identifier, but the original uiid is what gets passed on to the delegate
        /// validator, the channel helper, the alerts helper and
        /// IsMultiProtocolDMRConventionalService. A null uiid throws at the upper-casing call
        /// before any case runs.
        /// </summary>
        public static bool GetEnabledStateByUIID(Types.ITier tier, Types.ITier delegateTier, string uiid, int recordNumber = 1)
        {
            // Default to field being enabled .. unless disabled below. 
            var enabled = true;

            // Case labels are compared against this upper-cased copy, so callers may pass an
            // identifier in any casing and still reach its case.
            var uiidUpperInvariant = uiid.ToUpperInvariant();

            // Most cases read values from this provider, either by field name through get_Field or
            // by item index through Items[n].Fields, using recordNumber unless a fixed record is
            // named.
            var provider = tier.CurrentProvider;

            // Bundles the helpers (ChannelProfile, Encryption, Emergency, TrunkedNetwork, Gps and
            // others) that many cases consult; it is fetched once per call even when the chosen
            // case does not use it.
            var support = TierSupportHelpers.Support(tier);

            switch (uiidUpperInvariant)
            {
                // Disabled for every record; nothing in the data can make this field editable.
                case "DSDBM_NETWORK_ID":// Hide the network ID ... always
                    enabled = false;
                    break;

                case "SERIALNUMBER":
                case "DSDBM_CHASSIS_SERIAL_NUMBER":
                    {
                        // Starts disabled and becomes editable only when both FindLong checks, on
                        // item 200 and item 230, give a positive result; even then the
                        // trunking-key validation has the final say.
                        enabled = false;
                        if (provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].FindLong(3) > 0 &&
                           provider.Items[230].Fields["DSDBM_ANTI_CLONING_ENABLED"].FindLong(1) > 0 )
                        {
                            // Passes true as the second argument and record 0, unlike every other
                            // ValidateForTrunkingKey call in this method, which pass false.
                            enabled = support.TrunkedNetwork.ValidateForTrunkingKey(tier, true, 0);
                        }
                    }
                    break;

                case "DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT":
                    // Editable only on portable tiers; mobile and other tier types get false.
                    enabled = TierTypeProperties.IsPortable(tier);
                    break;

                case "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE":
                case "DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX":
                case "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL":
                    // The three global key fields share one rule and return directly: editable
                    // only while a global key reference is set in the current provider.
                    // recordNumber plays no part.
                    return support.Encryption.IsGlobalKeyReferenceSet(tier.CurrentProvider);

                case "SIGNALLINGTYPE":
                    // The channel profile helper decides whether the record's profile can take a
                    // signalling type at all.
                    enabled = support.ChannelProfile.IsSignallingTypeSupported(provider, recordNumber);
                    break;

                case "NETWORKSIGNALLINGID":
                    // Editable only for SELCALL or DX_PACKETISED_NUMERIC signalling on this
                    // record; any other value, including NONE, disables the field.
                    var signalling = support.ChannelProfile.GetSignallingType(tier.CurrentProvider, recordNumber);
                    return signalling == cpcvnw_networkType_t.SELCALL || signalling == cpcvnw_networkType_t.DX_PACKETISED_NUMERIC;

                case "DSDBM_NETWORK_SUSPEND_SCANNING":
                    // A modulation type of 3 or 6 disables the field. For example, a record
                    // holding 3 gives enabled false, and the block below then stores 1 in the
                    // suspend-scanning field; a record holding 2 leaves the field editable and
                    // writes nothing.
                    enabled = !(provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 3 | provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 6);
                    if (!enabled)
                    {
                        // Side effect: while the field is disabled, its stored value is pinned to
                        // 1, so the data matches the locked control whatever the user chose
                        // before.
                        provider.get_Field("DSDBM_NETWORK_SUSPEND_SCANNING").set_ValueLong(recordNumber, 1);
                    }
                    break;

                case "DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID":
                    // Editable when either the uninhibit or the inhibit receive flag for this
                    // record equals 1; both flags are read because the single | does not
                    // short-circuit.
                    enabled = provider.get_Field("DSDBM_NETWORK_UNINHIBIT_RX_ENABLE").get_ValueLong(recordNumber) == 1 | provider.get_Field("DSDBM_NETWORK_INHIBIT_RX_ENABLE").get_ValueLong(recordNumber) == 1;
                    break;

                case "DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID":
                    // Unlike the cases around it, this reads the source ID flag at the current
                    // channel profile record rather than at recordNumber.
                    int channelProfileIndex = support.ChannelProfile.GetCurrentProfileRecord(tier.CurrentProvider);
                    enabled = tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID"].get_ValueLong(channelProfileIndex) == 1;
                    break;

                case "AUTOOVERBEEPFREQUENCY":
                    // Editable only while the PTT-release signalling field holds 2; any other
                    // value disables the overbeep frequency.
                    enabled = provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNumber) == 2;
                    break;

                case "DSDBM_SUBAUD_CTCSS_RTB_PHASE_SHIFT":
                    // The phase shift here and the lead-out delay below share one rule: both are
                    // editable only while the RTB duration is above zero, so a duration of 0 locks
                    // both.
                    enabled = provider.get_Field("DSDBM_SUBAUD_CTCSS_RTB_DURATION").get_ValueLong(recordNumber) > 0;
                    break;

                case "DSDBM_SUBAUD_CTCSS_LEAD_OUT_DELAY":
                    enabled = provider.get_Field("DSDBM_SUBAUD_CTCSS_RTB_DURATION").get_ValueLong(recordNumber) > 0;
                    break;

                case "SIGNALLINGONPTTPRESS_T9K":
                case "SIGNALLINGONPTTRELEASE_T9K":
                    // Both PTT signalling fields are editable for any active signalling type
                    // except NONE; the helper gets "Undefined" for both of its string arguments.
                    enabled = support.ChannelProfile.ActiveSignallingType(tier, "Undefined", "Undefined", recordNumber) != cpcvnw_networkType_t.NONE;
                    break;

                case "DTMFANISEQUENCE8200":
                case "DTMFEMERGENCYSEQUENCE":
                case "DTMFSTANDARDTONEPERIOD":
                case "DTMFSPECIALTONEPERIOD":
                case "DTMFINTERTONEGAP":
                case "DTMFLEADINDELAY":
                case "DTMFLEADOUTDELAY":
                case "DTMFFIRSTTONEPERIODMULTIPLIER":
                    // DTMF sequence and timing fields follow the record's active signalling type
                    // and unlock only when it is DTMF.
                    enabled = support.ChannelProfile.ActiveSignallingType(tier, "Undefined", "Undefined", recordNumber) == cpcvnw_networkType_t.DTMF;
                    break;

                case "DSDBM_MDC1200_RADIO_ID_HEX":
                case "DSDBM_MDC1200_LEAD_IN_DELAY":
                case "DSDBM_MDC1200_LEAD_OUT_DELAY":
                case "DSDBM_MDC_PREAMBLE_DURING_LEAD_IN":
                case "DSDBM_NETWORK_MDC_DECODE_ENABLED":
                    // These MDC fields, and the inhibit pair below, unlock only when the active
                    // signalling type is MDC.
                    enabled = support.ChannelProfile.ActiveSignallingType(tier, "Undefined", "Undefined", recordNumber) == cpcvnw_networkType_t.MDC;
                    break;

                case "DSDBM_MDC1200_UNINHIBIT_ENABLE":
                case "DSDBM_MDC1200_INHIBIT_ENABLE":
                    enabled = support.ChannelProfile.ActiveSignallingType(tier, "Undefined", "Undefined", recordNumber) == cpcvnw_networkType_t.MDC;
                    break;

                case "DSDBM_APCO_DUAL_TALKBACK_OPTION":
                    // Disabled for every record.
                    enabled = false;
                    break;

                case "DSDBM_APCO_DUAL_TX_MODE":
                    // Editable only when the record's modulation type value is exactly 2.
                    enabled = (provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 2);
                    break;

                case "DSDBM_NETWORK_APCO_UNIT_ID":
                case "DSDBM_NETWORK_APCO_UNIT_ID_HEX":
                    // The raw value is cast to the modulation enum so the branches below can
                    // compare named members; a value matching none of them falls to the final else
                    // and comes out enabled.
                    cpapcv_networkModulationType_t networkModType = (cpapcv_networkModulationType_t)(provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber));

                    // Three outcomes: APCO25Trunked with anti-cloning at 1 depends only on the
                    // trunking key; APCO25Trunked without it is also unlocked by profile key type
                    // 1; any other modulation is editable unless it is Analog or MixedMode.
                    if ((tier.CurrentProvider.Items[230].Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(recordNumber) == 1) &&
                       (networkModType == cpapcv_networkModulationType_t.APCO25Trunked))
                    {
                        enabled = support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, recordNumber);
                    }
                    else if (networkModType == cpapcv_networkModulationType_t.APCO25Trunked)
                    {   // Apply Profile or Validated Anti-Cloning
                        // The || short-circuits, so a profile key type of 1 enables the field
                        // without running key validation at all.
                        enabled = (provider.Items[230].Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].get_ValueLong(recordNumber) == 1) ||
                                  support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, recordNumber);
                    }
                    else
                    {   // Conventional and Mixed Mode.
                        enabled = !((networkModType == cpapcv_networkModulationType_t.Analog) || (networkModType == cpapcv_networkModulationType_t.MixedMode));
                    }

                    break;

                case "EMCHANNELTYPE":
                    // The emergency channel type needs EmergencyEnabled equal to 1 first; if that
                    // holds, a checked manual-response box disables it again.
                    enabled = provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1;
                    if ( ! enabled)
                    {
                        break;
                    }

                    enabled = !support.Emergency.IsManualResponseCheckboxChecked(tier.CurrentProvider, recordNumber);
                    break;

                case "STEALTHFALSEPOWERDOWN":
                    // All three must hold: emergency enabled on the record, a mobile tier, and a
                    // stealth emergency IO action selected; && stops at the first false, so later
                    // helpers are skipped.
                    enabled = provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1 && TierTypeProperties.IsMobile(tier) && support.ProgrammableIO.IsStealthEmergencyIOActionSelected(tier.CurrentProvider);
                    break;

                case "EMTXONHIGHPOWER":
                    // The high-power emergency transmit state is settled in this order: a multi
                    // tier with modulation 7 follows EmergencyEnabled alone; otherwise the booster
                    // flag disables it; otherwise impolite emergency enables it; otherwise
                    // EmergencyEnabled decides.
                    if (TierTypeProperties.IsMulti(provider) &&
                        provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 7)
                    {
                        // MIXED Mode Conventional Networks
                        //
                        // MIXED Mode has special handling for TX_POW_SWITCH:
                        //      The conventional channel can have MIXED_REVERSE, MIXED_LOCAL
                        //          and MIXED_DUAL (3 settings)
                        //      When MIXED_REVERSE, power switch works as it does for Analogue/Conventional
                        //      When MIXED_LOCAL or MIXED_DUAL, the switch is disabled ..
                        //          you can't switch, but is CHanger
                        //      HOW can GUI know the difference during Validation?
                        //          GUI doesnt raise EM power change event.
                        //          So this field IS System specific
                        enabled = provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1;
                        break;
                    }

                    // The booster flag is read at record 1, not recordNumber, so it affects every
                    // record alike. Because this check comes before the impolite check, booster 1
                    // with impolite 1 still gives false.
                    if (provider.get_Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1) == 1)
                    {
                        enabled = false;
                        break;
                    }

                    //CS17976 - moved 110W Booster check above Em grayout check, because amp can be turned on when emergency is on.
                    if (provider.get_Field("DSDBM_APCO_EMERG_IMPOLITE").get_ValueLong(recordNumber) == 1)
                    {
                        // Impolite emergency at 1 enables the field even when EmergencyEnabled is
                        // 0 for this record.
                        enabled = true;
                        break;
                    }
                    else
                    {
                        enabled = provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1;
                    }
                    break;

                case "DSDBM_APCO_EMERG_IMPOLITE":
                    // Disabled when the emergency helper reports analog transmit for this record.
                    enabled = !support.Emergency.IsAnalogTx(tier, recordNumber);// Disable for Analog only

                    if (!enabled)
                    {
                        // Analog selected. See C#15246. Too many x EM Impolite disabled when Analog selected, kept loopback, kept alerts
                        // This condition is needed because it's reset to disabled manually and by SWISD-4016/CS 13920
                        provider.get_Field("DSDBM_APCO_EMERG_IMPOLITE").set_ValueLong(recordNumber, 0);
                    }

                    // Analog records stop here; only non-analog records go on to the
                    // manual-response check.
                    if (!enabled)
                    {
                        break;
                    }

                    // A checked manual-response box disables the impolite setting even on
                    // non-analog records.
                    enabled = !support.Emergency.IsManualResponseCheckboxChecked(tier.CurrentProvider, recordNumber);
                    break;

                case "EMCALLOUTTYPE":
                    // Callout type needs callout enabled first; only then does an unchecked
                    // manual-response box leave it editable.
                    enabled = support.Emergency.IsCalloutEnabled(tier, "Undefined", "Undefined", recordNumber);
                    if ( ! enabled)
                    {
                        break;
                    }

                    enabled = !support.Emergency.IsManualResponseCheckboxChecked(tier.CurrentProvider, recordNumber);
                    break;

                case "EMCYCLINGALERTTONE":
                    // Cycling alert tone needs emergency enabled, a non-zero cycling type, and a
                    // profile that is analog or dual with analog transmit; all three must hold.
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1) && provider.get_Field("EmCyclingType").get_ValueLong(recordNumber) != 0 &&
                              support.ChannelProfile.IsProfileAnalogOrDualWithAnalogTx(tier.CurrentProvider, recordNumber);
                    break;

                case "EMCYCLINGNUMBER":
                    // The cycling count applies only when the cycling type is exactly 2, while the
                    // receive, transmit and cancel-on-PTT fields below accept any non-zero type.
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1) && provider.get_Field("EmCyclingType").get_ValueLong(recordNumber) == 2;
                    break;

                case "EMCYCLINGRXTIME":
                case "EMCYCLINGTXTIME":
                case "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT":
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1) && provider.get_Field("EmCyclingType").get_ValueLong(recordNumber) != 0;
                    break;

                case "EMCYCLINGANI":
                    // The first filter requires emergency enabled, signalling type neither 0 nor
                    // 3, a non-zero cycling type, and either modulation 1 or dual transmit mode 0.
                    // Only records that pass go on to the signalling-specific checks below.
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1) && provider.get_Field("SignallingType").get_ValueLong(recordNumber) != 0 && provider.get_Field("SignallingType").get_ValueLong(recordNumber) != 3 &&
                              provider.get_Field("EmCyclingType").get_ValueLong(recordNumber) != 0 && ((provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 1) || (provider.get_Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(recordNumber) == 0));
                    if (!enabled) break;
                    // The signalling type is read again as the enum: DTMF needs a non-empty ANI
                    // sequence, SELCALL defers to the delegate validator, and any other type keeps
                    // the true from the first filter.
                    cpcvnw_networkType_t sigType1 = (cpcvnw_networkType_t)provider.get_Field("SignallingType").get_ValueLong(recordNumber);
                    if (sigType1 == cpcvnw_networkType_t.DTMF)
                    {
                        enabled = (string.IsNullOrEmpty(provider.get_Field("DTMFAniSequence8200").get_ValueString(recordNumber)) == false);
                    }
                    else if (sigType1 == cpcvnw_networkType_t.SELCALL)
                    {
                        enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    }
                    break;

                case "EMCYTXBEGINTONEFREQ":
                case "EMCYTXBEGINTONEDURATION":
                case "EMCYTXENDTONEFREQ":
                case "EMCYTXENDTONEDURATION":
                    // The begin and end tone fields add one more condition to the cycling alert
                    // tone rule above: the alert tone setting itself must be 1.
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1) && provider.get_Field("EmCyclingType").get_ValueLong(recordNumber) != 0 &&
                              support.ChannelProfile.IsProfileAnalogOrDualWithAnalogTx(tier.CurrentProvider, recordNumber) && (provider.get_Field("EmCyclingAlertTone").get_ValueLong(recordNumber) == 1);
                    break;

                case "DSDBM_ENABLE_110W_BOOSTER":
                    // The booster is offered only on the FleetProductPA tier type, and only when
                    // the band field at record 1 holds 1.
                    enabled = tier.CurrentTierInfo.TierType == Types.TierType.FleetProductPA && provider.get_Field("Band_t9k").get_ValueLong(1) == 1;
                    break;

                case "RXBUSYDETECTTYPE":
                    // Which modulation value disables busy detect depends on the tier: a multi
                    // tier locks MixedMode records, and any other tier locks APCO25Trunked
                    // records. For example, a non-multi tier with a MixedMode record leaves the
                    // field editable.
                    cpapcv_networkModulationType_t modType = TierTypeProperties.IsMulti(tier) ? cpapcv_networkModulationType_t.MixedMode : cpapcv_networkModulationType_t.APCO25Trunked;
                    enabled = (provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) != (int)modType);
                    break;

                case "T2000MICATTACHED_T9K":
                case "PATIMER":
                case "PAPRESETVOLLEVEL":
                    // Requires a mobile tier and agreement from the delegate validator; && skips
                    // the delegate call on non-mobile tiers.
                    enabled = (TierTypeProperties.IsMobile(tier) && delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber));
                    break;

                case "MONITOROVERRIDES_T9K":
                case "AUTOQUIETTIME_T9K":
                    // Disabled only when the record's modulation type in item 200 is 3; every
                    // other value leaves it editable.
                    enabled = (tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != 3);
                    break;

                case "AUTOQUIETCOUNTDOWN_T9K":
                    // The delegate validator is asked first; only when it enables the field does
                    // the modulation check below apply.
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    if ( ! enabled)
                    {
                        break;
                    }

                    enabled = (tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != 3);
                    break;

                case "HOOKSWITCHMONITOR_T9K":
                    // Disable for Portables
                    //
                    // Disable Mobiles Trunked Channels.
                    enabled = (TierTypeProperties.IsMobile(tier) & (tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != 3));
                    break;

                case "HOOKSWITCHMONITOROVERRIDES_T9K":
                    // As with the auto-quiet countdown, the delegate validator must agree before
                    // the tier and modulation checks run.
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    if ( ! enabled)
                    {
                        break;
                    }

                    // Enable for Mobiles, Disable for Portables
                    // Disable Mobiles Trunked Channels.
                    enabled = (TierTypeProperties.IsMobile(tier) & (tier.CurrentProvider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != 3));
                    break;

                case "NOISEBLANKER_T9K":
                    // The channels helper decides the noise blanker state for this record.
                    enabled = support.Channels.GetNoiseBlankerEnabledState(tier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_GROUP_EDITABLE_SCAN_GROUP":
                    // Editable only when the scan type is 1.
                    enabled = (provider.get_Field("ScanType_t9k").get_ValueLong(recordNumber) == 1);
                    break;


                case "DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE":
                case "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE":
                case "DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE":
                case "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE":
                case "DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS":
                    // For the two identifiers the helper accepts, a MixedMode record forces the
                    // field on; every other field in this group, and those two on other modulation
                    // types, follow the global advanced admin service flag at record 1.
                    if (IsMultiProtocolDMRConventionalService(provider, uiid, recordNumber))
                    {
                        enabled = true;
                    }
                    else
                    {
                        enabled = (provider.get_Field("DSDBM_APCO_ADVANCED_ADMIN_SERVICE").get_ValueLong(1) == 1);
                    }
                    break;

                case "DSDBM_PRIORITY_1CHANNEL_ZONE_ID":
                    // Editable when priority scan is 1 or 3 and the group type is 0. For example,
                    // priority scan 3 with group type 0 gives true, while priority scan 2 gives
                    // false whatever the group type.
                    enabled = ((provider.Items[16].Fields["PriorityScan"].get_ValueLong(recordNumber) == 1) | (provider.Items[16].Fields["PriorityScan"].get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;

                case "DSDBM_PRIORITY_2CHANNEL_ZONE_ID":
                    // Same shape as the first priority zone, but driven by the dual priority scan
                    // setting.
                    enabled = ((provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 1) | (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;

                case "DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE":
                    // Key reference and key selectable both need an encrypt mode other than 0 for
                    // the record.
                    enabled = (provider.get_Field("DSDBM_NETWORK_APCO_ENCRYPT_MODE").get_ValueLong(recordNumber) != 0);
                    break;

                case "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE":
                    // Each patch key field defers to the PatchKeys helper, passing false as the
                    // third argument.
                    enabled = support.PatchKeys.GetDynamicPatchKeysEnabledState(tier, recordNumber, false);
                    break;
                case "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE":
                    enabled = support.PatchKeys.GetSuperGroupPatchKeysEnabledState(tier, recordNumber, false);
                    break;
                case "DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE":
                    enabled = support.PatchKeys.GetDynamicPatchKeyLabelEnabledState(tier, recordNumber, false);
                    break;
                case "DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE":
                    enabled = support.PatchKeys.GetSuperGroupPatchKeyLabelEnabledState(tier, recordNumber, false);
                    break;

                case "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE":
                    // The individual key reference needs keys to exist and the use-profile-setting
                    // flag to be 0, so turning on the profile setting locks the reference.
                    return support.Encryption.EncryptionKeysExist(tier.CurrentProvider) && provider.Items[200].Fields["DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING"].get_ValueLong(recordNumber) == 0;

                case "DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING":
                case "DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION":
                case "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION":
                {
                    // These three settings only need at least one encryption key to exist; the
                    // record is not consulted.
                    return support.Encryption.EncryptionKeysExist(tier.CurrentProvider);
                }

                case "DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF":
                    // Adds proper key detection being enabled for the record to the key-existence
                    // requirement.
                    return support.Encryption.EncryptionKeysExist(tier.CurrentProvider) && support.Encryption.IsProperKeyDetectEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE":
                    // The GPS key is selectable only when the profile allows it and the
                    // use-data-setting flag is disabled; the flag is read through the typed Torso
                    // view indexed by recordNumber.
                    return support.ChannelProfile.CanSelectGpsEncryptionKey(tier.CurrentProvider, recordNumber) &&
                           tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING == dsdbm_enable_t.disabled;
                case "DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING":
                    return support.Encryption.IsGpsDataEncryptionAvailable(tier.CurrentProvider, recordNumber);
                case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE":
                    // The user data encrypt mode itself depends only on the Encryption helper's
                    // state for the record.
                    return support.Encryption.GetUserDataEncryptEnabledState(tier.CurrentProvider, recordNumber);
                case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_SELECTABLE":
                case "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE":
                      // Key selection for user data also needs the record's encrypt mode to be
                      // something other than DSDBM_MODE_CLEAR.
                      return support.Encryption.GetUserDataEncryptEnabledState(tier.CurrentProvider, recordNumber) &&
                             provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE != psapcv_apcoEncryptMode_t.DSDBM_MODE_CLEAR;
                case "DSDBM_NETWORK_APCO_ENCRYPT_MODE":
                    // Encrypt mode is editable only when keys exist and talkgroup encryption is
                    // disabled for the record, so switching on talkgroup encryption locks it.
                    return support.Encryption.EncryptionKeysExist(tier.CurrentProvider) && tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION == dsdbm_enable_t.disabled;
                // End of Encryption

                case "DATACCDIPORT":
                    // The CCDI port follows the global CCDI flag at record 1, so every record gets
                    // the same answer.
                    enabled = (provider.get_Field("DSDBM_DATA_CCDI_ENABLED").get_ValueLong(1) == 1);
                    break;

                case "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID":
                case "ScanDefaultTxChannel_t9k":
                    // Both fields are read at recordNumber and joined with &; the result is true
                    // only when ScanDefaultTxChannel and GroupType are both 0.
                    enabled = (provider.get_Field("ScanDefaultTxChannel_t9k").get_ValueLong(recordNumber) == 0 & provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;

                case "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM":
                    // The vote system needs group type 1 and the scan group helper to report the
                    // current group's members as digital.
                    enabled = provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 1 && support.ScanGroups.IsCurrentScanGroupMembersDigital(tier.CurrentProvider);
                    break;

                case "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH":
                    // The vote system length needs group type 1 and the vote system flag set to 1.
                    enabled = (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 1 & provider.get_Field("DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM").get_ValueLong(recordNumber) == 1);
                    break;

                case "DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING":
                    // Interference monitoring is editable only for group type 1.
                    enabled = provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 1;
                    break;

                case "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX":
                case "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX":
                case "DSDBM_APCO_TRUNKED_SITE_LIST_ID":
                case "DSDBM_ANTI_CLONING_ENABLED":
                case "DSDBM_APCO_TRUNKED_SITE_ALIAS":
                case "DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX":
                case "DSDBM_APCO_TRUNKED_POWER_LEVEL":
                case "DSDBM_APCO_TRUNKED_MODULATION_TYPE":
                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE":
                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL":
                case "DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL":
                case "DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD":
                case "DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH":
                case "DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME":
                case "DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT":
                case "DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME":
                case "DSDBM_APCO_TRUNKED_RESP_PENDING_TIME":
                case "DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER":
                case "DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING":
                case "DSDBM_NETWORK_PHONE_CALLID_SET_ID":
                case "DSDBM_NETWORK_PHONE_CALL":
                case "DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE":
                case "DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH":
                case "DSDBM_APCO_TRUNKED_HUNT_PERIOD":
                case "DSDBM_APCO_TRUNKED_HUNT_THRESHOLD":
                case "DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME":
                case "DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD":
                case "DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD":
                case "DSDBM_APCO_TRUNKED_ALLOW_ALTERNATE_NAC":
                case "DSDBM_APCO_TRUNKED_RESTRICT_NAC":
                case "DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID":
                case "DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION":
                case "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING":
                case "DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT":
                case "DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION":
                    // Every field in this long trunked group is editable exactly when the trunking
                    // key validates, with false and record 0; recordNumber plays no part.
                    enabled = support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0);
                    break;

                case "TRKCONTROLCHANNELS9000":
                    // A control channel list member is locked when a protected trunk network uses
                    // it.
                    return !support.ControlChannelLists.IsListMemberUsedByProtectedTrunkNetwork(tier, recordNumber);

                case "DSDBM_APCO_CC_VFIELD_LABEL":
                    enabled = support.ControlChannelLists.GetControlChannelLabelEnabled(tier, recordNumber);
                    break;

                case "DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK":
                    // Fallback needs a valid trunking key and the infrastructure failsoft flag in
                    // item 210, record 1, set to 0.
                    enabled = support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0)
                        && provider.Items[210].Fields["DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT"].get_ValueLong(1) == 0;
                    break;

                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                case "DSDBM_NETWORK_CALLID_SET_ID":
                    // Only APCO25Trunked records are restricted; records of any other modulation
                    // type keep the set IDs editable.
                    if (provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (int)cpapcv_networkModulationType_t.APCO25Trunked)
                    {
                        // The home WACN and system IDs are read as strings at this record and
                        // handed to the messenger to look for a matching connected key.
                        string wacn = provider.Items[230].Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(recordNumber);
                        string sysId = provider.Items[230].Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(recordNumber);

                        dsdbm_trunkingKey_t key = (dsdbm_trunkingKey_t)provider.Items[230].Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].get_ValueLong(recordNumber);

                        // Apply don't care when Project Setting is chosen
                        if (key == dsdbm_trunkingKey_t.PROFILE_KEY)
                        {
                            if ((provider.Items[230].Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(recordNumber) == 1) &&
                                (!tier.Messenger.IsValidTrunkingKeyConnected(sysId, wacn)))
                            {
                                enabled = false;
                            }
                            else
                            {
                                enabled = true;
                            }
                        }
                        else
                        {
                            enabled = tier.Messenger.IsValidTrunkingKeyConnected(sysId, wacn, (int)key);
                        }
                    }
                    else
                    {
                        enabled = true;
                    }
                    break;
                case "DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE":
                case "DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE":
                    // Message update receive and transmit are editable only while some message
                    // list is assigned to this network record.
                    return support.MessageLists.IsAnyListAssignedToNetwork(tier.CurrentProvider, recordNumber);
                case "DSDBM_NETWORK_STATUSID_SET_ID":
                case "DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE":
                case "DSDBM_NETWORK_CALL_ALERT_RX_ENABLE":
                case "DSDBM_NETWORK_CALL_ALERT_TX_ENABLE":
                case "DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE":
                case "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE":
                case "DSDBM_NETWORK_INHIBIT_RX_ENABLE":
                case "DSDBM_NETWORK_UNINHIBIT_RX_ENABLE":
                    // These identifiers are always editable and return before the delegate
                    // validator is consulted.
                    return true;

                case "MUTEONFFSKRECEIVING":
                    // Redirects by current control: on usrctlLocationReportFormats it takes the
                    // DataIdentity answer, which follows the location reporting checkbox, and
                    // elsewhere the DataLeadInDelay answer. The recursive call upper-cases again,
                    // so the mixed-case names match the labels here.
                    if (tier.CurrentTierInfo.CurrentControlID == "usrctlLocationReportFormats")
                    {
                        return GetEnabledStateByUIID(tier, delegateTier, "DataIdentity", recordNumber);
                    }
                    else
                    {
                        return GetEnabledStateByUIID(tier, delegateTier, "DataLeadInDelay", recordNumber);
                    }
                case "DATALEADINDELAY":
                case "DATALEADOUTDELAY":
                case "DSDBM_DATA_APCO_CAI_CCDI_TYPE":
                case "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX":
                case "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING":
                case "DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY":
                case "DATAIGNOREESC":
                case "DATAIGNORESUBAUD":
                case "DSDBM_DATA_FFSK_BAUD_RATE":
                    // These data fields need transparent mode and CCDI both enabled.
                    return (support.Data.IsTransparentModeEnabled(tier.CurrentProvider) && support.Data.IsCcdiEnabled(tier.CurrentProvider));
                case "DATAPOWERUPSTATE":
                case "CCDIPROGRESSMESSAGEENABLED":
                case "DATAOPTIONSENABLED":
                case "DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE":
                    // These need only CCDI enabled.
                    return support.Data.IsCcdiEnabled(tier.CurrentProvider);

                // others
                case "DSDBM_UI_PROTECTIVE_POWER_DOWN":
                    // Protective power down is editable only on portable tiers.
                    enabled = TierTypeProperties.IsPortable(tier);
                    break;

                // START Fleet9
                case "DSDBM_CHANNEL_APCO_RX_NAC_HEX":
                case "DSDBM_CHANNEL_APCO_TX_NAC_HEX":
                case "RXFREQ_T9K":
                case "TXFREQ_T9K":
                case "TXSIGNALLING_T9K":
                case "RXSIGNALLING_T9K":
                case "CHANNELBANDWIDTH_T9K":
                case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
                case "DSDBM_CHANNEL_APCO_MODULATOR_TYPE":
                case "RXBUSYDETECT_T9K":
                case "HIDDENCHANNEL":
                case "CHANNELRTAPERMIT":
                case "DCSTXPOLARITY":
                case "DCSRXPOLARITY":
                case "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL":
                case "T99INDIVIDUALCALLRECEIVE_T9K":
                case "T99GROUPCALLRECEIVE_T9K":
                case "T99ALLCALLRECEIVE_T9K":
                case "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY":
                case "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY":
                    // Channel fields whose state depends on the profile type go to the channels
                    // helper with the original uiid, and it decides each one.
                    enabled = support.Channels.GetEnabledStateForProfileTypeDependendField(uiid, tier, recordNumber);
                    break;
                case "TXPOWER_T9K":
                    // Transmit power and transmit inhibit each have their own channel helper rule.
                    enabled = support.Channels.GetTxPowerEnabledState(tier, recordNumber);
                    break;
                case "TXINHIBIT_T9K":
                    enabled = support.Channels.GetTxInhibitEnabledState(tier, recordNumber);
                    break;
                case "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE":
                    // Set explicitly to true, so the delegate validator is never consulted for
                    // this identifier.
                    enabled = true;
                    break;
                case "NUISANCEDELETEPRIORITY2CHANNELS":
                    // Nuisance delete and priority 2 share the rule used for the second priority
                    // zone: dual priority scan 1 or 3 and group type 0.
                    enabled = ((provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 1) | (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;
                case "PRIORITY1CHANNEL_T9K":
                    // Priority 1 and its nuisance delete are editable for priority scan 1 or 3
                    // with group type 0.
                    enabled = ((provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNumber) == 1) | (provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;
                case "PRIORITY2CHANNEL_T9K":
                    enabled = ((provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 1) | (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;
                case "NUISANCEDELETEPRIORITY1CHANNELS":
                    enabled = ((provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNumber) == 1) | (provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNumber) == 3)) && (provider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == 0);
                    break;

                case "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4":
                case "DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT":
                case "DSDBM_APCO_OTAR_KMF_UDP_PORT":
                case "DSDBM_APCO_OTAR_KMF_REGISTRATION":
                case "DSDBM_APCO_OTAR_KMF_DEREGISTRATION":
                case "DSDBM_APCO_OTAR_KIND3_RSP_TIMER":
                case "DSDBM_APCO_OTAR_KIND3_RETRY_COUNT":
                case "DSDBM_APCO_OTAR_INACTIVITY_TIMER":
                    // OTAR settings are editable only when the DLI flag in item 233 is 1 for this
                    // record.
                    enabled = provider.Items[233].Fields["DSDBM_APCO_OTAR_DLI"].get_ValueLong(recordNumber) == 1;
                    break;
                case "DSDBM_NETWORK_PACKET_DATA_SERVICES":
                    // Packet data services stay editable on non-trunked profiles; a trunked
                    // profile also needs a valid trunking key.
                    enabled = (!support.TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber) || support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0));
                    break;
                case "DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING":
                    // Link roaming needs all three: a trunked profile, packet data services
                    // enabled, and a valid trunking key.
                    enabled = support.TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber) &&
                              support.ChannelProfile.IsPacketDataServicesEnabled(tier.CurrentProvider, recordNumber) &&
                              support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0);
                    break;
                case "DSDBM_NETWORK_APCO_DATA_SCAN_PREAMBLE_DURATION":
                case "DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE":
                case "DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO":
                case "DSDBM_NETWORK_APCO_NAT_LIST_SET_ID":
                case "DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY":
                    // These data options depend only on packet data services being enabled for the
                    // record.
                    enabled = support.ChannelProfile.IsPacketDataServicesEnabled(tier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION":
                    var dataChannel = provider.Items[200];
                    // CAI registration also needs the FNE data mode field in item 200 set to 1.
                    enabled = support.ChannelProfile.IsPacketDataServicesEnabled(tier.CurrentProvider, recordNumber) &&
                              dataChannel.Fields["DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE"].get_ValueLong(recordNumber) == 1;
                    break;
                case "DSDBM_NETWORK_SNDCP_VERSION":
                case "DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME":
                case "DSDBM_APCO_TRUNKED_DATA_FSSP_TIMER":
                case "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION":
                    // These trunked data settings need packet data services and a valid trunking
                    // key.
                    enabled = support.ChannelProfile.IsPacketDataServicesEnabled(tier.CurrentProvider, recordNumber) &&
                        support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0);
                    break;
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4":
                case "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING":
                    // Address parts unlock only when the allocation field is 0, packet data is on,
                    // and the profile is non-trunked or has a valid key. For example, allocation 1
                    // locks them regardless of the other checks.
                    enabled = provider.Items[200].Fields["DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION"].get_ValueLong(recordNumber) == 0 &&
                              support.ChannelProfile.IsPacketDataServicesEnabled(tier.CurrentProvider, recordNumber) &&
                              (!support.TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber) ||
                               support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0));
                    break;
                case "T99TONEA_T9K":
                case "T99TONEB_T9K":
                case "T99TONEC_T9K":
                case "T99TONED_T9K":
                case "T99CUSTOMTONEA_T9K":
                case "T99CUSTOMTONEB_T9K":
                case "T99CUSTOMTONEC_T9K":
                case "T99CUSTOMTONED_T9K":
                case "T99TONEA2_T9K":
                case "T99TONEB2_T9K":
                case "T99TONEC2_T9K":
                case "T99TONED2_T9K":
                case "T99CUSTOMTONEA2_T9K":
                case "T99CUSTOMTONEB2_T9K":
                case "T99CUSTOMTONEC2_T9K":
                case "T99CUSTOMTONED2_T9K":
                case "T99TONEA3_T9K":
                case "T99TONEB3_T9K":
                case "T99TONEC3_T9K":
                case "T99TONED3_T9K":
                case "T99CUSTOMTONEA3_T9K":
                case "T99CUSTOMTONEB3_T9K":
                case "T99CUSTOMTONEC3_T9K":
                case "T99CUSTOMTONED3_T9K":
                case "T99TONEA4_T9K":
                case "T99TONEB4_T9K":
                case "T99TONEC4_T9K":
                case "T99TONED4_T9K":
                case "T99CUSTOMTONEA4_T9K":
                case "T99CUSTOMTONEB4_T9K":
                case "T99CUSTOMTONEC4_T9K":
                case "T99CUSTOMTONED4_T9K":
                case "T99MINALLCALLTONEPERIOD_T9K":
                case "T99MAXALLCALLTONEPERIOD_T9K":
                case "T99MINFIRSTTONEPERIOD_T9K":
                case "T99MAXFIRSTTONEPERIOD_T9K":
                case "T99MINGAPPERIOD_T9K":
                case "T99MAXGAPPERIOD_T9K":
                case "T99MINSECONDTONEPERIOD_T9K":
                case "T99MAXSECONDTONEPERIOD_T9K":
                case "T99TABLEFORMAT_T9K":
                case "T99CUSTOM_T9K":
                    // T99 tone fields need the delegate's approval and signalling type T99 in item
                    // 21; &= still reads the signalling type when the delegate already said false.
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    enabled &= provider.Items[21].Fields["SignallingType"].get_ValueLong(recordNumber) == (int)cpcvnw_networkType_t.T99; //SWISD-1677
                    break;
                case "MONITORCALLRECEIVED_T9K":
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    // The signalling type is read before the early break, so it is fetched even
                    // when the delegate disables the field.
                    var extendedSignallingType = support.ChannelProfile.GetSignallingType(tier.CurrentProvider, recordNumber);
                    if (!enabled)
                    {
                        break;
                    }
                    // Editable for T99 or SELCALL signalling, once the delegate validator has
                    // approved.
                    enabled = (extendedSignallingType == cpcvnw_networkType_t.T99 || extendedSignallingType == cpcvnw_networkType_t.SELCALL);
                    //SWISD-1677
                    break;
                case "DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED":
                    // Editable for DTMF signalling with modulation 1, or modulation 2 with dual
                    // transmit mode 0. For example, DTMF with modulation 2 and dual mode 1 gives
                    // false, and the stored flag is then cleared.
                    enabled = (provider.Items[21].Fields["SignallingType"].get_ValueLong(recordNumber) == (int)cpcvnw_networkType_t.DTMF) &
                          ((provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 1) | (provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == 2 & provider.get_Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(recordNumber) == 0));
                    if (enabled)
                    {
                        break;
                    }

                    // Side effect: when disabled, the stored dialling flag in item 64 is set to
                    // disabled, so a locked control cannot keep an enabled value.
                    provider.Items[64].Fields["DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.disabled); //SWISD-1677
                    break;
                case "MULTISYSTEMSCANENABLE":
                    // Multi-system scan is editable only when the scan type in item 16 is 3.
                    enabled = (provider.Items[16].Fields["Scantype"].get_ValueLong(recordNumber) == 3);
                    break;
                case "DSDBM_MDC1200_STUN_SEQUENCE_HEX":
                    // The stun sequence needs inhibit receive set to 1; the revive sequence below
                    // needs uninhibit receive set to 1.
                    enabled = ((provider.get_Field("DSDBM_NETWORK_INHIBIT_RX_ENABLE").get_ValueLong(recordNumber) == 1));
                    break;
                case "DSDBM_MDC1200_REVIVE_SEQUENCE_HEX":
                    enabled = provider.get_Field("DSDBM_NETWORK_UNINHIBIT_RX_ENABLE").get_ValueLong(recordNumber) == 1;
                    break;

                case "DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY":
                    // GPS data identity is editable only for modulation type 1.
                    enabled = provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == 1;
                    break;
                case "DSDBM_CALLID_APCO_TRUNKED_WACN_ID":
                case "DSDBM_CALLID_APCO_TRUNKED_SYS_ID":
                // Locked when any conventional profile uses the current call list, a protected
                // trunk network uses it, or the current call set is not P25; editable only when
                // none of these holds.
                var list1 = support.CallLists.IsAnyConventionalProfileUsingCurrentList(tier.CurrentProvider) || support.CallLists.IsCurrentListUsedByProtectedTrunkNetwork(tier) || (!support.CallLists.IsCurrentCallSetP25(tier.CurrentProvider));
                return !list1;
                case "DSDBM_VIRTUAL_CALL_ID":
                case "DSDBM_VIRTUAL_CALLID_LABEL":
                    // Call IDs and labels are locked only when a protected trunk network uses the
                    // current list.
                    enabled = !support.CallLists.IsCurrentListUsedByProtectedTrunkNetwork(tier);
                    break;
                case "DSDBM_SITEID_APCO_TRUNKED_WACN_ID":
                case "DSDBM_SITEID_APCO_TRUNKED_SYS_ID":
                    // Site WACN and system IDs follow the same protected-network rule, as do the
                    // site fields below.
                    return !support.SiteLists.IsCurrentListUsedByProtectedTrunkNetwork(tier);
                case "DSDBM_APCO_VIRTUAL_RFSS_ID_HEX":
                case "DSDBM_APCO_VIRTUAL_SITE_ID":
                case "DSDBM_APCO_VIRTUAL_SITE_ID_HEX":
                case "DSDBM_APCO_VIRTUAL_SITEID_LABEL":
                case "DSDBM_APCO_VIRTUAL_SITE_PREFERENCES":
                    enabled = !support.SiteLists.IsCurrentListUsedByProtectedTrunkNetwork(tier);
                    break;
                case "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID":
                case "DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID":
                    // Same three-way rule as the call list WACN and system IDs, applied to
                    // talkgroup lists.
                    var list = support.TalkGroups.IsAnyConventionalProfileUsingCurrentList(tier.CurrentProvider) || support.TalkGroups.IsCurrentListUsedByProtectedTrunkNetwork(tier) || (!support.TalkGroups.IsCurrentTalkgroupSetP25(tier.CurrentProvider));
                    return !list;
                case "DSDBM_VIRTUAL_TALKGROUP_ID":
                case "DSDBM_VIRTUAL_TALKGROUP_ID_HEX":
                case "DSDBM_VIRTUAL_TALKGROUP_LABEL":
                    return !support.TalkGroups.IsCurrentListUsedByProtectedTrunkNetwork(tier);
                case "DSDBM_VIRTUAL_TG_ENCRYPTION_MODE":
                case "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE":
                case "DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE":
                case "DSDBM_TALKGROUP_RX_ONLY":
                    // Talkgroup encryption and receive-only need an unprotected list and a P25
                    // talkgroup set.
                    return (!support.TalkGroups.IsCurrentListUsedByProtectedTrunkNetwork(tier) && support.TalkGroups.IsCurrentTalkgroupSetP25(tier.CurrentProvider));
                case "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE":
                case "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL":
                    // Failsoft zone and channel need global infrastructure failsoft disabled at
                    // record 1, while the frequencies below need it enabled, so on an unprotected
                    // P25 set exactly one pair is editable.
                    return (!support.TalkGroups.IsCurrentListUsedByProtectedTrunkNetwork(tier) &&
                            tier.CurrentProvider.Torso().DSDBM_APCO_GLOBAL[1].DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT == dsdbm_enable_t.disabled
                            && support.TalkGroups.IsCurrentTalkgroupSetP25(tier.CurrentProvider));
                case "DSDBM_VIRTUAL_TG_RX_FREQ_UI":
                case "DSDBM_VIRTUAL_TG_TX_FREQ_UI":
                    return (!support.TalkGroups.IsCurrentListUsedByProtectedTrunkNetwork(tier) &&
                            tier.CurrentProvider.Torso().DSDBM_APCO_GLOBAL[1].DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT == dsdbm_enable_t.enabled
                            && support.TalkGroups.IsCurrentTalkgroupSetP25(tier.CurrentProvider));

                case "COVERTMICFITTED_T9K":
                    // The covert microphone needs at least one network with emergency enabled.
                    enabled = (support.Emergency.NumberOfNetworksEmergencyEnabled(tier) > 0);
                    break;
                case "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED":
                    // Manual response needs emergency enabled first, then a network that is P25
                    // conventional, repeater, or dual with digital transmit.
                    enabled = (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1);
                    if (!enabled)
                    {
                        break;
                    }

                    enabled = support.Emergency.IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx(tier, recordNumber);
                    break;
                case "DSDBM_MANUAL_RESPONSE_ALERT_TIMER":
                    // Enabled when FindLong(1) on the manual response field in item 21 returns
                    // something other than -1, or when both NMEA optional extensions and duress
                    // receive are on.
                    return provider.Items[21].Fields["DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED"].FindLong(1) != -1
                           || (support.Gps.IsP25NmeaOptionalExtensionsEnabled(provider) && support.Gps.IsP25NmeaDuressRxEnabled(provider));
                case "DSDBM_APCO_MENU_STRING":
                    enabled = false;
                    break;
                case "DSDBM_PROCEED_TO_TALK_TONE_ENABLED":
                    // Proceed-to-talk tone is disabled only for modulation type 6.
                    enabled = !(provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == 6);
                    break;
                case "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT":
                    // Enable-timeout needs emergency enabled and the post-emergency action in item
                    // 53 set to 0.
                    enabled = support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber) && ((provider.Items[53].Fields["DSDBM_EMERG_POST_EMERG_ACTION"].get_ValueLong(recordNumber) == 0));
                    break;
                case "DSDBM_EMERG_POST_EMERG_TIMEOUT":
                    // Calls this method for the enable-timeout case first, then needs that flag at
                    // 1. So the timeout unlocks only with emergency enabled, action 0 and
                    // enable-timeout 1.
                    enabled = GetEnabledStateByUIID(tier, delegateTier, "DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT", recordNumber) && ((provider.Items[53].Fields["DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT"].get_ValueLong(recordNumber) == 1));
                    break;
                case "DSDBM_EMERG_POST_EMERG_SEND_CANCEL":
                    // Send cancel needs emergency enabled and the APCO25Trunked modulation type.
                    enabled = support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber) && provider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == (int)cpapcv_networkModulationType_t.APCO25Trunked;
                    break;
                case "DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL":
                    // Editable only while the PA speaker is not enabled.
                    return (!support.PASpeaker.IsPASpeakerEnabled(tier.CurrentProvider));
                case "DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF":
                case "DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME":
                    // Both DCA timers follow whether DCA is enabled for the repeater network
                    // record.
                    return support.RepeaterNetwork.IsDcaEnabled(tier.CurrentProvider, recordNumber);
                case "CAPTUREDCHANPRISAMPLETIME_T9K":
                case "BUSYPRIORITYSAMPLETIME_T9K":
                case "NONCAPTUREDCHANPRISAMPLETIME_T9K":
                case "SUBAUDSCANPRIORITY_T9K":
                    // Scan type 3 in item 16 disables these priority sample fields outright; any
                    // other scan type defers to the delegate validator.
                    if (provider.Items[16].Fields["ScanType"].get_ValueLong(recordNumber) == 3)
                    {
                        return false;
                    }
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);

                case "REPEATERCHANNELS9000":
                    // Repeater channels are never editable through this path.
                    return false;
                case "DSDBM_APCO_TRUNKED_ALTERNATE_NAC_HEX":
                    // The alternate NAC needs alternate NAC allowed for the record and a valid
                    // trunking key.
                    return support.TrunkedNetwork.AllowAlternateNac(tier.CurrentProvider, recordNumber) && support.TrunkedNetwork.ValidateForTrunkingKey(tier, false, 0);
                case "DATAIDENTITY":
                case "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED":
                case "DSDBM_GPS_NMEA_PAYLOAD_GGA_DATA":
                case "DSDBM_GPS_NMEA_PAYLOAD_RMC_DATA":
                case "DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS":
                case "DSDBM_GPS_SEND_NMEA_OVER_UDP_IP":
                case "DSDBM_NETWORK_GPS_REPORTING_FORMAT":
                case "DSDBM_GPS_NMEA_PAYLOAD_FORMAT_IDENTIFIER":
                    // All these location fields follow the location reporting checkbox;
                    // DATAIDENTITY here is also the target of the MUTEONFFSKRECEIVING redirect.
                    return support.Gps.IsLocationReportingCheckboxChecked(tier.CurrentProvider);

                case "DSDBM_GPS_NMEA_PAYLOAD_DURESS_RX_ENABLE":
                    // Duress receive also needs the P25 NMEA optional extensions enabled.
                    return support.Gps.IsLocationReportingCheckboxChecked(tier.CurrentProvider) && support.Gps.IsP25NmeaOptionalExtensionsEnabled(tier.CurrentProvider);

                case "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_UDP_PORT":
                case "DSDBM_GPS_NMEA_OVER_UDP_IP_RADIO_UDP_PORT":
                case "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM1":
                case "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM2":
                case "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM3":
                case "DSDBM_GPS_NMEA_OVER_UDP_IP_DESTINATION_ADDRESS_NUM4":
                    // UDP port and destination address parts also need NMEA over UDP/IP enabled.
                    return support.Gps.IsLocationReportingCheckboxChecked(tier.CurrentProvider) && support.Gps.IsNmeaOverUdpIpEnabled(tier.CurrentProvider);

                case "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS":
                case "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX":
                    // The destination address is editable only while location services broadcast
                    // is off.
                    return support.Gps.IsLocationReportingCheckboxChecked(tier.CurrentProvider) && !support.Gps.IsLocationServicesBroadcastEnabled(tier.CurrentProvider);

                case "GPSNETWORKSENDPOSONPTT":
                case "GPSNETWORKSENDPOSONEPTT1":
                case "GPSNETWORKSENDPOSONEPTT2":
                    // Sending position on PTT needs GPS reporting for the profile and a
                    // non-trunked profile; the Gps helper is passed as LocationServices.
                    return support.ChannelProfile.IsGpsReportingEnabledForProfile(tier.CurrentProvider, recordNumber, (LocationServices)support.Gps) && !support.TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber);

                case "PTTGPSSUPPRESSIONTIME":
                    // Suppression time adds the delegate's approval in front of the same two
                    // profile conditions.
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber) &&
                           support.ChannelProfile.IsGpsReportingEnabledForProfile(tier.CurrentProvider, recordNumber, (LocationServices)support.Gps) && !support.TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber);
                case "DSDBM_ALLOW_EDIT_TRUNKED_CHANNELS":
                    // Editing trunked channels needs scan type 3 and the programmable group flag
                    // at 1.
                    return  provider.get_Field("ScanType_t9k").get_ValueLong(recordNumber) == 3 && provider.get_Field("DSDBM_PROG_GROUP_ENABLED").get_ValueLong(recordNumber) == 1;
                case "DSDBM_NETWORK_REPEAT_ON_NAC_HEX":
                    // The repeat-on NAC is editable only while repeat-on-channel-RX-NAC is 0.
                    return provider.get_Field("DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC").get_ValueLong(recordNumber) == 0;
                case "DSDBM_EXTERNAL_ALERT_1_INDIVIDUAL_CALL":
                case "DSDBM_EXTERNAL_ALERT_2_INDIVIDUAL_CALL":
                case "DSDBM_EXTERNAL_ALERT_1_CALL_ALERT":
                case "DSDBM_EXTERNAL_ALERT_2_CALL_ALERT":
                    // External alert fields go to the alerts helper with the original uiid and the
                    // channel profile helper.
                    return support.Alerts.GetP25FieldEnabledState(provider, uiid, support.ChannelProfile);
                case "SCANINCLCURRENTCHAN_T9K":
                    // Needs the delegate's approval and allow-vote-in-scan disabled in the group
                    // globals at record 1.
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber) &&
                              provider.Torso().DSDBM_GROUP_GLOBALS[1].DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN == dsdbm_enable_t.disabled;
                    break;
                // END Fleet9
                case "DSDBM_VIRTUAL_KMF_PROFILE_ID":
                    // Conv and Rep profile
                    break;
                default:
                    // Any identifier not listed above is answered by the delegate tier's
                    // validator, in its original casing.
                    enabled = delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
                    break;
            }
            return enabled;
        }

        /// <summary>
        /// Determines whether [is conventional service multi protocol DMR] [the specified provider].
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="uiid">The uiid.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns><c>true</c> if [is conventional service multi protocol DMR] [the specified provider]; otherwise, <c>false</c>.</returns>
        private static bool IsMultiProtocolDMRConventionalService(Types.IProvider provider, string uiid, int recordNumber)
        {
            // Upper-cases again because the caller passes the uiid in its original casing.
            var uiidUpperInvariant = uiid.ToUpperInvariant();
            // Only the radio unit monitor and inhibit/uninhibit transmit identifiers can qualify;
            // the other three in the caller's group get false and fall back to the admin service
            // flag.
            if (!((uiidUpperInvariant == "DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE") || (uiidUpperInvariant == "DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE")))
            {
                return false;
            }

            // For those two identifiers the result is true only when the record's modulation type
            // in item 200 equals MixedMode.
            if (provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) != (int)cpapcv_networkModulationType_t.MixedMode)
            {
                return false;
            }

            return true;
        }
    }
}
