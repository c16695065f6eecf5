/*
 * Decides whether a user-interface control, named by a string ID, should be enabled for a record
 * by reading other configuration fields through the tier's current provider. The public method
 * first reads the current selcall and network record numbers, then switches on the upper-cased ID.
 * Most cases compare one or more field values against fixed numbers or enum members, and a private
 * helper turns the T99 table format field into its enum. Cases index fields differently: some use
 * the caller's record, some the current network record, some a channel profile record and some
 * record 1. An ID with no case comes back enabled, and one case writes a field back while it
 * answers.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Holds no state, so every call reads provider fields afresh and nothing is cached between
    /// calls.
    /// </summary>
    internal static class T8100FieldEnabled
    {
        /// <summary>
        /// Returns true when the control named by uiid should be editable for recordNumber. Record
        /// 0 is always reported as disabled. An ID with no matching case returns true, because
        /// tempEnabled is preset to true before the switch. The match ignores case, so callers may
        /// pass any casing, but new case labels must be written in upper case or they will never
        /// match.
        /// </summary>
        public static bool GetEnabledStateByUIID(ITier tier, string uiid, int recordNumber = 1)
        {
            bool tempEnabled = false;
            // Filled from record 1 of CurrentNetworkNr. Network-level cases index their fields by
            // this value rather than by recordNumber.
            int networkRecordNum = 0;
            int selCallRecordNum = 0;
            int channelRecordNum = 0;

            // Record 0 counts as no record. It returns false before any provider field is read.
            if (recordNumber == 0)
            {
                return false;
            }
            else
            {
                // This true becomes the result for any uiid that has no case below.
                tempEnabled = true;
            }

            // Both record numbers are read on every call, even when the matched case never uses
            // them.
            var provider = tier.CurrentProvider;
            // Only the tone-set cases use this value. For example, if CURRENTSELCALLNUMBER holds
            // 3, TONESET is read from record 3.
            selCallRecordNum = provider.Field("CURRENTSELCALLNUMBER").ValueLong(1);
            networkRecordNum = provider.Field("CurrentNetworkNr").ValueLong(1);

            // A null uiid throws here because ToUpperInvariant is called on it, unless
            // recordNumber was 0 and the method already returned.
            switch (uiid.ToUpperInvariant())
            {
                    case "THIRDTONERESET_T9K":
                                // Inverted test: every InvalidCallReset_t9k value except 1 enables
                                // the control, including 0.
                                tempEnabled = provider.Field("InvalidCallReset_t9k").ValueLong(recordNumber) != 1;
                                break;
                    case "SDMENCODECALLERIDENABLED":
                                // Reads DataSDMOptionsEnabled from recordNumber, whereas several
                                // later SDM cases read the same field from record 1.
                                tempEnabled = provider.Field("DataSDMOptionsEnabled").ValueLong(recordNumber) == 1;
                                break;
                    case "DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED":
                            tempEnabled = provider.Field("CCDISDMOutputEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "SIGNALLINGONPTTPRESS_T9K":
                    case "SIGNALLINGONPTTRELEASE_T9K":
            // Uses SignallingType of the current network record: values 1, 2 and 4 enable, so 0 or
            // 3 disables. The field may be read up to three times.
            tempEnabled = (provider.Field("SignallingType").ValueLong(networkRecordNum) == 1
                    || provider.Field("SignallingType").ValueLong(networkRecordNum) == 2
                    || provider.Field("SignallingType").ValueLong(networkRecordNum) == 4);
            break;
                    case "TONEBLANKINGTIMER":
                            tempEnabled = provider.Field("SignallingType").ValueLong(networkRecordNum) == 1;
                            break;
                    case "DATATHSDMODEMENABLED":
                            // DataOptionsEnabled also gates the baud rate, flow control and UART
                            // write delay controls further down.
                            tempEnabled = provider.Field("DataOptionsEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "THSDLEADOUTDELAY":
                            // Hard-wired off whatever any field holds.
                            tempEnabled = false;
                            break;
                    case "THSDFORWARDERRORCORRECTION":
                    case "THSDLEADINDELAY":
                            // These depend on the modem flag itself, which is in turn gated by
                            // DataOptionsEnabled in the case above, so the dependencies form a
                            // chain.
                            tempEnabled = provider.Field("DataTHSDModemEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "SCANTYPE_T9K":
                    case "SCANTXCHANNELSELECT_T9K":
                    case "SUBAUDSCANNONPRIORITY_T9K":
                            // GroupType_t9k 0 enables the scan controls. The voting controls
                            // further down need value 1 instead, so for those two values a record
                            // shows one set or the other.
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0 ? true : false;
                            break;
                    case "STOPSCANONPTT_T9K":
                            // Needs both GroupType_t9k 0 and OffHookScan_t9k 1. For example,
                            // GroupType 0 with OffHookScan 0 gives false.
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0 && provider.Field("OffHookScan_t9k").ValueLong(recordNumber) == 1 ? true : false;
                            break;
                    case "SCANGROUPDISPLAYINDICATOR_T9K":
                            // Needs GroupType_t9k 0 and ScanType_t9k 0. Any nonzero scan type
                            // disables the display indicator.
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0 && provider.Field("ScanType_t9k").ValueLong(recordNumber) == 0 ? true : false;
                            break;
                    case "SCANDEFAULTTXCHANNEL_T9K":
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0 ? true : false;
                            break;
                    case "PRIORITYSCAN_T9K":
                    case "DUALPRIORITYSCAN_T9K":
                            // Same test as the ternary forms above, written as a direct
                            // comparison.
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0;
                            break;
                    case "REVOTEONPTTRELEASE":
                    case "VOTEWITHSIGNALLING":
                    case "GROUPVOTINGLEADINDELAY_T9K":
                    case "REVOTEINTERVAL_T9K":
                    case "GROUPVOTE":
                            // Voting controls are enabled for GroupType_t9k 1, the opposite value
                            // from the scan group cases.
                            tempEnabled = provider.Field("GroupType_t9k").ValueLong(recordNumber) == 1;
                            break;
                    case "RXDECODEONEENABLED_T9K":
                    case "RXDECODETWOENABLED_T9K":
                    case "GROUPCALLDECODE_T9K":
                    case "REPEATERACCESSTONEINDEX_T9K":
                    case "LEAD-IN-TONEINDEX_T9K":
                    case "REPEATERBURSTINDEX_T9K":
                    case "CALLERIDBURSTINDEX_T9K":
                    case "TXCALLBURSTINDEX_T9K":
                    case "STATUSBURSTINDEX_T9K":
                            // The channel number comes from record 1 of CurrentChannelNr, not from
                            // recordNumber. It is passed with DSDBM_SIGNALLING_MAIN to
                            // GetChannelProfileRecord, and SignallingType is read from the record
                            // that call returns.
                            channelRecordNum = TierSupportHelpers.SupportBase(tier).T8200.ChannelUtils.GetChannelProfileRecord(provider, provider.Field("CurrentChannelNr").ValueLong(1), dsdbm_items_main.DSDBM_SIGNALLING_MAIN);
                            // Only SignallingType 1 in that record enables these decode and burst
                            // index controls.
                            tempEnabled = provider.Field("SignallingType").ValueLong(channelRecordNum) == 1;
                            break;
                    case "DATATMBAUDRATE":
                    case "DATATMFLOWCONTROL":
                    case "DATAIGNOREESC":
                    case "DSDBM_DATA_UART_WRITE_DELAY":
                            tempEnabled = provider.Field("DataOptionsEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "DATAHSDBAUDRATE":
                    case "DATAHSDFLOWCONTROL":
                    case "DATATHSDLAYER2ENABLED":

                // Same result as a direct comparison with 1: any other modem flag value, including
                // 2, disables.
                if ((provider.Field("DataTHSDModemEnabled").ValueLong(recordNumber) == 1))
                {
                    tempEnabled = true;
                }
                else
                {
                    tempEnabled = false;
                }

                break;
                    case "MICSELECT1_T9K":
                    case "PTTPRIORITY1_T9K":
                    case "PTTINHIBITEDBYMICONHOOK1_T9K":

                // Any nonzero PTTTransmissionType1_t9k enables the first PTT's settings. The
                // second and third PTT cases below follow the same rule with their own fields.
                if ((provider.Field("PTTTransmissionType1_t9k").ValueLong(recordNumber) != 0))
                {
                    tempEnabled = true;
                }
                else
                {
                    tempEnabled = false;
                }

                break;
                    case "MICSELECT2_T9K":
                    case "PTTPRIORITY2_T9K":
                    case "PTTINHIBITEDBYMICONHOOK2_T9K":
                            tempEnabled = provider.Field("PTTTransmissionType2_t9k").ValueLong(recordNumber) != 0;
                            break;
                    case "MICSELECT3_T9K":
                    case "PTTPRIORITY3_T9K":
                    case "PTTINHIBITEDBYMICONHOOK3_T9K":
                            tempEnabled = provider.Field("PTTTransmissionType3_t9k").ValueLong(recordNumber) != 0;
                            break;
                    case "TXINHIBIT_T9K":
                            // RxFreq_t9k is read as a string and converted by CDblLocal. The
                            // inhibit control is enabled only when that number is not zero.
                            tempEnabled = !(CommonGlobals.CDblLocal(provider.Field("RxFreq_t9k").ValueString(recordNumber)) == 0);
                            break;
                    case "MONITORCALLRECEIVED_T9K":
                            // networkType is declared here and assigned again in later cases,
                            // because all sections of a switch share one scope. SignallingType
                            // comes from recordNumber, while the monitor flags are read from the
                            // current network record, so the two records may differ.
                            cpcvnw_networkType_t networkType = (cpcvnw_networkType_t)provider.Field("SignallingType").ValueLong(recordNumber);
                            // Requires the type to be CTCSS_CCIR or DTMF, and at least one of the
                            // two receive-sequence monitor flags to be 1.
                            tempEnabled = (networkType == cpcvnw_networkType_t.DSD_SIGNALLING_CTCSS_CCIR
                                           || networkType == cpcvnw_networkType_t.DSD_SIGNALLING_DTMF)
                                           && (provider.Field("RxSeqOneMonitorOn").ValueLong(networkRecordNum) == 1
                                           || provider.Field("RxSeqTwoMonitorOn").ValueLong(networkRecordNum) == 1);
                            break;
                    case "MONITORONCALLACK_T9K":
                            networkType = (cpcvnw_networkType_t)provider.Field("SignallingType").ValueLong(recordNumber);
                            // Only CTCSS_CCIR enables this; DTMF, which enables the neighbouring
                            // monitor cases, does not.
                            tempEnabled = networkType == cpcvnw_networkType_t.DSD_SIGNALLING_CTCSS_CCIR;
                            break;
                    case "EXPECTACK":
                            // SignallingType 1 on recordNumber gates this control, and through it
                            // the retry and wait controls below.
                            tempEnabled = provider.Field("SignallingType").ValueLong(recordNumber) == 1;
                            break;
                    case "NOACKRETRYNUMBER":
                    case "WAITFORACKTIME":
                            // Follows ExpectAck of the current network record. The EXPECTACK case
                            // gates that field by SignallingType 1.
                            tempEnabled = provider.Field("ExpectAck").ValueLong(networkRecordNum) == 1;
                            break;
                    case "NETWORKTONEBLANKING":
                    case "TONEBLANKINGDEACTIVATIONTIMER":
            // Depends on ToneBlankingTimer of the current network. The TONEBLANKINGTIMER control
            // is itself enabled only for SignallingType 1.
            tempEnabled = provider.Field("ToneBlankingTimer").ValueLong(networkRecordNum) == 1;
                            break;
                    case "NETWORKPREEMPHASISESIGNALLING_T9K":
                            networkType = (cpcvnw_networkType_t)provider.Field("SignallingType").ValueLong(recordNumber);
                            // Enabled for the same two network types as the monitor-call case, but
                            // without the monitor flag test.
                            tempEnabled = networkType == cpcvnw_networkType_t.DSD_SIGNALLING_CTCSS_CCIR
                                           || networkType == cpcvnw_networkType_t.DSD_SIGNALLING_DTMF;
                            break;
                    case "SELCALLRMRACKNOWLEDGE":
                    case "SELCALLRMRALERT":
                    case "SELCALLRMRCALLCLEAR":
                            tempEnabled = provider.Field("SignallingType").ValueLong(recordNumber) == 1;
                            break;
                    case "EMCYCLINGALERTTONE":
                            // Both tests read recordNumber, whereas the other emergency cycling
                            // cases read the current network record.
                            tempEnabled = provider.Field("EmergencyEnabled").ValueLong(recordNumber) == 1
                                            && provider.Field("EmCyclingType").ValueLong(recordNumber) != 0;
                            break;
                    case "SUPPRESSPTTPRESSWHENBUSY_T9K":
            // Enabled for any nonzero value of this field in the current network record.
            tempEnabled = provider.Field("21.SignallingOnPTTPress").ValueLong(networkRecordNum) != 0;
                            break;
                    case "NETWORKSIGNALLINGID":
            // Any nonzero SignallingType of the current network enables the signalling ID.
            tempEnabled = provider.Field("SignallingType").ValueLong(networkRecordNum) != 0;
                            break;
                    case "SUBAUDVALIDATE_T9K":
                            // Values 1 and 3 enable. For example, 2 disables.
                            tempEnabled = provider.Field("SignallingType").ValueLong(networkRecordNum) == 1
                                           || provider.Field("SignallingType").ValueLong(networkRecordNum) == 3;
                            break;
                    case "DATASDMWAITFORACK":
            // Both flags are read from record 1 whatever recordNumber is. The non-short-circuit &
            // reads the second field even when the first test fails, and gives the same result as
            // &&.
            tempEnabled = provider.Field("DataSDMOptionsEnabled").ValueLong(1) == 1
                            & provider.Field("TextSDMAutoAckReception").ValueLong(1) == 1;
                            break;
                    case "AUTOACKTYPE":
                    case "AUTOACKDELAY":
                            tempEnabled = provider.Field("SignallingType").ValueLong(recordNumber) == 1;
                            break;
                    case "DATASDMAUTOACKDELAY":
            tempEnabled = provider.Field("DataSDMOptionsEnabled").ValueLong(1) == 1
                            && provider.Field("TextSDMAutoAckTransmission").ValueLong(1) == 1;
                            break;
                    case "TXLOCKOUTTIMER":
                    case "DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL":
            // Any nonzero TxDurationTimer of the current network enables the lockout and warning
            // interval controls.
            tempEnabled = provider.Field("TxDurationTimer").ValueLong(networkRecordNum) != 0;
                            break;
                    case "RTBPHASESHIFT":
            // Any nonzero ReverseToneBurstDuration_t9k of the current network enables the phase
            // shift.
            tempEnabled = provider.Field("ReverseToneBurstDuration_t9k").ValueLong(networkRecordNum) != 0;                break;
                    case "SCANINCLCURRENTCHAN_T9K":
                            pscvcs_scanType_t scanType = (pscvcs_scanType_t)provider.Field("ScanType_t9k").ValueLong(recordNumber);

                            // Only the two multiple-channel scan types enable this; any other
                            // ScanType_t9k value disables.
                            tempEnabled = scanType == pscvcs_scanType_t.SCAN_MULTIPLE_CHANNELS_FULL_SCAN_LIST
                                           || scanType == pscvcs_scanType_t.SCAN_MULTIPLE_CHANNELS_ACTIVE_SCAN_LIST;
                            break;
                    case "SCANPRESETTXCHANNEL_T9K":
                            // Needs ScanDefaultTxChannel_t9k 0 together with GroupType_t9k 0, the
                            // value that enables the other scan controls.
                            tempEnabled = provider.Field("ScanDefaultTxChannel_t9k").ValueLong(recordNumber) == 0
                                           && provider.Field("GroupType_t9k").ValueLong(recordNumber) == 0;
                            break;
                    case "PRIORITY1CHANNEL_T9K":
                    case "NUISANCEDELETEPRIORITY1CHANNELS":
                    case "DELETEPRIORITYCHANNELS_T9K":
                            // PriorityScan_t9k is cast to the priority channel option enum. FIXED
                            // and INTERRUPT_AND_FIXED enable the first priority channel controls.
                            cpcvgr_priorityChannelOption_t priorityType
                                = (cpcvgr_priorityChannelOption_t)provider.Field("PriorityScan_t9k").ValueLong(recordNumber);

                                tempEnabled = priorityType == cpcvgr_priorityChannelOption_t.FIXED
                                               || priorityType == cpcvgr_priorityChannelOption_t.INTERRUPT_AND_FIXED;
                                break;
                    case "NUISANCEDELETEPRIORITY2CHANNELS":
                    case "PRIORITY2CHANNEL_T9K":
                            // Values 1 and 3 of DualPriorityScan_t9k enable; 0 or 2 disable.
                            tempEnabled = provider.Field("DualPriorityScan_t9k").ValueLong(recordNumber) == 1
                                           || provider.Field("DualPriorityScan_t9k").ValueLong(recordNumber) == 3;
                            break;
                    case "SUBAUDSCANPRIORITY_T9K":
                    case "CAPTUREDCHANPRISAMPLETIME_T9K":
                    case "NONCAPTUREDCHANPRISAMPLETIME_T9K":
                                // Enabled when either the single or the dual priority scan field
                                // is nonzero.
                                tempEnabled = provider.Field("PriorityScan_t9k").ValueLong(recordNumber) != 0
                                               || provider.Field("DualPriorityScan_t9k").ValueLong(recordNumber) != 0;
                                break;
                    case "BUSYPRIORITYSAMPLETIME_T9K":
                                // Adds SubaudScanPriority_t9k 1 to the previous rule. For example,
                                // PriorityScan 2, DualPriorityScan 0 and SubaudScanPriority 0 give
                                // false.
                                tempEnabled = (provider.Field("PriorityScan_t9k").ValueLong(recordNumber) != 0
                                               || provider.Field("DualPriorityScan_t9k").ValueLong(recordNumber) != 0)
                                               && provider.Field("SubaudScanPriority_t9k").ValueLong(recordNumber) == 1;
                                break;
                    case "BASEDONTONESET":
                    case "CUSTOMFREQUENCIES0":
                    case "CUSTOMFREQUENCIES1":
                    case "CUSTOMFREQUENCIES2":
                    case "CUSTOMFREQUENCIES3":
                    case "CUSTOMFREQUENCIES4":
                    case "CUSTOMFREQUENCIES5":
                    case "CUSTOMFREQUENCIES6":
                    case "CUSTOMFREQUENCIES7":
                    case "CUSTOMFREQUENCIES8":
                    case "CUSTOMFREQUENCIES9":
                    case "CUSTOMFREQUENCIESA":
                    case "CUSTOMFREQUENCIESB":
                    case "CUSTOMFREQUENCIESC":
                    case "CUSTOMFREQUENCIESD":
                    case "CUSTOMFREQUENCIESE":
                    case "CUSTOMFREQUENCIESF":
                    case "GROUPTONE":
                    case "REPEATTONE":
                                // TONESET is indexed by the current selcall record, not
                                // recordNumber. Only value 9 enables the custom frequency, group
                                // and repeat tone controls.
                                tempEnabled = provider.Field("TONESET").ValueLong(selCallRecordNum) == 9;
                                break;
                    case "DSDBM_NETWORK_MAX_CYCLING_TIME":
                            // Hard-wired off whatever any field holds.
                            tempEnabled = false;
                            break;
                    case "EMCYCLINGNUMBER":
                                // Needs EmCyclingType exactly 2, whereas the rx and tx time cases
                                // accept any nonzero type.
                                tempEnabled = provider.Field("EmCyclingType").ValueLong(networkRecordNum) == 2
                                               && provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                                break;
                    case "EMCYCLINGRXTIME":
                    case "EMCYCLINGTXTIME":
                                tempEnabled = provider.Field("EmCyclingType").ValueLong(networkRecordNum) != 0
                                               && provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                                break;
                    case "EMCYCLINGTYPE":
                    // The manual response field is read only if the networks item defines it, so a
                    // schema without it falls back to the EmergencyEnabled test alone. With the
                    // field present, manual response must also be 0.
                    if ((provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields.Exists("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED")))
                    {
                        tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1
                                && provider.Field("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED").ValueLong(networkRecordNum) == 0;
                    }
                    else
                    {
                        tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                    }

                    break;
                    case "EMCYTXBEGINTONEFREQ":
                    case "EMCYTXENDTONEFREQ":
                    case "EMCYTXBEGINTONEDURATION":
                    case "EMCYTXENDTONEDURATION":
                                // All three conditions must hold. For example, emergency 1, alert
                                // tone 1 and cycling type 0 give false.
                                tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1
                                               && provider.Field("EmCyclingAlertTone").ValueLong(networkRecordNum) == 1
                                               && provider.Field("EmCyclingType").ValueLong(networkRecordNum) != 0;
                                break;
                    case "EMCHANNELTYPE":
            // Emergency channel type, high-power and false power-down controls all depend only on
            // EmergencyEnabled of the current network.
            tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                            break;
                    case "EMTXONHIGHPOWER":
            tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                            break;
                    case "STEALTHTOGGLECYCLING":
            tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1
                            && provider.Field("SignallingType").ValueLong(networkRecordNum) == 1;
                            break;
                    case "STEALTHFALSEPOWERDOWN":
            tempEnabled = provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1;
                            break;
                    case "AUTOQUIETCOUNTDOWN_T9K":
                            // Any positive AutoQuietTime_t9k enables the countdown; 0 or a
                            // negative value disables it.
                            tempEnabled = provider.Field("AutoQuietTime_t9k").ValueLong(networkRecordNum) > 0;
                            break;
                    case "INHIBITPTTWHENCALLINACTIVE_T9K":
                    case "INHIBITEPTT1WHENCALLINACTIVE_T9K":
                    case "INHIBITEPTT2WHENCALLINACTIVE_T9K":
                            // Any nonzero CallMute of the current network enables all three
                            // inhibit controls.
                            tempEnabled = provider.Field("CallMute").ValueLong(networkRecordNum) != 0;
                            break;
                    case "GPSPOLLRESPONSECHANNELTYPE":
                    case "GPSSENDONEMERGENCYCALLOUT":
                            // The GPS flag is read from record 1, so all GPS controls in this and
                            // the next case switch together whatever recordNumber is.
                            tempEnabled = provider.Field("GPSEnabled").ValueLong(1) == 1;
                            break;
                    case "GPSPOLLRESPONSEDELAYTIME":
                    case "GPSSDMLEADINDELAY":
                    case "GPSALARMCALLOUTINTERVAL":
                    case "GPSMAXNUMBERCALLOUTS":
                    case "GPSAVLDESPATCHERADDRESS":
                            tempEnabled = provider.Field("GPSEnabled").ValueLong(1) == 1;
                            break;
                    case "SIBTTXCYCLINGENABLED_T9K":
                                // SIBTEnabled_t9k comes from recordNumber, while the emergency
                                // fields come from the current network record.
                                tempEnabled = provider.Field("SIBTEnabled_t9k").ValueLong(recordNumber) == 1
                            && provider.Field("EmergencyEnabled").ValueLong(networkRecordNum) == 1
                                          && provider.Field("EmCyclingType").ValueLong(networkRecordNum) != 0;
            break;
                    case "SIBTTONEPOSITION_T9K":
                    case "SIBTFREQUENCY_T9K":
                    case "SIBTTONEENCODEDURATION_T9K":
                    case "SIBTTONELEADINDELAY_T9K":
                    case "SIBTTONELEADOUTDELAY_T9K":
                    case "SIBTMINIMUMDECODEDURATION_T9K":
                            // The SIBT tone settings depend only on SIBTEnabled_t9k, which is
                            // itself disabled when the current network's SignallingType is 3.
                            tempEnabled = provider.Field("SIBTEnabled_t9k").ValueLong(recordNumber) == 1;
                            break;
                    case "T99TONEA_T9K":
                    case "T99TONEA2_T9K":
                    case "T99TONEA3_T9K":
                    case "T99TONEA4_T9K":
                    case "T99TONEB_T9K":
                    case "T99TONEB2_T9K":
                    case "T99TONEB3_T9K":
                    case "T99TONEB4_T9K":
                    case "T99TONEC_T9K":
                    case "T99TONEC2_T9K":
                    case "T99TONEC3_T9K":
                    case "T99TONEC4_T9K":
                            // Standard tone fields are enabled when T99Custom_t9k is 0. The custom
                            // tone cases below need 1, so for those two values exactly one set is
                            // enabled.
                            tempEnabled = provider.Field("T99Custom_t9k").ValueLong(recordNumber) == 0;
                            break;
                    case "T99TONED_T9K":
                    case "T99TONED2_T9K":
                    case "T99TONED3_T9K":
                    case "T99TONED4_T9K":
                    // The D tones also need table format FORMAT1 or STANDARD_2_TONE, whereas the
                    // custom D tones accept FORMAT1 only.
                    pcapps_t99tableformat_t t99TableFormat = GetT99Format(provider, recordNumber);
                            tempEnabled = provider.Field("T99Custom_t9k").ValueLong(recordNumber) == 0
                                           && (t99TableFormat == pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_FORMAT1
                                           || t99TableFormat == pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_STANDARD_2_TONE);
                            break;
                    case "T99CUSTOMTONEA_T9K":
                    case "T99CUSTOMTONEA2_T9K":
                    case "T99CUSTOMTONEA3_T9K":
                    case "T99CUSTOMTONEA4_T9K":
                    case "T99CUSTOMTONEB_T9K":
                    case "T99CUSTOMTONEB2_T9K":
                    case "T99CUSTOMTONEB3_T9K":
                    case "T99CUSTOMTONEB4_T9K":
                    case "T99CUSTOMTONEC_T9K":
                    case "T99CUSTOMTONEC2_T9K":
                    case "T99CUSTOMTONEC3_T9K":
                    case "T99CUSTOMTONEC4_T9K":
                            // Custom A to C tones need only T99Custom_t9k 1, with no table format
                            // test.
                            tempEnabled = provider.Field("T99Custom_t9k").ValueLong(recordNumber) == 1;
                            break;
                    case "T99CUSTOMTONED_T9K":
                    case "T99CUSTOMTONED2_T9K":
                    case "T99CUSTOMTONED3_T9K":
                    case "T99CUSTOMTONED4_T9K":
                            tempEnabled = provider.Field("T99Custom_t9k").ValueLong(recordNumber) == 1
                                           && (GetT99Format(provider, recordNumber) == pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_FORMAT1);
                            break;
                    case "T99MINALLCALLTONEPERIOD_T9K":
                    case "T99MAXALLCALLTONEPERIOD_T9K":
                            pcapps_t99tableformat_t tableFormat = GetT99Format(provider, recordNumber);
                            // All-call period controls need FORMAT2 or STANDARD_2_TONE and ignore
                            // T99Custom_t9k.
                            tempEnabled = tableFormat == pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_FORMAT2
                                           || tableFormat == pcapps_t99tableformat_t.PCAPPS_T99TABLEFORMAT_STANDARD_2_TONE;
                            break;
                    case "T99INDIVIDUALCALLRECEIVE_T9K":
                    case "T99GROUPCALLRECEIVE_T9K":
                    case "T99ALLCALLRECEIVE_T9K":
                            // Unlike the decode cases above, recordNumber itself is passed as the
                            // channel number to the profile lookup.
                            channelRecordNum = TierSupportHelpers.SupportBase(tier).T8200.ChannelUtils.
                                GetChannelProfileRecord(provider, recordNumber, dsdbm_items_main.DSDBM_SIGNALLING_MAIN);
                            // SignallingType 3 in that profile enables these receive options.
                            tempEnabled = provider.Field("SignallingType").ValueLong(channelRecordNum) == 3;
                            break;
                    case "SIBTENABLED_T9K":
            // Enabled for every SignallingType of the current network except 3.
            tempEnabled = provider.Field("SignallingType").ValueLong(networkRecordNum) != 3;
                            break;
                    case "TEXTSDMAUTOACKTRANSMISSION":
                    case "TEXTSDMAUTOACKRECEPTION":
                    case "DATAIDENTITY":
                    case "GPSSDMCOMPATIBILITY":
                            // These SDM controls read the options flag from record 1, not
                            // recordNumber.
                            tempEnabled = provider.Field("DataSDMOptionsEnabled").ValueLong(1) == 1;
                            break;

                    case "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT":
                        // Multi tiers answer from the message service providers, and other tiers
                        // answer from the SDM options flag. Both branches return directly and skip
                        // the final return.
                        if (TierTypeProperties.IsMulti(provider))
                        {
                            // If any provider is set to 1:1 displayed, then enable SDMAcknowledge.
                            // Else, always set to off.
                            bool anyIndividual = TierSupportHelpers.SupportBase(provider).T8200.MessageLists
                                .IsAnyMessageServiceProviderSet(provider, pscmtm_serviceProvider_t.USER_INTERFACE_1_TO_1_DISPLAYED);
                            if (!anyIndividual)
                            {
                                // A query for enabled state therefore also changes stored data in
                                // DSDBM_DATA[1] when no provider matches, even though the caller
                                // only asked for a state.
                                provider.Torso().DSDBM_DATA[1].DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT = dsdbm_enable_t.DISABLED;
                            }
                            return anyIndividual;
                        }
                        else
                        {
                            // Reads the typed torso value rather than a named field; only ENABLED
                            // returns true.
                            return provider.Torso().DSDBM_DATA[1].DSDBM_DATA_SDM_OPTIONS_ENABLED == dsdbm_enable_t.ENABLED;
                        }
                    case "AUTOOVERBEEPFREQUENCY":
                            // Enabled only for the automatic over-beep release option. The enum is
                            // cast to int so it can be compared with the field value.
                            tempEnabled = provider.Field("SignallingOnPTTRelease_t9k").ValueLong(recordNumber) == (int)pcapps_signallingOnPTTRelease_t.PCAPPS_SIGNALLING_ON_PTT_RELEASE_AUTOMATIC_OVER_BEEP;
                            break;
                    case "PTTGPSSUPPRESSIONTIME":
            // Enabled if any of the three send-position fields differs from 2; only when all three
            // are 2 is the control disabled.
            tempEnabled = provider.Field("GPSNetworkSendPosOnPTT").ValueLong(recordNumber) != 2
                                          || provider.Field("GPSNetworkSendPosOnEPTT1").ValueLong(recordNumber) != 2
                                          || provider.Field("GPSNetworkSendPosOnEPTT2").ValueLong(recordNumber) != 2;
                            break;
                    case "TAITWIDEBANDMODEM":
                    case "DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS":
                            // Same modem flag test as the other THSD cases, on recordNumber.
                            tempEnabled = provider.Field("DataTHSDModemEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "TEXTSDMINDICATOR":
                            tempEnabled = provider.Field("DataSDMOptionsEnabled").ValueLong(recordNumber) == 1;
                            break;
                    case "HOOKSWITCHMONITOROVERRIDES_T9K":
                            // Override controls follow HookswitchMonitor_t9k 1 on recordNumber.
                            tempEnabled = provider.Field("HookswitchMonitor_t9k").ValueLong(recordNumber) == 1;
                            break;
                case "DSDBM_BACKLIGHT_FOR_RX_VOICE":
                        // BacklightMode is read from record 1, and mobile tiers always get false
                        // whatever the mode is. The & operator evaluates IsMobile even when the
                        // mode test already fails.
                        tempEnabled = provider.Field("BacklightMode").ValueLong(1) == 1 & !tier.IsMobile();
                        break;
            }

            // Every case that breaks ends here, as does any uiid with no case, which keeps the
            // preset true.
            return tempEnabled;
        }

        /// <summary>
        /// Casts T99TableFormat_t9k of the given record to the table format enum. A value with no
        /// named member keeps its number and matches none of the comparisons above.
        /// </summary>
        private static pcapps_t99tableformat_t GetT99Format(IProvider provider, int recordNumber)
        {
            return (pcapps_t99tableformat_t)provider.Field("T99TableFormat_t9k").ValueLong(recordNumber);
        }
    }
}
