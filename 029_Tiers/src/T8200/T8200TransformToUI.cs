/*
 * Handles one database field in the to-UI direction, the counterpart of the from-UI dispatcher. It
 * builds the same ItemId.FieldName key, switches on the field's mapping ID and calls the matching
 * method on the tier's support object, mostly Get or ToUI versions of the from-UI setters. One
 * case, 603, works on the provider directly and rewrites a stored value itself. No case returns a
 * helper's result, so the outcome depends only on whether the ID is listed. This switch recognizes
 * the same mapping IDs as the from-UI switch, but which of them do work differs by direction.
 */
using Types;
using Garteno.XpaPublicInterface;
namespace Tiers.T8200
{
    static class T8200TransformToUI
    {
        /// <summary>
        /// Returns true for every listed MappingId, even when the case did nothing, so false means
        /// only an unknown ID. recordNumber is the record index used with get_ValueLong in case 603
        /// and is forwarded to the helpers that accept it.
        /// </summary>
        public static bool TransformToUI(ITier tier, IProvider provider, IDbField field, int recordNumber)
        {
            // Used only by case 603.
            IDbField dbField;
            int MappingID = field.MappingId;
            string Field = field.ItemId + "." + field.FieldName;

            switch (MappingID)
            {
                case 600: // MDLMAIN_PIN_MODE
                    TierSupportHelpers.Support(tier).ProgIO.MapPinModeToUI(tier, recordNumber);
                    break;

                case 601: // CHANNEL_ID
                case 602: // GRP_ID
                case 607: // GRP_MEM
                    // Three mapping IDs share one read call. Unlike the from-UI side, CHANNEL_ID
                    // has no record-1 exemption here, so every record is read.
                    TierSupportHelpers.Support(tier).ScanGroups.GetChannelIndex(provider, Field, recordNumber);
                    break;

                case 603: //ZONE_ID
                    // Only the field with exactly this key is adjusted, using ordinal,
                    // case-sensitive string equality. Any other field with mapping 603 is left
                    // untouched and still returns true.
                    if (Field == "8.DSDBM_ZONE_ID")
                    {
                        dbField = provider.get_Field(Field);
                        // A stored -1 in this record is overwritten with 1 in the provider's
                        // field; any other value, including 0, stays as it is. For example, a
                        // record holding -1 reads back as 1 after this call.
                        if (dbField.get_ValueLong(recordNumber) == -1)
                            dbField.set_ValueLong(recordNumber, 1);
                    }
                    break;

                case 610: // TXT_INPUT
                    TierSupportHelpers.Support(tier).Gps.GetResponseChannels(provider, Field, recordNumber);
                    break;

                case 611: // TEMP_GROUP_ID
                    TierSupportHelpers.Support(tier).ScanGroups.GetGroupID(provider, Field, recordNumber);
                    break;

                case 612: // ZONE_CHANS_ID
                    // Mappings 612, 613 and 614 do work only in this direction; the from-UI switch
                    // lists them as needing none.
                    TierSupportHelpers.Support(tier).ZoneChannels.GetChannelID(provider, Field, recordNumber);
                    break;

                case 613: // DSDBM_PRTBL_SELCALL_NETWORK_PRESET
                    // ConstructFilteredPresetCalls receives only the tier, so it is not told which
                    // record or field led to the call.
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.ConstructFilteredPresetCalls(tier);
                    break;

                case 614: // DSDBM_PRTBL_SELCALL_ACCESSORY_CHANNEL_PRESET
                    TierSupportHelpers.Support(tier).SelcallChannelPresets.ConstructFilteredFixedFormatCalls(tier);
                    break;

                case 616: // CHANNEL_SEQ_ID
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.GetChannelSequence(tier, Field, recordNumber);
                    break;

                case 617: // CHANNEL_SELECT_MODE
                    TierSupportHelpers.Support(tier).ThreeWaySelector.Get3WaySelectorValues(tier, recordNumber);
                    break;

                case 618: // EMERG_ON_PTT
                    TierSupportHelpers.Support(tier).Networks.GetSignallingOnPttPress(tier, Field, recordNumber);
                    break;

                case 619: // SEQ_ID to UI
                    TierSupportHelpers.Support(tier).Dtmf.ConvertTonesToSequence(tier, Field, recordNumber);
                    break;

                case 621: // RSP_SIBT_ENA
                    TierSupportHelpers.Support(tier).Networks.SIBTEnabledToUI(tier, recordNumber);
                    break;

                case 622: // EMERG_SIBT_FREQ to UI
                    TierSupportHelpers.Support(tier).Networks.SIBTFrequencyToUI(tier, recordNumber);
                    break;

                case 624: // CADENCE
                    TierSupportHelpers.Support(tier).AudibleIndicators.GetCadence(tier, Field, recordNumber);
                    break;

                case 626: // SW_3WAY_CTRL_POS
                    TierSupportHelpers.Support(tier).Statuses.GetControlStatusValue(tier, recordNumber);
                    break;

                case 627: // To Get starting PCA Code
                    TierSupportHelpers.Support(tier).TrunkedNetwork.GetSYNCSequence(provider, recordNumber);
                    break;

                case 630: // CHANNEL_BLOCKS
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetNonApplicableChannels(provider, recordNumber);
                    break;

                case 632: // FCC_SWITCH
                    TierSupportHelpers.Support(tier).Compliance.ConvertStandardsComboToFccSwitch(provider, recordNumber);
                    break;

                case 633: // CALLS_SEQ_SEL_MODE
                    TierSupportHelpers.Support(tier).SelcallChannelPresets.MapCallDiallingSequencesToUI(tier);
                    break;

                case 634: // BCD_EVENT_SEL
                    TierSupportHelpers.Support(tier).ProgIO.GenerateBCDEvents(tier);
                    // For BCD_EVENT_SEL, GenerateBCDEvents runs before GenerateProgIOData. The
                    // from-UI side calls only SetBCDEvents.
                    TierSupportHelpers.Support(tier).ProgIO.GenerateProgIOData(tier);
                    break;

                case 636: // ALERTS_EVENT_SEL
                    TierSupportHelpers.Support(tier).Alerts.GetAlerts(tier, recordNumber);
                    break;

                case 637: // SYS_EXT_ALARM_MSK
                    TierSupportHelpers.Support(tier).Alerts.GetExternalAlerts(tier);
                    break;

                case 639: // STS_BURST_FORMAT
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.MapStatusBurstToUI(tier, recordNumber);
                    break;

                case 640: // Read Security PIN
                    TierSupportHelpers.Support(tier).UI.GetSecurityPIN(provider);
                    break;

                case 641: // Format Mapping
                    TierSupportHelpers.Support(tier).SelcallUtils.MapFormatsToUI(tier);
                    break;

                case 642: // Writing Audible Mode to UI
                    TierSupportHelpers.Support(tier).UI.GetUIPrefsAudibleMode(provider, Field, recordNumber);
                    break;

                case 643: // PROF_ID
                    // Mappings 643, 650 and 660 all go to MdcAniList label methods, and only in
                    // this direction. The from-UI switch lists them as needing no work.
                    TierSupportHelpers.Support(tier).MdcAniList.GetChannelProfileANIListLabel(provider, Field, recordNumber);
                    break;

                case 646: // SelectorValue
                    // Uses tier.CurrentProvider, and the provider argument is not passed in this
                    // case.
                    TierSupportHelpers.Support(tier).Selectors.GetSelectorZoneID(tier.CurrentProvider, Field, recordNumber);
                    break;

                case 650: // ANI_STR_ID
                    TierSupportHelpers.Support(tier).MdcAniList.GetANIListLabel(provider, Field, recordNumber);
                    break;

                case 651: // SIZE
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetChannelBlockFields(provider, recordNumber);
                    break;

                case 653: // START
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetChannelBlockStartFrequencies(provider, recordNumber);
                    break;

                case 654: // SPACING from TCN
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetChannelBlockSpacing(provider, recordNumber);
                    break;

                case 660: // ANI_STR_ID
                    TierSupportHelpers.Support(tier).MdcAniList.GetANIIDLabel(provider, Field, recordNumber);
                    break;
                
                case 665: // Setting Emergency Address Identification Information
                    // Unlike the from-UI call for 665, no field key is passed, only provider and
                    // record.
                    TierSupportHelpers.Support(tier).FleetParameters.GetPrimeEmergencyAddressIdent(provider, recordNumber);
                    break;

                case 668: // Sets the audio to BCD
                    TierSupportHelpers.Support(tier).ProgIO.GetAudioIO(provider);
                    break;

                case 671: // MPT_TL_REQUEST_TIME
                    TierSupportHelpers.Support(tier).TrunkedNetwork.GetTLMinutesAndSeconds(provider, recordNumber);
                    break;

                case 675: // CHANNEL_BLOCKS For Companding
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetCompanding(provider, recordNumber);
                    break;

                case 676: // CHANNEL_BLOCKS For Hunt Channels
                    TierSupportHelpers.Support(tier).TrunkedChannelBlocks.GetHuntChannels(provider, recordNumber);
                    break;

                case 677: // USE_FLT_NO - FLT_PFX
                    // This is the only case here that passes the IDbField itself. The from-UI side
                    // handles 677 through Mpt.SetFleetNumberPrefix with the key instead.
                    TierSupportHelpers.Support(tier).FleetIdentity.GetFleetPrefix(provider, field, recordNumber);
                    break;

                case 678: // USE_FLT_NO - FLT_ID
                    // This read takes the field key, but the from-UI SetFleetIndividualNumber for
                    // 678 does not. The same holds for 680.
                    TierSupportHelpers.Support(tier).Mpt.GetFleetIndividualNumber(provider, Field, recordNumber);
                    break;

                case 679: // FLT_NO Raw value to Fleet Number
                    TierSupportHelpers.Support(tier).Mpt.ConvertRawToFleetNum(provider, Field, recordNumber);
                    break;

                case 680: // USE_FLT_NO - FLT_GRP
                    TierSupportHelpers.Support(tier).Mpt.GetFleetGroupNumber(provider, Field, recordNumber);
                    break;

                case 681: // USE_FLT_NO - FLT_GRP Hi
                    TierSupportHelpers.Support(tier).Mpt.GetFleetHighGroupNumber(provider, Field, recordNumber);
                    break;

                case 682: // UNIT_ID - GRP_ID
                    TierSupportHelpers.Support(tier).RadioUnitId.GetOwnGroupNumber(provider, Field, recordNumber);
                    break;

                case 683: // UNIT_ID - GRP_ID PFX
                    TierSupportHelpers.Support(tier).RadioUnitId.GetOwnGroupPrefix(provider, Field, recordNumber);
                    break;

                case 684: // UNIT_ID - GRP_ID IDT
                    TierSupportHelpers.Support(tier).RadioUnitId.GetOwnGroupIdent(provider, Field, recordNumber);
                    break;

                case 686: // TIER_ID
                    TierSupportHelpers.Support(tier).RadioSpecifications.CopyTierToUI(provider, Field, recordNumber);
                    break;

                case 687: // UNIT_ID - AH, ANN_SIG_ON_RCV and ANN_SIG_ON_PTT
                    TierSupportHelpers.Support(tier).RadioUnitId.GetANNFields(tier, Field, recordNumber);
                    break;

                case 688: // UNIT_ID
                    TierSupportHelpers.Support(tier).RadioUnitId.GetRadioUnitID(provider, Field, recordNumber);
                    break;

                case 691: // CHNL_NO
                    // Mapping 691 does work only in this direction, and its helper takes the tier
                    // rather than the provider.
                    TierSupportHelpers.Support(tier).ZoneChannels.GetChannelNumber(tier, Field, recordNumber);
                    break;

                case 692: // Extraction of Fleet Number and Self Group
                    TierSupportHelpers.Support(tier).ScanGroups.GetGroupNumber(tier, Field, recordNumber);
                    break;

                case 695: // RSP_TIME_OUT
                    // Mapping 695 does work only in this direction, calling a Networks method with
                    // the tier and record number.
                    TierSupportHelpers.Support(tier).Networks.SetEmergencyMaximumCyclingTime(tier, recordNumber);
                    break;

                case 697: // syndSequence
                    TierSupportHelpers.Support(tier).DataParams.GetSyndSequence(provider, recordNumber);
                    break;

                // These IDs are recognized but need no work in this direction. 604, 606, 664 and
                // 670 appear here even though the from-UI switch calls helpers for them.
                case 604:
                case 605:
                case 606:
                case 615:
                case 620:
                case 623:
                case 628:
                case 629:
                case 631:
                case 635:
                case 638:
                case 644:
                case 645:
                case 652:
                case 657:
                case 658:
                case 659:
                case 661:
                case 662:
                case 663:
                case 664:
                case 666:
                case 669:
                case 670:
                case 672:
                case 673:
                case 674:
                case 696:
                case 698:
                    break;

                default:
                    // An unknown ID returns false without reading or writing the provider.
                    return false;
            }

            return true;
        }
    }
}
