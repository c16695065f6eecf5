/*
 * Sends one database field to the helper call for its mapping ID. Each case reaches a helper group
 * through TierSupportHelpers.Support(tier). The method builds a dotted field key, then switches on
 * the ID. A case either calls one or two helpers, does nothing for IDs listed as needing no work,
 * or reports the ID as unknown. The result tells the caller whether the ID was recognized, except
 * for mapping 606, which returns its helper's own result instead. This switch recognizes exactly
 * the same mapping IDs as the to-UI switch, but which IDs do work differs by direction.
 */
using Types;
using Garteno.XpaPublicInterface;

namespace Tiers.T8200
{
    /// <summary>
    /// Has no fields, so every call works only through its arguments and the support object reached
    /// from the tier.
    /// </summary>
    static class T8200TransformFromUI
    {
        /// <summary>
        /// Returns true when MappingId is listed below, whether or not a helper ran, and false for
        /// any other ID so the caller can tell unhandled fields apart. recordNumber and the dotted
        /// key are forwarded unchanged to the helpers that accept them. Cases whose helper takes
        /// only tier or provider give it neither of these values.
        /// </summary>
        public static bool TransformFromUI(ITier tier, IProvider provider, IDbField field, int recordNumber)
        {
            int MappingID = field.MappingId;
            // The key has the form ItemId.FieldName and is used by helpers that look a field up by
            // name. For example, ItemId 8 with FieldName DSDBM_ZONE_ID gives "8.DSDBM_ZONE_ID",
            // the exact key the to-UI switch tests for mapping 603.
            string Field = field.ItemId + "." + field.FieldName;

            // Each call fetches Support(tier) again, so a case with two calls, such as 604, looks
            // it up twice.
            switch (MappingID)
            {
                case 600: // MDLMAIN_PIN_MODE
                    // MapPinModeFromUI receives only the tier, so this dispatch gives it neither
                    // the record number nor the field key.
                    TierSupportHelpers.Support(tier).ProgIO.MapPinModeFromUI(tier);
                    break;

                case 601: // CHANNEL_ID
                    // Record 1 is skipped for CHANNEL_ID, so only other record numbers reach
                    // SetChannelIndex. With recordNumber 1 the case does nothing yet still returns
                    // true.
                    if (recordNumber != 1)
                        TierSupportHelpers.Support(tier).ScanGroups.SetChannelIndex(tier, provider, Field, recordNumber);
                    break;

                case 602: // GRP_ID
                    // GRP_ID makes the same SetChannelIndex call as 601 and 607 but has no
                    // record-1 exclusion, so every record is passed through.
                    TierSupportHelpers.Support(tier).ScanGroups.SetChannelIndex(tier, provider, Field, recordNumber);
                    break;

                case 604: // SEQ_ID
                    // SetChannelFrequencies runs first and then SetSYNCSequence, and both take
                    // only the provider. The to-UI switch lists 604 as needing no work, so this
                    // pair runs only in this direction.
                    TierSupportHelpers.Support(tier).Tdma.SetChannelFrequencies(provider);
                    TierSupportHelpers.Support(tier).Tdma.SetSYNCSequence(provider);
                    break;

                case 606: // Filter Channels based on Zones
                    // This is the only case that returns its helper's result directly. A false
                    // from SetFilteredChannels therefore reaches the caller the same way as an
                    // unrecognized ID. The case also skips the final return true.
                    return TierSupportHelpers.Support(tier).ZoneChannels.SetFilteredChannels(provider);

                case 607: // GRP_MEM
                    TierSupportHelpers.Support(tier).ScanGroups.SetChannelIndex(tier, provider, Field, recordNumber);
                    break;

                case 610: // TXT_INPUT
                    TierSupportHelpers.Support(tier).Gps.SetResponseChannels(tier, provider, Field);
                    break;

                case 611: // TEMP_GROUP_ID
                    // Unlike SetChannelIndex in the neighbouring scan-group cases, SetGroupID is
                    // not given the tier, only the provider, key and record.
                    TierSupportHelpers.Support(tier).ScanGroups.SetGroupID(provider, Field, recordNumber);
                    break;

                case 616: // CHANNEL_SEQ_ID
                    // Passes the IDbField itself rather than the dotted key, which few cases in
                    // this switch do.
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.SetChannelSequencePointers(tier, field, recordNumber);
                    break;

                case 617: // CHANNEL_SELECT_MODE
                    TierSupportHelpers.Support(tier).ThreeWaySelector.Set3WaySelectorValues(tier, recordNumber);
                    break;

                case 618: // EMERG_ON_PTT
                    TierSupportHelpers.Support(tier).Networks.SetSignallingOnPttPress(tier, Field, recordNumber);
                    break;

                case 619: // SEQ_ID From UI
                    TierSupportHelpers.Support(tier).Dtmf.ConvertSequenceToTones(tier, Field, recordNumber);
                    break;

                case 621: // RSP_SIBT_ENA
                    TierSupportHelpers.Support(tier).Networks.SIBTEnabledFromUI(tier, recordNumber);
                    break;

                case 622: // EMERG_SIBT_FREQ From UI
                    TierSupportHelpers.Support(tier).Networks.SIBTFrequencyFromUI(tier, recordNumber);
                    break;

                case 624: // CADENCE
                    TierSupportHelpers.Support(tier).AudibleIndicators.SetCadence(tier, Field, recordNumber);
                    break;

                case 626: // SW_3WAY_POS_CTRL
                    TierSupportHelpers.Support(tier).Statuses.SetControlStatusValue(tier, recordNumber);
                    break;

                case 627: // Set starting PCA Code
                    TierSupportHelpers.Support(tier).TrunkedNetwork.SetSYNCSequence(provider, recordNumber);
                    break;

                case 630: // CHANNEL_BLOCKS
                    // The channel-block cases 630, 651, 653, 654, 675 and 676 all pass only the
                    // provider and record number, never the key.
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetNonApplicableChannels(provider, recordNumber);
                    break;

                case 632: // FCC_SWITCH
                    TierSupportHelpers.Support(tier).Compliance.ConvertFccSwitchToStandardsCombo(provider, recordNumber);
                    break;

                case 633: // CALLS_SEQ_SEL_MODE
                    TierSupportHelpers.Support(tier).SelcallChannelPresets.MapCallDiallingSequencesFromUI(tier);
                    break;

                case 634: // BCD_EVENT_SEL
                    TierSupportHelpers.Support(tier).ProgIO.SetBCDEvents(tier);
                    break;

                case 636: // ALERTS_EVENT_SEL
                    TierSupportHelpers.Support(tier).Alerts.SetAlerts(tier, recordNumber);
                    break;

                case 637: // SYS_EXT_ALARM_MSK
                    TierSupportHelpers.Support(tier).Alerts.SetExternalAlerts(tier);
                    break;

                case 639: // STS_BURST_FORMAT
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.MapStatusBurstFromUI(tier, recordNumber);
                    break;

                case 640: // Set Security PIN
                    // SetSecurityPIN takes only the provider, so it gets no record number or field
                    // key from here.
                    TierSupportHelpers.Support(tier).UI.SetSecurityPIN(provider);
                    break;

                case 641: // Format Mapping
                    TierSupportHelpers.Support(tier).SelcallUtils.MapFormatsFromUI(tier);
                    break;

                case 642: // Reading Audible Mode from UI
                    TierSupportHelpers.Support(tier).UI.SetUIPrefsAudibleMode(provider, Field, recordNumber);
                    break;

                case 651: // SIZE
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetChannelBlockFields(provider, recordNumber);
                    break;

                case 653: // START
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetChannelBlockStartFrequencies(provider, recordNumber);
                    break;

                case 654: // TCN from SPACING
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetChannelBlockSpacing(provider, recordNumber);
                    break;

                case 664: // Setting Emergency Address Number
                    // Mapping 664 does work only in this direction; the to-UI switch lists it as
                    // needing none.
                    TierSupportHelpers.Support(tier).FleetParameters.SetPrimeEmergencyAddressNumber(provider, Field, recordNumber);
                    break;

                case 665: // Setting Emergency Address Ident
                    // The field key is passed here, whereas the to-UI call for 665 passes only
                    // provider and record.
                    TierSupportHelpers.Support(tier).FleetParameters.SetPrimeEmergencyAddressIdent(provider, Field, recordNumber);
                    break;

                case 668: // Sets the audio from UI to BCD
                    TierSupportHelpers.Support(tier).ProgIO.SetAudioIO(provider);
                    break;

                case 670: // SCAN_GRP_MEM
                    // Mapping 670 does work only in this direction, and its helper is given just
                    // the tier.
                    TierSupportHelpers.Support(tier).ScanGroups.SetFilteredGroups(tier);
                    break;

                case 671: // MPT_TL_REQUEST_TIME
                    TierSupportHelpers.Support(tier).TrunkedNetwork.SetTLMinutesAndSeconds(provider, recordNumber);
                    break;

                case 675: // CHANNEL_BLOCKS For Companding
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetCompanding(provider, recordNumber);
                    break;

                case 676: // CHANNEL_BLOCKS For Hunt Channels
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.SetHuntChannels(provider, recordNumber);
                    break;
                case 677: // USE_FLT_NO - FLT_PFX
                    // In this direction the fleet prefix goes through Mpt with the dotted key. The
                    // to-UI switch instead handles 677 through FleetIdentity with the IDbField.
                    TierSupportHelpers.Support(tier).Mpt.SetFleetNumberPrefix(provider, Field, recordNumber);
                    break;

                case 678: // USE_FLT_NO - FLT_ID
                    // SetFleetIndividualNumber takes no key, while its to-UI counterpart for 678
                    // does. The same difference holds for 680 below.
                    TierSupportHelpers.Support(tier).Mpt.SetFleetIndividualNumber(provider, recordNumber);
                    break;

                case 679: // FLT_NO Converting Fleet Number to Raw value
                    TierSupportHelpers.Support(tier).Mpt.ConvertFleetNumToRaw(provider, Field, recordNumber);
                    break;

                case 680: // USE_FLT_NO - FLT_GRP
                    TierSupportHelpers.Support(tier).Mpt.SetFleetGroupNumber(provider, recordNumber);
                    break;

                case 681: // USE_FLT_NO - High
                    TierSupportHelpers.Support(tier).Mpt.SetFleetHighGroupNumber(provider, Field, recordNumber);
                    break;

                case 682: // UNIT_ID - GRP_ID
                    TierSupportHelpers.Support(tier).RadioUnitId.SetOwnGroupNumber(provider, Field, recordNumber);
                    break;

                case 683: // UNIT_ID - GRP_ID PFX
                    TierSupportHelpers.Support(tier).RadioUnitId.SetOwnGroupPrefix(provider, Field, recordNumber);
                    break;

                case 684: // UNIT_ID - GRP_ID IDT
                    TierSupportHelpers.Support(tier).RadioUnitId.SetOwnGroupIdent(provider, Field, recordNumber);
                    break;

                case 686: // TIER_ID
                    TierSupportHelpers.Support(tier).RadioSpecifications.CopyTierFromUI(provider, Field, recordNumber);
                    break;

                case 687: // UNIT_ID - AH, ANN_SIG_ON_RCV and ANN_SIG_ON_PTT
                    TierSupportHelpers.Support(tier).RadioUnitId.SetANNFields(tier, Field, recordNumber);
                    break;

                case 688: // UNIT_ID
                    TierSupportHelpers.Support(tier).RadioUnitId.SetRadioUnitID(provider, Field, recordNumber);
                    break;

                case 692: // Compression of Fleet Number and Self Group
                    TierSupportHelpers.Support(tier).ScanGroups.SetGroupNumber(tier, Field, recordNumber);
                    break;

                case 697: // syndSequence
                    TierSupportHelpers.Support(tier).DataParams.SetSYNDSequence(provider, recordNumber);
                    break;

                // These IDs are recognized but need no work here, and they fall through to return
                // true. Several of them, such as 603, 612, 613, 643, 691 and 695, do call helpers
                // in the to-UI switch.
                case 603:
                case 605:
                case 612:
                case 613:
                case 614:
                case 615:
                case 620:
                case 623:
                case 628:
                case 629:
                case 631:
                case 635:
                case 638:
                case 643:
                case 644:
                case 645:
                case 646:
                case 650:
                case 652:
                case 657:
                case 658:
                case 659:
                case 660:
                case 661:
                case 662:
                case 663:
                case 666:
                case 669:
                case 672:
                case 673:
                case 674:
                case 691:
                case 695:
                case 696:
                case 698:
                    break;

                default:
                    // Any mapping ID not listed above, including IDs outside this range, returns
                    // false without calling any helper.
                    return false;
            }

            // Every listed case reaches this line except 606.
            return true;
        }
    }
}
