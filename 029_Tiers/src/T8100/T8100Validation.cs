/*
 * Validates single field edits and whole forms for one tier's configuration, whose values sit in
 * fields of the tier's current provider, each read or written by a record index. ValidatingByUIID
 * matches the field id without regard to case. Each case either checks the new value against
 * related provider fields, warns through tier.Messenger and returns false to reject, or hands off
 * to a helper validator and returns its result. Some cases also rewrite dependent fields once a
 * change is accepted, and one case calls ValidatingByUIID on itself to run the rules of a second
 * field. FormValidationByFormName maps a form name to one whole-form validator and accepts any
 * name it does not list.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Field-level rules, keyed by the upper-cased field id, that decide whether a proposed value
    /// may be stored and keep linked fields consistent.
    /// </summary>
    static class T8100FieldValidation
    {
        /// <summary>
        /// Returns true to accept value for uiid at recordNumber. An id with no case, and any case
        /// that never assigns passValidation, is accepted. Cases that call a helper without using
        /// its result, such as AUTOACKTYPE, CURRENTDTMFNR, GROUPFORMAT and GAPPERIOD, also always
        /// accept.
        /// </summary>
        public static bool ValidatingByUIID(string uiid, object value, int recordNumber, ITier tier)
        {
            bool passValidation = false;
            string msg = String.Empty;
            // The result starts as accepted, so a case only has to clear it or return false to
            // reject.
            passValidation = true;

            IProvider prov = tier.CurrentProvider;
            // Read from record 1 before the switch for every id. TXDURATIONTIMER and the emergency
            // callout cases index by this network number, not by recordNumber.
            int currentNetworkNr = prov.get_Field("CurrentNetworkNr").get_ValueLong(1);
            // Upper-casing lets the recursive call below pass "DataTHSDModemEnabled" and still
            // reach the DATATHSDMODEMENABLED case.
            switch (uiid.ToUpperInvariant())
            {
                case "AUTOACKTYPE":
                    // The helper's result is not used, so this id always passes.
                    NetworksVal.ValidateAutoAckType(tier, value, recordNumber);
                    break;

                case "INVALIDCALLRESET_T9K":
                    // Turning this on while ThirdToneReset_t9k is set for the same record asks the
                    // user first. Cancel rejects the change, and OK clears the other option.
                    if (Convert.ToInt32(value) == 1 && (prov.get_Field("ThirdToneReset_t9k").get_ValueLong(recordNumber) == 1))
                    {
                        msg = Resources.ThirdToneResetCanNotBeUsedWithThisOptionAndWillBeUntickedIfYouContinueDoYouWantToContinue;
                        var answer = tier.Messenger.Notify(msg, NotifyStyle.IconCaution | NotifyStyle.ButtonsOkCancel);
                        if (answer == NotifyResult.Cancel)
                        {
                            return false;
                        }

                        // Reached only after the user confirms, so the two options are never both
                        // left set.
                        prov.get_Field("ThirdToneReset_t9k").set_ValueLong(recordNumber, 0);
                    }

                    break;

                case "CURRENTDTMFNR":
                    // The new number is stored in record 1 and also used as the record index for
                    // DTMFNetworkSigSystemID. For example, a value of 3 reads that field from
                    // record 3 before the grid is filtered.
                    prov.get_Field("CURRENTDTMFNR").set_ValueLong(1, Convert.ToInt32(value));
                    DtmfVal.GetPresetFilteredGrid(tier, prov.get_Field("DTMFNetworkSigSystemID").get_ValueLong(Convert.ToInt32(value)));
                    break;

                case "SIGNALLINGONPTTRELEASE_T9K":
                    passValidation =
                        NetworksVal.ValidateSignallingOnPTTRelease(tier, value);
                    break;

                case "SIGNALLINGONPTTPRESS_T9K":
                    // Unlike the release variant, this check is also given the current network
                    // number.
                    passValidation = NetworksVal.ValidateSignallingOnPTTPress(tier, value, currentNetworkNr);
                    break;

                // A power-up state of 1 needs DataOptionsEnabled, and a state of 2 needs
                // DataTHSDModemEnabled, both read for the same record. Any other state is accepted
                // without a check.
                case "DATAPOWERUPSTATE":
                    if (Convert.ToInt32(value) == 1)
                    {
                        if (prov.get_Field("DataOptionsEnabled").get_ValueLong(recordNumber) == 0)
                        {
                            msg = Resources.YouMayOnlyChooseFfskTransparentModeAsThePowerupStateWhenTransparentModeIsEnabled;
                            tier.Messenger.Notify(msg);
                            return false;
                        }
                    }
                    else if (Convert.ToInt32(value) == 2)
                    {
                        if (prov.get_Field("DataTHSDModemEnabled").get_ValueLong(recordNumber) == 0)
                        {
                            msg = Resources.YouMayOnlyChooseThsdAsThePowerupStateWhenTheThsdModemIsEnabled;
                            tier.Messenger.Notify(msg);
                            return false;
                        }
                    }
                    break;

                // Only disabling (0) is checked. It is refused if FFSK tone blanking
                // (MuteOnFFSKReceiving) would stay on with SDM also off, which matches the checks
                // in DATASDMOPTIONSENABLED and MUTEONFFSKRECEIVING. Enabling passes with no
                // further work.
                case "DATAOPTIONSENABLED":
                    if (Convert.ToInt32(value) == 0)
                    {
                        if (prov.get_Field("DataSDMOptionsEnabled").get_ValueLong(1) == 0 &&
                            prov.get_Field("MuteOnFFSKReceiving").get_ValueLong(1) == 1)
                        {
                            msg =
                                Resources.FfskToneBlankingRequiresTheSdmOptionToBeEnabledOrTheTransparentModeOptionToBeEnabled;
                            tier.Messenger.Notify(msg);
                            return false;
                        }

                        // The modem flag is read from record 1 but written at recordNumber below.
                        if (prov.get_Field("DataTHSDModemEnabled").get_ValueLong(1) == 1)
                        {
                            msg =
                                Resources.ThsdModemRequiresTransparentModeToBeEnabledIfYouProceedTheThsdModemWillBeDeactivatedDoYouWishToProce;

                            if (tier.Messenger.Notify(msg, NotifyStyle.IconCaution | NotifyStyle.ButtonsOkCancel) ==
                                NotifyResult.Cancel)
                            {
                                return false;
                            }

                            // The disabled enum value is boxed so the recursive call goes through
                            // the same conversions as a value from the UI.
                            var value2 = (object) dsdbm_enable_t.dsdbm_enable_disabled;
                            // Runs the DATATHSDMODEMENABLED case, which moves a power-up state of
                            // 2 back to 0 before the modem flag is cleared.
                            if (!ValidatingByUIID("DataTHSDModemEnabled", value2, recordNumber, tier))
                            {
                                return false;
                            }

                            prov.get_Field("DataTHSDModemEnabled").set_ValueLong(recordNumber, 0);
                        }

                        // The modem flag is cleared whether or not the confirmation block ran,
                        // because the modem depends on transparent mode.
                        prov.get_Field("DataTHSDModemEnabled").set_ValueLong(recordNumber, 0);

                        // A power-up state of 1 needs transparent mode (see DATAPOWERUPSTATE), so
                        // it falls back to 0.
                        if (prov.get_Field("DataPowerupState").get_ValueLong(recordNumber) ==
                            1)
                        {
                            prov.get_Field("DataPowerupState").set_ValueLong(recordNumber, 0);
                        }

                        // DataIgnoreEsc and the UART write delay are also put back to off and to
                        // the default.
                        prov.get_Field("DataIgnoreEsc").set_ValueLong(recordNumber, 0);
                        prov.get_Field("DSDBM_DATA_UART_WRITE_DELAY").ResetToDefault(recordNumber);
                    }
                    break;

                // Turning the modem off moves a power-up state of 2 back to 0, so the rule checked
                // in DATAPOWERUPSTATE still holds. Turning it on changes nothing.
                case "DATATHSDMODEMENABLED":
                    if (Convert.ToInt32(value) == 0)
                    {
                        if (prov.get_Field("DataPowerupState").get_ValueLong(recordNumber) == 2)
                        {
                            prov.get_Field("DataPowerupState").set_ValueLong(recordNumber, 0);
                        }
                    }
                    break;

                case "EMERGENCYENABLED":
                    if (!Emergency.ValidateEmergencyEnabled(tier, value, recordNumber))
                    {
                        return false;
                    }

                    break;

                case "REPEATTONE":
                    // The repeat tone and the group tone of one record must differ. GROUPTONE
                    // makes the same check the other way round.
                    if (prov.get_Field("GroupTone").get_ValueLong(recordNumber) == Convert.ToInt32(value))
                    {
                        msg = Resources.YouCanNotMakeTheRepeatToneValueTheSameAsTheGroupTone;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    passValidation = SelcallToneSetsVal.RepeatToneValidation(tier, Convert.ToInt32(value), recordNumber);
                    break;

                // For each of the three PTT transmission types, an accepted value of 0 also clears
                // the matching mic-on-hook inhibit flag for that record.
                case "PTTTRANSMISSIONTYPE1_T9K":
                    passValidation = PttVal.ValidatePTTTransmissionType(tier, Convert.ToInt32(value));

                    if (passValidation && Convert.ToInt32(value) == 0)
                    {
                        prov.get_Field("PTTInhibitedByMicOnHook1_t9k").set_ValueLong(recordNumber, 0);
                    }

                    break;

                case "PTTTRANSMISSIONTYPE2_T9K":
                    passValidation = PttVal.ValidatePTTTransmissionType(tier, Convert.ToInt32(value));

                    if (passValidation && Convert.ToInt32(value) == 0)
                    {
                        prov.get_Field("PTTInhibitedByMicOnHook2_t9k").set_ValueLong(recordNumber, 0);
                    }

                    break;

                case "PTTTRANSMISSIONTYPE3_T9K":
                    passValidation = PttVal.ValidatePTTTransmissionType(tier, Convert.ToInt32(value));

                    if (passValidation && Convert.ToInt32(value) == 0)
                    {
                        prov.get_Field("PTTInhibitedByMicOnHook3_t9k").set_ValueLong(recordNumber, 0);
                    }

                    break;

                case "THIRDTONERESET_T9K":
                    // Only enabling is checked. Disabling passes without calling Selcall.
                    if (Convert.ToInt32(value) == 1 && !Selcall.ThirdToneResetValid(tier, recordNumber, null))
                    {
                        tier.Messenger.Notify(Resources.ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormat);
                        return false;
                    }

                    break;

                case "STARTUPINLOWPOWERMODE":
                    // A direct cast, so value must be a boxed dsdbm_enable_t. The check only warns
                    // and never rejects.
                    if ((dsdbm_enable_t) value == dsdbm_enable_t.dsdbm_enable_enabled)
                    {
                        if (!new FunctionKeys().IsFunctionAssignedToKey(tier.CurrentProvider,
                            pcapps_functionKey_t.pcapps_functionKey_alt2))
                        {
                            msg = Resources.ItIsRecommendedThatYouAddTheLowPowerTransmitOptionToAFunctionKeyInTheKeySettingsFormThisWillAllowThe;
                            tier.Messenger.Notify(msg, NotifyStyle.IconCaution);
                        }
                    }

                    break;

                // MonitorCallReceived_t9k is cleared only when both receive sequence monitors end
                // up off. Turning sequence one off while sequence two is 1 leaves it unchanged.
                case "RXSEQONEMONITORON":
                    if (Convert.ToInt32(value) == 0)
                    {
                        if (prov.get_Field("RxSeqTwoMonitorOn").get_ValueLong(recordNumber) == 0)
                        {
                            prov.get_Field("MonitorCallReceived_t9k").set_ValueLong(recordNumber, 0);
                        }
                    }

                    break;

                // Mirror of the RXSEQONEMONITORON case, with the two sequences swapped.
                case "RXSEQTWOMONITORON":
                    if (Convert.ToInt32(value) == 0)
                    {
                        if (prov.get_Field("RxSeqOneMonitorOn").get_ValueLong(recordNumber) == 0)
                        {
                            prov.get_Field("MonitorCallReceived_t9k").set_ValueLong(recordNumber, 0);
                        }
                    }

                    break;

                case "GROUPFORMAT":
                    SelcallToneSetsVal.ValidateGroupFormat(tier, Convert.ToInt32(value), recordNumber);
                    break;

                case "CURRENTSELCALLNUMBER":
                    // The single & evaluates both updates, so the control status grids are
                    // refreshed even when the fixed-format update returns false.
                    passValidation =
                        FixedFormatBurstsVal.UpdateFilteredGrids(tier.CurrentProvider, Convert.ToInt32(value)) &
                        ControlStatusVal.UpdateFilteredGrids(tier, Convert.ToInt32(value));
                    break;

                case "DATASDMOPTIONSENABLED":
                    // Disabling SDM is refused while GPSEnabled is on, or when FFSK blanking would
                    // be left on with transparent mode also off. Both are read from record 1.
                    if (Convert.ToInt32(value) == 0)
                    {
                        if (prov.get_Field("GPSEnabled").get_ValueLong(1) == 1)
                        {
                            tier.Messenger.Notify(Resources.YouCanNotDisableSdmWhenLocPositionReportingIsEnabled);
                            return false;
                        }

                        if (prov.get_Field("DataOptionsEnabled").get_ValueLong(1) == 0 &&
                            prov.get_Field("MuteOnFFSKReceiving").get_ValueLong(1) == 1)
                        {
                            msg =
                                Resources.FfskToneBlankingRequiresTheSdmOptionToBeEnabledOrTheTransparentModeOptionToBeEnabled;
                            tier.Messenger.Notify(msg);
                            return false;
                        }
                    }

                    if (Convert.ToInt32(value) == 0)
                    {
                        // Once disabling is allowed, CCDI SDM output, its text-only mode and
                        // caller ID encoding are all turned off in record 1.
                        prov.get_Field("CCDISDMOutputEnabled").set_ValueLong(1, 0);
                        prov.get_Field("DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED").set_ValueLong(1, 0);
                    }

                    if (Convert.ToInt32(value) == 0)
                    {
                        prov.get_Field("SDMEncodeCallerIDEnabled").set_ValueLong(1, 0);
                    }

                    // These three copy the new value for both directions. For example, enabling
                    // with 1 sets all three to 1, and disabling sets them to 0.
                    prov.get_Field("TextSDMAutoAckTransmission").set_ValueLong(1, Convert.ToInt32(value));
                    prov.get_Field("TextSDMAutoAckReception").set_ValueLong(1, Convert.ToInt32(value));
                    prov.get_Field("TextSDMIndicator").set_ValueLong(1, Convert.ToInt32(value));
                    break;

                case "CCDISDMOUTPUTENABLED":
                    // The text-only mode depends on CCDI SDM output, so turning the output off
                    // turns it off too.
                    if (Convert.ToInt32(value) == 0)
                    {
                        prov.get_Field("DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED").set_ValueLong(1, 0);
                    }

                    break;

                case "SIGNALLINGTYPE":
                    passValidation = NetworksVal.ValidateSignallingType(tier, uiid, Convert.ToInt32(value),
                        recordNumber);
                    break;

                case "TXDURATIONTIMER":
                    // Written at the current network, not recordNumber. Any non-zero timer stores
                    // 1, and 0 stores 0.
                    prov.get_Field("21.TxDurationTimingEnabled").set_ValueLong(
                        currentNetworkNr, Convert.ToInt32(value) == 0 ? 0 : 1);
                    break;

                case "CHANNELNETWORKID_T9K":
                    passValidation = ChannelsVal.ValidateChannelNetworkID(tier, value, recordNumber);
                    break;

                case "RXFREQ_T9K":
                case "TXFREQ_T9K":
                    // The cast requires value to be a string or null. Both frequency ids share one
                    // validator, which tells them apart by uiid.
                    passValidation = ChannelsVal.ValidateFrequency(
                        tier, uiid, recordNumber, (String) value);
                    break;

                case "SCANTYPE_T9K":
                case "PRIORITYSCAN_T9K":
                case "DUALPRIORITYSCAN_T9K":
                case "SCANDEFAULTTXCHANNEL_T9K":
                case "OFFHOOKSCAN_T9K":
                case "SUBAUDSCANPRIORITY_T9K":
                case "CAPTUREDCHANPRISAMPLETIME_T9K":
                case "GROUPTYPE_T9K":
                case "SCANINCLCURRENTCHAN_T9K":
                case "SCANGROUPDISPLAYINDICATOR_T9K":
                case "SCANTXCHANNELSELECT_T9K":
                    // All the scan group ids share one validator, which tells them apart by uiid.
                    passValidation =
                        ScanGroups.ValidateScanGroup(tier, uiid, Convert.ToInt32(value), recordNumber);
                    break;

                case "TONESET":
                    passValidation = SelcallToneSetsVal.ValidateToneSets(
                        tier, (cpcvsl_toneset_t) value, recordNumber);
                    break;

                case "GROUPTONE":
                    // The reverse of the REPEATTONE check: the group tone cannot equal the repeat
                    // tone already stored for the record.
                    if (Convert.ToInt32(prov.get_Field("RepeatTone").get_ValueLong(recordNumber)) == Convert.ToInt32(value))
                    {
                        msg = Resources.YouCanNotMakeTheGroupToneValueTheSameAsTheRepeatTone;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    // The unboxing cast (int) needs value to be a boxed int, unlike the
                    // Convert.ToInt32 calls used elsewhere.
                    passValidation = SelcallToneSetsVal.GroupToneValidation(tier, "Both", (int) value);
                    break;

                case "BASEDONTONESET":
                    passValidation = SelcallToneSetsVal.ValidateBasedOnToneSet(tier, (cpcvsl_toneset_t) value, recordNumber);
                    break;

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
                    // The single character after the "CUSTOMFREQUENCIES" prefix, 0 to F, goes
                    // through CommonGlobals.HexToInteger to give the slot passed to the validator.
                    passValidation = SelcallToneSetsVal.ValidateCustomFrequencies(
                        CommonGlobals.HexToInteger((uiid.Substring("CUSTOMFREQUENCIES".Length))),
                        Convert.ToInt32(value), recordNumber, tier);
                    break;

                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":
                    // The cast requires value to be a boxed pcapps_functionKey_t. Primary and
                    // long-press actions share one check.
                    passValidation = KeySettings.ValidateFunctionKeys(tier, (pcapps_functionKey_t) value);
                    break;

                case "BURSTSEQUENCE4_T9K":
                case "BURSTSEQUENCE5_T9K":
                    passValidation =
                        FixedFormatBurstsVal.ValidateBurstSequence(tier, uiid, (String) value, recordNumber).Successful;
                    break;

                case "DIGITALIODIRECTION":
                    passValidation = ProgIOVal.ValidateDigitalIODirection(tier, uiid,
                        Convert.ToString(value), recordNumber);
                    break;

                case "DIGITALIOACTION":
                    passValidation = ProgIOVal.ValidateDigitalIOAction(tier,
                        Convert.ToString(value), recordNumber);
                    break;

                case "DIGITALIOACTIVESTATE":
                    passValidation = ProgIOVal.ValidateDigitalIOActiveState(tier,
                        Convert.ToString(value), recordNumber);
                    break;

                case "DIGITALIOMIRROREDTO":
                    passValidation = ProgIOVal.ValidateDigitalIOMirroredTo(tier,
                        Convert.ToString(value), recordNumber);
                    break;

                case "IOPCTS":
                case "IOPRTS":
                    // Convert.ToByte throws for values outside 0 to 255.
                    passValidation = ProgIOVal.ValidateCTSRTS(tier, uiid,
                        Convert.ToByte(value), recordNumber);
                    break;

                case "DATAXON":
                    // XON and XOFF are compared as strings against record 1 of the other field.
                    // Equal values are rejected by clearing passValidation instead of returning
                    // early, which has the same outcome.
                    if (Convert.ToString(value) ==
                        prov.get_Field("DataXOff").get_ValueString(1))
                    {
                        tier.Messenger.Notify(Resources
                            .TheXonAndXoffCharactersMustNotBeTheSame);
                        passValidation = false;
                    }

                    break;

                case "DATAXOFF":
                    // Same rule as DATAXON with the two fields swapped, so neither edit order can
                    // leave them equal.
                    if (Convert.ToString(value) ==
                        prov.get_Field("DataXOn").get_ValueString(1))
                    {
                        tier.Messenger.Notify(Resources
                            .TheXoffAndXonCharactersMustNotBeTheSame);
                        passValidation = false;
                    }

                    break;

                case "TXFORMAT_T9K":
                    passValidation = Selcall.ValidateTxFormat(tier, value, true);
                    break;

                case "RXFORMAT_T9K":
                    passValidation = Selcall.ValidateRxFormat(tier, uiid, value, recordNumber);
                    break;

                case "RXDECODESEQ1_T9K":
                    // The first decode sequence is always validated, even when it is empty.
                    passValidation = Selcall.ValidateRxDecodeRMRSeq9000(tier, (string) value, recordNumber);
                    break;

                case "RXDECODESEQ2_T9K":
                case "RMRBURST_T9K":
                    passValidation = true;

                    // The second decode sequence and the RMR burst are optional, so an empty or
                    // null value is accepted without calling the validator.
                    if (String.IsNullOrEmpty(Convert.ToString(value)))
                    {
                        break;
                    }

                    passValidation = Selcall.ValidateRxDecodeRMRSeq9000(tier, (string) value, recordNumber);
                    break;

                case "DSDBM_NETWORK_ID":
                    passValidation = NetworksVal.ValidateNetworkID(tier, Convert.ToInt32(value), recordNumber);
                    break;

                // Changes depend on the new cycling option. Indefinite and conditional reset the
                // repeat interval and callout number to their defaults when the number is 1, and
                // per-repeat re-checks the interval. Any other option changes nothing.
                case "EMCALLOUTTYPE":
                    passValidation = true;

                    switch ((pscvem_calloutCyclingOption_t) value)
                    {
                        case pscvem_calloutCyclingOption_t.pscvem_calloutCycling_Options_type_indefinite:

                            if (prov.get_Field("EmCalloutNumber").get_ValueLong(recordNumber) == 1)
                            {
                                prov.get_Field("EmCalloutRepeatInterval").ResetToDefault(recordNumber);
                                prov.get_Field("EmCalloutNumber").ResetToDefault(recordNumber);
                            }
                            break;

                        case pscvem_calloutCyclingOption_t.pscvem_calloutCycling_Options_type_conditional:

                            // SignallingType is read at recordNumber, while EmergencyEnabled is
                            // read at the current network.
                            if (prov.get_Field("SignallingType").get_ValueLong(recordNumber) ==
                                (int) cpcvnw_networkType_t.CPCVNW_DTMF_NETWORK)
                            {
                                if (prov.get_Field("EmergencyEnabled").get_ValueLong(currentNetworkNr) ==
                                    1)
                                {
                                    // DTMF and MDC1200 networks each get a caution that
                                    // conditional callouts will repeat. It is only a warning, and
                                    // the change is still accepted.
                                    msg =
                                        Resources.TheCurrentNetworkIsDtmfAndBecauseDtmfCallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefinitely;
                                    tier.Messenger.Notify(msg, NotifyStyle.IconCaution);
                                }
                            }
                            else if (prov.get_Field("SignallingType").get_ValueLong(recordNumber) ==
                                     (int) cpcvnw_networkType_t.CPCVNW_MDC1200_NETWORK)
                            {
                                if (prov.get_Field("EmergencyEnabled").get_ValueLong(currentNetworkNr) ==
                                    1)
                                {
                                    msg =
                                        Resources.TheCurrentNetworkIsMdc1200AndBecauseMdc1200CallsAreNotAcknowledgedTheCalloutSequenceWillBeSentIndefi;
                                    tier.Messenger.Notify(msg, NotifyStyle.IconCaution);
                                }
                            }

                            if (prov.get_Field("EmCalloutNumber").get_ValueLong(recordNumber) == 1)
                            {
                                prov.get_Field("EmCalloutRepeatInterval").ResetToDefault(recordNumber);
                                prov.get_Field("EmCalloutNumber").ResetToDefault(recordNumber);
                            }

                            break;

                        case pscvem_calloutCyclingOption_t.pscvem_calloutCycling_Options_type_per_repeat:
                            if (prov.get_Field("EmCalloutNumber").get_ValueLong(recordNumber) == 1)
                            {
                                // The interval check's result is not used here, so this option is
                                // always accepted.
                                Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNumber);
                            }

                            break;
                    }

                    break;

                case "EMCALLOUTNUMBER":
                    // A callout number of 1 needs the repeat interval to be checked, but only
                    // while EmCalloutType at the current network is not 0.
                    if (Convert.ToInt32(value) == 1)
                    {
                        if (prov.get_Field("EmCalloutType").get_ValueLong(currentNetworkNr) != 0)
                        {
                            passValidation = Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval",
                                recordNumber);
                        }
                    }
                    else
                    {
                        // Reads the number already stored, since this method has not written the
                        // new one. If it is 1 and the new value is not, the repeat interval goes
                        // back to its default.
                        if (prov.get_Field("EmCalloutNumber").get_ValueLong(recordNumber) == 1)
                        {
                            prov.get_Field("EmCalloutRepeatInterval").ResetToDefault(recordNumber);
                        }
                    }

                    break;

                case "EMCYCLINGTYPE":
                    passValidation = Emergency.ValidateEmCyclingType(tier, value, recordNumber);
                    break;

                case "AUDIOIOTAPIN":
                case "AUDIOIOTAPOUT":
                    // An unboxing cast, so value must be a boxed int.
                    passValidation = ProgIOVal.ValidateAudioTap(tier, uiid, (int) value, recordNumber);
                    break;

                case "TAPINTYPE":
                case "TAPOUTTYPE":
                    // Only the field id and record are checked. The proposed value is not used.
                    passValidation = ProgIOVal.ValidateAudioTapType(tier, uiid, recordNumber);
                    break;

                case "BACKLIGHTMODE":
                    // For mobile tiers, DSDBM_BACKLIGHT_FOR_RX_VOICE in record 1 becomes 1 when
                    // the mode is rxOnly or txAndRx, and 0 for any other mode. Other tiers keep it
                    // unchanged, and the mode itself is always accepted.
                    var isRxOnly = Convert.ToInt32(value) == (int) uicmbl_backlightMode_t.dsdbm_backlightMode_rxOnly;

                    if (TierTypeProperties.IsMobile(tier))
                    {
                        (tier.CurrentProvider).get_Field("DSDBM_BACKLIGHT_FOR_RX_VOICE").set_ValueLong(
                            1,
                            isRxOnly || Convert.ToInt32(value) == (int)uicmbl_backlightMode_t.dsdbm_backlightMode_txAndRx
                                ? 1
                                : 0);
                    }

                    break;

                case "CALLMUTE":
                    passValidation = NetworksVal.ValidateCallMute(tier, Convert.ToInt32(value), recordNumber);
                    break;

                case "GAPPERIOD":
                    // These three period handlers react to the change, but their results are not
                    // used, so the ids always pass.
                    NetworksVal.OnChangeGapPeriod(tier, value, recordNumber);
                    break;

                case "TONEPERIOD":
                    NetworksVal.OnChangeTonePeriod(tier, value, recordNumber);
                    break;

                case "DTMFSTANDARDTONEPERIOD":
                    NetworksVal.OnChangeDTMFTonePeriod(tier, value, recordNumber);
                    break;

                case "TXPOWER_T9K":
                    passValidation = ChannelsVal.ValidateTxPower(tier, value, recordNumber);
                    break;

                case "MUTEONFFSKRECEIVING":
                    // Turning FFSK tone blanking on is refused unless SDM or transparent mode is
                    // enabled in record 1. Turning it off is always accepted.
                    if (Convert.ToInt32(value) == 1 && ((prov.get_Field("DataSDMOptionsEnabled")).get_ValueLong(1)) != 1 &&
                        ((prov.get_Field("DataOptionsEnabled")).get_ValueLong(1)) != 1)
                    {
                        msg =
                            Resources.FfskToneBlankingMayOnlyBeEnabledWhenTheSdmOptionIsEnabledOrTheTransparentModeOptionIsEnabled;
                        tier.Messenger.Notify(msg);
                        return false;
                    }

                    break;

                case "SIBTENABLED_T9K":
                    // The cast requires value to be a boxed dsdbm_enable_t.
                    passValidation = Sibt.ValidateEnableDisableSIBT(tier, (dsdbm_enable_t) value);
                    break;
                case "T99TABLEFORMAT_T9K":
                    passValidation = Type99Val.OnChangeTableFormat(tier, value, recordNumber);
                    break;
                case "T99CUSTOMTONEA_T9K":
                case "T99CUSTOMTONEA2_T9K":
                case "T99CUSTOMTONEA3_T9K":
                case "T99CUSTOMTONEA4_T9K":
                    // All four groups of custom tone ids reach the same validator, which tells the
                    // tone and its variant apart by uiid.
                    passValidation = Type99Val.ValidateCustomTone(tier, uiid, value, recordNumber);
                    break;
                case "T99CUSTOMTONEB_T9K":
                case "T99CUSTOMTONEB2_T9K":
                case "T99CUSTOMTONEB3_T9K":
                case "T99CUSTOMTONEB4_T9K":
                    passValidation = Type99Val.ValidateCustomTone(tier, uiid, value, recordNumber);
                    break;
                case "T99CUSTOMTONEC_T9K":
                case "T99CUSTOMTONEC2_T9K":
                case "T99CUSTOMTONEC3_T9K":
                case "T99CUSTOMTONEC4_T9K":
                    passValidation = Type99Val.ValidateCustomTone(tier, uiid, value, recordNumber);
                    break;
                case "T99CUSTOMTONED_T9K":
                case "T99CUSTOMTONED2_T9K":
                case "T99CUSTOMTONED3_T9K":
                case "T99CUSTOMTONED4_T9K":
                    passValidation = Type99Val.ValidateCustomTone(tier, uiid, value, recordNumber);
                    break;
            }

            // Reached by every case that breaks out of the switch. Direct rejections return false
            // earlier.
            return passValidation;
        }
    }

    /// <summary>
    /// Whole-form checks, chosen by the upper-cased form name, for when a form's edits are taken
    /// together.
    /// </summary>
    static class T8100FormValidation
    {
        /// <summary>
        /// Returns the result of the validator for the named form. USRCTLPTT and USRCTLPTTPORTABLE
        /// share one check, the fixed-format bursts form returns the result of committing the
        /// current format, and any unlisted form is accepted.
        /// </summary>
        public static bool FormValidationByFormName(string formName, ITier tier)
        {
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLPROGIO9000":
                    return ProgIOVal.ValidateProgIOForm(tier);

                case "USRCTLSELCALLTONESETTINGS":
                    return SelcallToneSetsVal.ValidateUserDefinedTones(tier);

                case "USRCTLPTT":
                case "USRCTLPTTPORTABLE":
                    return PttVal.FormIsValid(tier);

                case "USRCTLNETWORKS8200":
                    return NetworksVal.ValidateBasicSettingsForm(tier);

                case "USRCTLNETWORKPTT":
                    return NetworksVal.ValidatePTTSignallingForm(tier);

                case "USRCTLSELCALLSETUP9000":
                    return Selcall.ValidateSelcallForm(tier);

                case "USRCTLCONTROLSTATUS9000":
                    return ControlStatusVal.ValidateControlStatusForm(tier);

                case "USRCTLDTMF":
                    return DtmfVal.ValidateDTMFForm(tier);

                case "USRCTLTYPE99":
                    return Type99Val.ValidateType99Form(tier);

                case "USRCTLFIXEDFORMATBURSTS":
                    return FixedFormatBurstsVal.CommitCurrentFixedFormat(tier);
            }

            return true;
        }
    }
}
