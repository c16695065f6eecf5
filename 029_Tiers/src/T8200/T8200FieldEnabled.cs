/*
 * Decides whether a UI control, named by its uiid string, should be enabled for one record of a
 * radio tier's configuration. The single method upper-cases the uiid and switches over it. Each
 * case returns a fixed answer, reads fields from the tier's current provider and compares them
 * with enum values, or asks a helper from the tier's TierSupport object. Any uiid not listed goes
 * to the delegate tier's validator, and a few listed cases also combine their own test with that
 * validator. The key type cases write zero into provider fields before returning false, so a query
 * can change the configuration data.
 */
using System;
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Holds no state of its own. Every answer is worked out fresh from the tier, its provider and
    /// its support helpers on each call, so a changed field value is seen on the next query.
    /// </summary>
    static class T8200FieldEnabled
    {
        /// <summary>
        /// Returns true when the control named by uiid should be editable for record recordNumber.
        /// tier supplies the provider whose fields are read and the support helpers. delegateTier
        /// supplies the validator that answers every uiid not matched here. recordNumber defaults
        /// to 1, so callers that omit it get the first record. uiid must not be null, because it is
        /// upper-cased before the switch.
        /// </summary>
        public static bool GetEnabledStateByUIID(ITier tier, ITier delegateTier, string uiid, int recordNumber = 1)
        {
            // Fetched once, before the switch, so every case can reach the shared helpers for this
            // tier. It is fetched even for cases that never use it, such as the fixed true and
            // false answers.
            TierSupport support = TierSupportHelpers.Support(tier);
            // Matching uses an invariant upper-case copy, so "serialNumber" and "SERIALNUMBER"
            // reach the same case; this is why every case label is upper case. The original uiid,
            // not the copy, is what gets passed on to helpers and to the delegate validator.
            switch (uiid.ToUpperInvariant())
            {
                // These identity fields are never editable through this method, whatever the
                // record number.
                case "SERIALNUMBER":
                case "TIER_T9K":
                case "DSDBM_CHASSIS_SERIAL_NUMBER":
                    return false;

                // Radio model type can be chosen only when the restriction manager reports that
                // model selection is supported for the current provider. Record number plays no
                // part.
                case "DSDBM_SPECS_RADIO_MODEL_TYPE":
                    return support.RestrictionManager.IsRadioModelSupported(tier.CurrentProvider);

                // Both halves of the timer are editable only while background hunt is on. For
                // example, if DSDBM_MPT_BACKGROUND_HUNT for the record holds dsdbm_enable_on, the
                // minutes and seconds fields both open; any other value closes both.
                case "DSDBM_MPT_TL_MINS":
                case "DSDBM_MPT_TL_SECS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_BACKGROUND_HUNT").get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_on;

                // Sample count matters only when vote-now holds any non-zero value for this
                // record. Compare the margin case below, which needs a vote mode other than
                // Fastest.
                case "DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_VOTE_NOW").get_ValueLong(recordNumber) != 0;

                // Note the inequality: the option is disabled exactly when the idle display is
                // Time_and_Last_Dialled_Call_Setting, and enabled for every other idle display
                // value.
                case "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_IDLE_DISPLAY").get_ValueLong(recordNumber) != (int)dsdbm_mptIdleDisplay_t.Time_and_Last_Dialled_Call_Setting;

                // Both timing fields follow the last-dialled-call display setting worked out by
                // the ConvP25IdleDisplay helper. They close only when that setting is
                // DSDBM_DISPLAY_NEVER.
                case "DSDBM_LAST_DIALLED_CALL_DISPLAY_TIME":
                case "DSDBM_LAST_DIALLED_CALL_PTT_TAP_TIME":
                    return support.ConvP25IdleDisplay.DisplayLastDialledCallSetting(tier.CurrentProvider) != Garteno.DataSchema.dsdbm_displayLastDialledCall_t.DSDBM_DISPLAY_NEVER;

                // Margin stays editable unless this record's vote mode is Fastest. A record with
                // vote-now at zero therefore still counts as enabled here, because zero is
                // compared only against Fastest.
                case "DSDBM_MPT_VOTE_NOW_MARGIN":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_VOTE_NOW").get_ValueLong(recordNumber) != (int)dsdbm_mptVoteMode_t.Fastest;
                
                // Primary action availability is decided entirely by the KeySettings helper for
                // this record.
                case "DSDBM_PRIMARY_ACTION":
                    return support.KeySettings.PrimaryActionIsEnabled(tier.CurrentProvider, recordNumber);

                // Long press needs both checks, so turning off the primary action also locks the
                // long press action, whatever the long press check alone would say.
                case "DSDBM_LONGPRESS_ACTION":
                    return support.KeySettings.PrimaryActionIsEnabled(tier.CurrentProvider, recordNumber)
                        && support.KeySettings.LongPressActionIsEnabled(tier.CurrentProvider, recordNumber);

                // All four parameter fields share one helper call. The uiid is passed so that
                // KeySettings can tell which parameter of which action is being asked about.
                case "DSDBM_PRIMARY_ACTION_PARAMETER_1":
                case "DSDBM_PRIMARY_ACTION_PARAMETER_2":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_1":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_2":
                    return support.KeySettings.FunctionKeyParameterIsEnabled(tier.CurrentProvider,
                        uiid, recordNumber);

                // The id of the control currently focused in the tier is passed along with the
                // uiid. The final flag is false here and in the activation delay case, and true
                // for the two custom keypress duration fields; its meaning is settled inside
                // EmergencyKeyOptionFieldsAvailable.
                case "DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE":
                    return support.KeySettings.EmergencyKeyOptionFieldsAvailable(
                        tier.CurrentProvider, uiid, tier.CurrentTierInfo.CurrentControlID, false);

                // Same helper call as the mode toggle case, but with the flag set to true.
                case "DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION":
                case "DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION":
                    return support.KeySettings.EmergencyKeyOptionFieldsAvailable(
                        tier.CurrentProvider, uiid, tier.CurrentTierInfo.CurrentControlID, true);

                // Same call shape as the mode toggle case, with the flag false.
                case "DSDBM_EMERGENCY_ACTIVATION_DELAY":
                    return support.KeySettings.EmergencyKeyOptionFieldsAvailable(
                        tier.CurrentProvider, uiid, tier.CurrentTierInfo.CurrentControlID, false);

                // These two depend only on the tier, not on recordNumber, so every record gives
                // the same answer.
                case "DSDBM_PRESET_CALL_LABEL":
                case "DSDBM_SELCALL_CHANNEL_CALL_ID":
                    return support.SelcallChannelPresets.GetEnabled(tier);

                // The uiid tells the Networks helper which of the three channel pointers is being
                // checked for this record.
                case "DSDBM_CHANNEL_EMERGENCY_SEQUENCE":
                case "DSDBM_CHANNEL_ANI_SEQUENCE":
                case "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE":
                    return support.Networks.GetChannelPointerEnabled(tier, uiid, recordNumber);

                // Minimum and maximum group call fields use different RadioUnitId checks, so one
                // can be open while the other is closed.
                case "DSDBM_MPT_GROUP_CALL_MIN_UI":
                    return support.RadioUnitId.GroupCallFieldsEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_GROUP_CALL_MAX_UI":
                    return support.RadioUnitId.ShouldGroupCallMaxBeEnabled(tier.CurrentProvider, recordNumber);

                // Home zone needs a non-zero DSDBM_MPT_LZ value in this record.
                case "DSDBM_MPT_HOME_ZONE":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_LZ").get_ValueLong(recordNumber) != 0;

                // Decided by the NoiseBlanker helper for the whole provider. The two noise blanker
                // uiids further down use the same call.
                case "DSDBM_MPT_NOISE_BLANKER":
                    return support.NoiseBlanker.IsNoiseBlankerEnabled(tier.CurrentProvider);

                // All eight DTMF identity and sequence fields open as soon as the provider item at
                // index 64 holds at least one record; recordNumber plays no part. With zero
                // records in that item, all eight are disabled.
                case "DSDBM_DTMF_ANI_ID":
                case "DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL":
                case "DSDBM_DTMF_EMERGENCY_ID":
                case "DTMFNETWORKPRESETCALLSEQUENCE":
                case "DSDBM_DTMF_NETWORK_CALL_ID":
                case "DTMFANISEQUENCE8200":
                case "DTMFPRESETSEQUENCE":
                case "DTMFEMERGENCYSEQUENCE":
                    return tier.CurrentProvider.Items[64].RecordCount != 0;

                case "CHANNELSIBTENABLED_T9K":
                    // The profile record is worked out from the channel record and the
                    // ProfileToneB channel type. The SIBT flag is then read from that profile
                    // record, while the two signalling fields are read from the channel record
                    // itself.
                    int channelProfileRecord = support.ChannelUtils.GetChannelProfileRecord(tier, recordNumber, (int)ebslmBasedChannelType_t.ProfileToneB);

                    // Enabled only when Rx and Tx signalling are both 0 and the profile's SIBT
                    // flag is exactly 1. For example, Rx 0, Tx 0 and SIBT 1 gives true, but Rx 2
                    // gives false whatever SIBT holds.
                    return (tier.CurrentProvider.get_Field("RxSignalling_t9k").get_ValueLong(recordNumber) == 0
                        && tier.CurrentProvider.get_Field("TxSignalling_t9k").get_ValueLong(recordNumber) == 0
                        && tier.CurrentProvider.get_Field("SIBTEnabled_t9k").get_ValueLong(channelProfileRecord) == 1);

                // The delegate validator is asked first, and CCDI serial port options must also be
                // enabled. Because && short-circuits, SerialPortSettings is consulted only when
                // the delegate says yes.
                case "DATACMFLOWCONTROL":
                case "DATATMFLOWCONTROL":
                case "DATAHSDFLOWCONTROL":
                case "DATACMBAUDRATE":
                case "DATATMBAUDRATE":
                case "DATAHSDBAUDRATE":
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber)
                        && support.SerialPortSettings.EnableCcdiSerialPortOptions(tier.CurrentProvider);

                // Always reads record 1 of DSDBM_DATA_CCDI_ENABLED, whatever recordNumber is, and
                // requires exactly 1.
                case "DATACCDIPORT":
                    return tier.CurrentProvider.get_Field("DSDBM_DATA_CCDI_ENABLED").get_ValueLong(1) == 1;

                // XON and XOFF characters are editable if any port uses software handshaking. The
                // CTS and RTS pair below uses the same check with hardware handshaking.
                case "DATAXOFF":
                case "DATAXON":
                    return support.SerialPortSettings.IsAnyPortUsingFlowControl(
                        tier.CurrentProvider, hwscom_flowControl_t.hwscom_flowControl_software_handShaking);

                case "IOPCTS":
                case "IOPRTS":
                    return support.SerialPortSettings.IsAnyPortUsingFlowControl(
                        tier.CurrentProvider, hwscom_flowControl_t.hwscom_flowControl_hardware_handShaking);

                case "DSDBM_MAP27_SERIAL_PORT":
                case "DSDBM_RAP_SERIAL_PORT":

                    // The name of the field to test comes from SerialPortSettings, so which enable
                    // flag is checked depends on the provider. Both uiids get the same answer.
                    var rapOrMap27FieldName = support.SerialPortSettings.RapOrMap27EnabledFieldName(
                        tier.CurrentProvider);

                    // The chosen flag is read at record 1 and must be exactly 1 for either port
                    // selector to open.
                    return tier.CurrentProvider.get_Field(rapOrMap27FieldName).get_ValueLong(1) == 1;

                case "DSDBM_MAP27_LINK_LAYER_TYPE":
                case "DSDBM_RAP_LINK_LAYER_TYPE":
                case "DSDBM_MAP27_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_RAP_SERIAL_PORT_BAUD_RATE":
                    // Link layer and baud rate for both protocols follow one SerialPortSettings
                    // check on the provider.
                    return support.SerialPortSettings.EnableRapOrMap27SerialPortOptions(tier.CurrentProvider);

                case "DSDBM_RADIO_LOGGING_PORT":
                    return support.SerialPortSettings.IsRadioLoggingToPort(tier.CurrentProvider);

                // Baud rate also needs a port that is not virtual. The port value is read from
                // record 1 of the typed DSDBM_DATA table through Torso(), so with a virtual
                // logging port the baud rate stays locked even while logging to a port is on.
                case "DSDBM_RADIO_LOGGING_PORT_BAUD_RATE":
                    return support.SerialPortSettings.IsRadioLoggingToPort(tier.CurrentProvider) 
                        && !SerialPortSettings.IsVirtualPort(tier.CurrentProvider.Torso().DSDBM_DATA[1].DSDBM_RADIO_LOGGING_PORT);

                case "DSDBM_ANN_GRP_FLEET":
                case "DSDBM_ANN_GRP_LEAD":
                case "DSDBM_ANN_GRP_UIID":
                case "DSDBM_ANN_LEAD":
                case "DSDBM_ANN_UIID":
                case "DSDBM_ANN_FLEET":
                    // The network record comes from the Mpt helper's current network, not from
                    // recordNumber. The ANN fields open only when that network's dialling scheme
                    // is DialToFleet.
                    var networkNr1 = support.Mpt.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(networkNr1)
                        == (int)dsdbm_mptDiallingScheme_t.DialToFleet;

                case "DSDBM_ANN_GRP_PREFIX":
                case "DSDBM_ANN_PREFIX":
                    // Prefix fields use the current network record and let the FleetIdentity
                    // helper decide whether the ANN prefix applies to that network.
                    var networkNr2 = support.Mpt.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
                    return support.FleetIdentity.IsNokiaAnnPrefixApplicable(tier.CurrentProvider, networkNr2);

                case "MPT1327FLEETRANGEDEFINITION":
                case "DSDBM_DMR_GROUP_RAW_ADDRESS":
                case "DSDBM_MPT_FLEET_GROUP_NUMBER":
                case "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                case "DSDBM_MPT_GROUP_PREFIX_UI":
                case "DSDBM_MPT_GROUP_NUMBER":
                case "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                case "DSDBM_MPT_FLEET_NUMBER_PREFIX":
                case "DSDBM_MPT_ANN_NUMBERING_MODEL":
                case "DSDBM_MPT_RADIO_UNIT_ID_UI":
                case "DSDBM_MPT_GROUP_IDENT_UI":
                case "FLEETSTRUCTUREDEFINITION":
                case "DSDBM_MPT_FLEET_INDIVIDUAL_NUM":
                case "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING":
                    // Every fleet and identity field goes to one FleetIdentity check with its uiid
                    // and the current network record; recordNumber is not used here.
                    var networkNr3 = support.Mpt.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
                    return support.FleetIdentity.IsFleetIdentityFieldApplicable(tier.CurrentProvider, uiid, networkNr3);

                case "DSDBM_HOME_STATUS_VALUE":
                case "DSDBM_HOME_STATUS_LABEL":
                case "DSDBM_HOME_PROGIO_STATUS_LABEL":
                case "DSDBM_HOME_PROGIO_STATUS_VALUE":
                    // Passes -1 as the record, unlike the DSDBM_SELCALL_SHOW_ALL_STATUSES case
                    // further down, which passes recordNumber to the same helper.
                    return support.SelcallUtils.IsCurrentSystemHomeSystem(tier, -1);

                case "DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY":
                case "PROGRAMPERSONALADDRESSBOOKBUTTON":
                case "DSDBM_PERSONAL_ADDRESS_BOOK_COUNT":
                    // Capacity, count and the program button all open together when the personal
                    // address book is enabled.
                    return support.AddressBook.IsPersonalAddressBookEnabled(tier.CurrentProvider);

                case "DSDBM_ADDRESS_BOOK_MPT_IDENT":
                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL":
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET":
                case "DSDBM_ADDRESS_BOOK_MPT_BROADCAST":
                case "DSDBM_ADDRESS_BOOK_MPT_DIAL_STRING":
                case "DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS":
                case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE":
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX":
                case "DSDBM_ADDRESS_BOOK_MPT_PREFIX":
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD":
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID":
                case "DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL":
                case "DSDBM_ADDRESS_BOOK_MPT_CALL_ATTRIBUTE":
                case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID":
                case "DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL":
                    // MPT address book entry fields. The helper decides per uiid and per record,
                    // so two entries can differ.
                    return support.AddressBookEntry.GetMptEntryEnabledStateByUiid(tier.CurrentProvider,
                        uiid, recordNumber);

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID":
                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION":
                    // Conventional and P25 address book entry fields, handled the same way as the
                    // MPT ones but by a separate helper method.
                    return support.AddressBookEntry.GetConvOrP25EntryEnabledStateByUiid(tier.CurrentProvider,
                        uiid, recordNumber);

                case "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE":
                case "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST":
                case "DSDBM_GLOBAL_PRESET_LINE_RELEASE":
                case "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE":
                case "DSDBM_GLOBAL_PRESET_LINE_CAPTURE":
                case "DSDBM_GLOBAL_PRESET_STATUS_BURST":
                case "DSDBM_GLOBAL_PRESET_REPEATER_BURST":
                case "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE":
                case "DSDBM_GLOBAL_PRESET_CALL_SEQUENCE":
                case "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE":
                case "DSDBM_GLOBAL_PRESET_TX_CALL_BURST":
                case "DSDBM_GLOBAL_PRESET_ZONE":
                case "DSDBM_GLOBAL_PRESET_CHAN_GROUP":
                case "DSDBM_GLOBAL_PRESET_MESSAGE_ID":
                case "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY":
                case "DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL":
                case "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID":
                    // The global presets item is fetched first and handed to the analog entry
                    // check in place of the provider. The analog identity address book field
                    // shares this path with the global preset fields.
                    var field = support.GlobalPresets.GetGlobalPresetsItem(tier.CurrentProvider);
                    return support.AddressBookEntry.GetAnalogEntryEnabledStateByUiid(field,
                        uiid, recordNumber);

                case "DSDBM_DTMF_NETWORK_CALL_DIALLING_TYPE":
                case "DSDBM_DTMF_NETWORK_INTERTONE_TX_HOLD_TIME":
                    // Reads the network call dialling flag from the item at index 64, the same
                    // item whose record count gates the DTMF identity fields, and requires exactly
                    // 1 for this record.
                    return tier.CurrentProvider.Items[64].Fields["DSDBM_DTMF_NETWORK_CALL_DIALLING_ENABLED"].get_ValueLong(recordNumber) == 1;

                case "DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE":
                case "DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE":
                    // Line capture and release need DTMF patch calls enabled and a patch dialling
                    // type of 0 in the item at index 67. The dialling type field itself, in the
                    // next case, needs only the first condition.
                    return support.PatchCalls.IsDtmfPatchCallEnabled(tier.CurrentProvider, recordNumber)
                        && tier.CurrentProvider.Items[67].Fields["DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE"].get_ValueLong(recordNumber) == 0;

                case "DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE":
                    return support.PatchCalls.IsDtmfPatchCallEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_SELCALL_DIALLING_TX_CALL_BURST":
                case "DSDBM_SELCALL_DIALLING_STATUS_BURST":
                case "DSDBM_SELCALL_DIALLING_REPEATER_BURST":
                case "DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED":
                case "DSDBM_SELCALL_DIALLING_CALLER_ID_BURST":
                    // All selcall dialling burst options and group call dialling follow one
                    // per-record check of whether selcall call dialling is on.
                    return support.SelcallChannelPresets.IsSelcallCallDialingEnabled(tier.CurrentProvider, recordNumber);

                case "ALERTRINGPATTERN1":
                case "ALERTRINGPATTERN2":
                case "RXSEQONEMONITORON":
                case "RXSEQTWOMONITORON":
                case "DSDBM_INDICATE_MISSED_CALL_EMERGENCY":
                case "DSDBM_INDICATE_MISSED_CALL_DECODE_1":
                case "DSDBM_INDICATE_MISSED_CALL_DECODE_2":
                case "DSDBM_INDICATE_MISSED_CALL_PRIORITY":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL":
                case "ALERTRINGPATTERNEMERGENCY":
                case "SELCALLINDAUTOACKONE":
                case "SELCALLINDAUTOACKTWO":
                case "EMERGENCYCALLALERTTYPE":
                case "ALERTDURATIONEMERGENCY":
                case "DSDBM_INDICATE_MISSED_CALL_GROUP":
                case "ALERTDURATIONSUPERGROUP":
                case "ALERTRINGPATTERNALL":
                case "PRIORITYAUTOACK_T9K":
                case "SEQUENCE1ALERTTYPE":
                case "SEQUENCE2ALERTTYPE":
                case "GROUPCALLALERTTYPE":
                case "ALERTDURATIONGROUP":
                case "ALERTRINGPATTERNGROUP":
                case "PRIORITYCALLALERTTYPE":
                case "ALERTDURATIONPRIORITY":
                case "ALERTDURATION1":
                case "ALERTDURATION2":
                case "ALERTRINGPATTERNPRIORITY":
                case "ALLCALLALERTTYPE":
                case "DSDBM_INDICATE_MISSED_CALL_ALL":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY":
                case "DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2":
                case "DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY":
                case "DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY":
                    // A long list of alert fields share one Alerts helper call, which also
                    // receives the Networks helper. recordNumber is not passed, so the answer is
                    // the same for every record.
                    return support.Alerts.GetFieldEnabledState(tier.CurrentProvider, uiid, support.Networks);

                case "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE":
                case "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE":
                    // Idle zone icon and label are enabled unless the item at index 8 has exactly
                    // one record. Zero records, or two or more, enable them.
                    return tier.CurrentProvider.Items[8].RecordCount != 1;

                case "DSDBM_NETWORK_DISPLAY_INCOMING_ANI":
                case "DSDBM_NETWORK_DISPLAY_CALLER_ID":
                    // Incoming ANI and caller id display are open only when this record's
                    // signalling type is OPERATING_MODE_CONVENTIONAL.
                    return tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber) == (int)rdsys_signallingType_t.OPERATING_MODE_CONVENTIONAL;

                case "DSDBM_SELCALL_SHOW_ALL_STATUSES":
                    // Same helper as the home status fields, but here the real record number is
                    // passed.
                    return support.SelcallUtils.IsCurrentSystemHomeSystem(tier, recordNumber);

                case "DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED":
                    // Fast vote can be switched on only for a GroupVoting group. The threshold
                    // case below then needs fast vote on, so the group type, the fast vote flag
                    // and the threshold form a chain.
                    return tier.CurrentProvider.get_Field("GroupType_t9k").get_ValueLong(recordNumber) == (int)T8200GroupType_t.GroupVoting;

                case "DSDBM_GROUP_VOTING_FAST_VOTE_THRESHOLD":
                    return tier.CurrentProvider.get_Field("DSDBM_GROUP_VOTING_FAST_VOTE_ENABLED").get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "SCANGROUPDISPLAYINDICATOR_T9K":
                    // The field name carries its own prefix. When the default tx channel is
                    // SelectedChannel the indicator is always disabled; otherwise the delegate
                    // validator decides.
                    if (tier.CurrentProvider.get_Field("16.ScanDefaultTxChannel").get_ValueLong(recordNumber) == (int)T92ScanDefaultChannel_t.SelectedChannel)
                    {
                        //If default channel tx is selected then the label indicator should be blank 
                        return false;
                    }
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);

                case "T99TABLEFORMAT_T9K":
                    // Enabled for any positive record. The default of 1 gives true, while 0 or a
                    // negative number gives false; GROUPTYPE_T9K below follows the same rule.
                    return (recordNumber > 0);

                case "GROUPTYPE_T9K":
                    return (recordNumber > 0);

                case "DSDBM_STARTUP_ZONE_ID":
                case "DSDBM_STARTUP_CHANNEL_GROUP_UI":
                    // Start-up zone and channel group are decided together by the ScanGroups
                    // helper for this record.
                    return support.ScanGroups.GetEnabledStartupGroup(tier, recordNumber);

                case "DSDBM_STARTUP_ON_PREVIOUS":
                    // Disabled exactly when start-up is set to the previous channel or group, and
                    // open for every other start-up choice.
                    return tier.CurrentProvider.get_Field("DSDBM_STARTUP_ON_CHANNEL_OR_GROUP").get_ValueLong(recordNumber)
                        != (int)dsdbm_startUpOnChannelGroup_t.dsdbm_startUpOnChannelGroup_previous;

                case "EMCYCLINGANI":
                    // An empty string and 0 are passed as the last two arguments; what they select
                    // is decided inside CyclingAniEnabled.
                    return support.Networks.CyclingAniEnabled(tier, recordNumber, string.Empty, 0);

                case "DSDBM_PROG_GROUP_ENABLED":
                    // Needs a positive record number and a group type of Group in that record; any
                    // other group type keeps the field closed.
                    return ((recordNumber > 0) & (tier.CurrentProvider.get_Field("GROUPTYPE_T9K").get_ValueLong(recordNumber) == (int)T8200GroupType_t.Group));

                case "DSDBM_SELCALL_USE_STATUS_LABELS":
                    // Always enabled, whatever the record or provider holds.
                    return true;

                case "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1":
                    // Each of the three single-press PTT options opens only when its matching PTT
                    // press call setup field is Trunked; the three are independent of each other.
                    return tier.CurrentProvider.get_Field("PTTPressCallSetup1_t9k").get_ValueLong(recordNumber) == (int)T92PttPressCallSetup_t.Trunked;

                case "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2":
                    return tier.CurrentProvider.get_Field("PTTPressCallSetup2_t9k").get_ValueLong(recordNumber) == (int)T92PttPressCallSetup_t.Trunked;

                case "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3":
                    return tier.CurrentProvider.get_Field("PTTPressCallSetup3_t9k").get_ValueLong(recordNumber) == (int)T92PttPressCallSetup_t.Trunked;

                case "DSDBM_53_CHANNEL_NUMBER":
                case "DSDBM_53_ZONE_ID":
                    // The channel and zone for a dedicated emergency channel need the channel to
                    // be dedicated and emergency to be enabled for the record.
                    return support.Emergency.IsEmergencyChannelDedicated(tier.CurrentProvider, recordNumber)
                            && support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber);

                case "EMCALLOUTTYPE":
                    // The callout fields build on each other: type needs emergency on and callout
                    // supported, number also needs a fixed type, repeat interval needs a
                    // configured callout, and external channel change needs multiple callouts
                    // configured.
                    return support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber)
                           && support.Networks.IsCalloutSupported(tier.CurrentProvider, recordNumber);

                case "EMCALLOUTNUMBER":
                    return support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber)
                           && support.Networks.IsCalloutSupported(tier.CurrentProvider, recordNumber)
                           && support.Emergency.IsCalloutTypeFixed(tier.CurrentProvider, recordNumber);

                case "EMCALLOUTREPEATINTERVAL":
                    return support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber)
                           && support.Networks.IsCalloutSupported(tier.CurrentProvider, recordNumber)
                           && support.Emergency.IsCalloutConfigured(tier.CurrentProvider, recordNumber);

                case "DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE":
                    return support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber)
                            && support.Networks.IsCalloutSupported(tier.CurrentProvider, recordNumber)
                            && support.Emergency.IsMultipleCalloutConfigured(tier.CurrentProvider, recordNumber);

                case "DSDBM_EMERG_POST_EMERG_ACTION":
                    // Post-emergency action needs only emergency enabled for this record.
                    return support.Emergency.IsEmergencyEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_DMR_POST_EMERGENCY_ACTION":
                    // Always enabled, with no dependency on the record or provider.
                    return true;

                case "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR":
                case "DSDBM_GPSPOLL_RESPONSE_ZONE_ID":
                    // Both the response channel type must be above 0 and GPS must be enabled with
                    // exactly 1 for the channel and zone fields to open.
                    return ((tier.CurrentProvider.get_Field("GPSPollResponseChannelType").get_ValueLong(recordNumber) > 0)
                    & (tier.CurrentProvider.get_Field("GPSEnabled").get_ValueLong(recordNumber) == 1));

                case "DSDBM_MPT_SOS_NUM_RETRIES":
                case "DSDBM_MPT_SOS_CALL_TIME_LIMIT":
                case "DSDBM_MPT_SOS_MUTE":
                case "DSDBM_MPT_SOS_TX_TIME":
                case "DSDBM_MPT_SOS_RX_TIME":
                case "DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED":
                    // All SOS timing options, and cancel-on-PTT cycling, follow the MPT and DMR
                    // SOS emergency check for this record.
                    return support.Emergency.IsMptDmrSosEmergencyEnabled(tier, recordNumber);

                case "DSDBM_EMERGENCY_MODE_TOGGLE":
                case "ACTIONPARAMEMERGENCYMODE":
                    // Each following case opens its field only when one particular input-triggered
                    // action is assigned for this record, here the emergency mode action.
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_emergencyMode);

                case "ACTIONPARAMTOGGLEMUTEEXTERNALAUDIO":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_toggleMuteExternalAudio);

                case "ACTIONPARAMMUTEAUDIOOUTPUT":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_muteAudioOutput);

                case "ACTIONPARAMUNMUTEAUDIOOUTPUT":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_unmuteAudioOutput);


                // Home zone and channel open when the select home channel action is assigned; the
                // preset and call preset cases below follow the same pattern with their own
                // actions.
                case "DSDBM_HOME_ZONE_ID":
                case "DSDBM_HOME_CHANNEL_NR":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_selectHomeChannel);

                case "DSDBM_PRESET_ZONE_ID":
                case "DSDBM_PRESET_CHANNEL_NR":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_selectPresetChannel);

                case "DSDBM_CHANNEL_PRESET_CALL_NR":
                case "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION":
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_callPresetChannel);

                case "DSDBM_NETWORK_PRESET_CALL_NR":
                case "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION":
                    // The network preset call counts as assigned if the call preset network action
                    // is assigned in either the analog or the digital operating mode. The analog
                    // check runs first, and the digital one only when it fails.
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        mode: rdclcm_uiOpMode_t.Analog,
                        inputAction: uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_callPresetNetwork)
                        ||
                        support.ProgIO.IsInputActionAssigned(tier.CurrentProvider, recordNumber,
                        mode: rdclcm_uiOpMode_t.Digital,
                        inputAction: uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_callPresetNetwork);

                case "DSDBM_TRUNKED_MENU_STRING":
                case "DSDBM_CONV_MENU_STRING":
                    // Menu labels and menu check boxes use separate Menu helper checks, which take
                    // no provider or record.
                    return support.Menu.LabelEditEnabled();

                case "DSDBM_CONV_MENU_ENABLED":
                case "DSDBM_TRUNKED_MENU_ENABLED":
                    return support.Menu.CheckBoxEnabled();

                case "DSDBM_MPT_DTMF_DIALLING_LEAD_IN_DELAY":
                case "DSDBM_MPT_DTMF_DIALLING_SPECIAL_TONE_PERIOD":
                case "DSDBM_MPT_DTMF_DIALLING_STANDARD_TONE_PERIOD":
                case "DSDBM_MPT_DTMF_DIALLING_INTERTONE_GAP_PERIOD":
                case "DSDBM_MPT_DTMF_DIALLING_INTERTONE_TX_HOLD_TIME":
                    // All MPT DTMF overdial timings follow one per-record check of whether
                    // overdial is enabled.
                    return support.Mpt.IsMptDtmfOverdialEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT":
                    // Read through the typed Torso table indexed by recordNumber and compared with
                    // the enum directly, rather than through a named field lookup.
                    return tier.CurrentProvider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_ABBREVIATED_DIALLING == dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS":
                    // Alert speech options form a chain: DSDBM_MPT_ALERT_SPEECH_CALLS at 1 opens
                    // the group and individual switches, the individual switch at 1 opens the
                    // include, non-emergency and emergency options, and the group switch at 1
                    // opens the two DMR group options.
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_ALERT_SPEECH_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_ALERT_SPEECH_INCLUDE_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_ALERT_SPEECH_EMERGENCY_CALLS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_ALERT_SPEECH_INDIVIDUAL_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_DMR_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                case "DSDBM_DMR_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_ALERT_SPEECH_GROUP_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_ALERT_NPD_EMERGENCY_CALLS":
                case "DSDBM_MPT_ALERT_NPD_NON_EMERGENCY_CALLS":
                    // Emergency and non-emergency NPD alert options both need NPD call alerting
                    // set to 1.
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_ALERT_NPD_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS":
                    // External alerts repeat the same chain as the alerts above, using the
                    // DSDBM_MPT_EXTERNAL_ALERT fields in their place.
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS":
                case "DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS":
                case "DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS":
                    return tier.CurrentProvider.get_Field("DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS").get_ValueLong(recordNumber) == 1;

                case "DSDBM_TRANSVERSE_MERCATOR":
                case "DSDBM_ELIPSOID_DEFINITION":
                    // UTM settings live in the item at index 102 of the head partition and are
                    // always read at record 1. Both fields open when UTM is on.
                    return ((tier.CurrentProvider.HeadPartition).Items[102].Fields)["DSDBM_UTM_ENABLED"].get_ValueLong(1) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_UTM_INVERSE_FLATTENING_VALUE":
                case "DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE":
                    // The two ellipsoid values need UTM on and a user-defined ellipsoid. With a
                    // standard ellipsoid they stay locked even while UTM is on.
                    var utmpartition = (tier.CurrentProvider.HeadPartition).Items[102];

                    return utmpartition.Fields["DSDBM_UTM_ENABLED"].get_ValueLong(1) == (int)dsdbm_enable_t.dsdbm_enable_on 
                        && utmpartition.Fields["DSDBM_ELIPSOID_DEFINITION"].get_ValueLong(1) == (int)dsdbm_UTM_elipsoid_t.dsdbm_UTM_elipsoid_user;

                case "DSDBM_UTM_ZONE_WIDTH":
                case "DSDBM_UTM_FALSE_EASTING":
                case "DSDBM_UTM_CENTRAL_MERIDIAN":
                case "DSDBM_UTM_FALSE_NORTHING":
                case "DSDBM_UTM_CENTRAL_SCALE_FACTOR":
                    // The projection parameters need UTM on and the transverse mercator value at
                    // 0; any non-zero value closes all five.
                    var utmpart = (tier.CurrentProvider.HeadPartition).Items[102];

                    return utmpart.Fields["DSDBM_UTM_ENABLED"].get_ValueLong(1) == (int)dsdbm_enable_t.dsdbm_enable_on 
                        && utmpart.Fields["DSDBM_TRANSVERSE_MERCATOR"].get_ValueLong(1) == 0;

                case "DSDBM_PPP_CONNECTION_TIMEOUT":
                case "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1":
                case "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2":
                case "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3":
                case "DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4":
                case "DSDBM_PPP_LCP_ECHO_RATE":
                case "DSDBM_PPP_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_PPP_SERIAL_PORT":
                case "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4":
                case "DSDBM_PPP_CONNECTION_TIMEOUT_REQUIRES_ACKNOWLEDGEMENT":
                    // Every PPP connection and address field opens together when the PPP serial
                    // port is enabled.
                    return support.Ppp.IsPppSerialPortEnabled(tier.CurrentProvider);

                case "DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL":
                    // Flow control also needs SerialPortSettings to report flow control support
                    // for the PPP protocol.
                    return support.Ppp.IsPppSerialPortEnabled(tier.CurrentProvider)
                        && support.SerialPortSettings.IsFlowControlSupported(
                        tier.CurrentProvider, SerialPortProtocol.Ppp);

                case "DSDBM_DSB_SERIAL_PORT":
                    // The DSB port follows the same pattern as PPP: the port needs DSB enabled,
                    // and flow control also needs flow control support for DSB.
                    return support.SerialPortSettings.IsSerialPortEnabled(
                        tier.CurrentProvider, SerialPortProtocol.Dsb);

                case "DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL":
                    return support.SerialPortSettings.IsSerialPortEnabled(
                        tier.CurrentProvider, SerialPortProtocol.Dsb)
                        && support.SerialPortSettings.IsFlowControlSupported(
                        tier.CurrentProvider, SerialPortProtocol.Dsb);

                case "DSDBM_MPT_AVL_STATUS_VALUE":
                    // AVL status value needs the MPT data fields enabled and the status poll flag
                    // in the item at index 125 set to 1 for this record.
                    return support.Gps.ShouldEnableMPTDataFields(tier, recordNumber)
                        && tier.CurrentProvider.Items[125].Fields["DSDBM_MPT_AVL_STATUS_POLL"].get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_AVL_NPD_POLL":
                    // The NPD poll option needs the MPT data fields enabled and the TDP flag at 1
                    // in the same item.
                    return support.Gps.ShouldEnableMPTDataFields(tier, recordNumber)
                        && tier.CurrentProvider.Items[125].Fields["DSDBM_MPT_TDP"].get_ValueLong(recordNumber) == 1;

                case "DSDBM_MPT_NPD_FOR_AVL_ONLY":
                    // Needs all three conditions to hold: the AVL NPD poll flag at 1, the MPT data
                    // fields enabled and the TDP flag at 1. It therefore also requires whatever
                    // opens the NPD poll field itself.
                    return tier.CurrentProvider.Items[125].Fields["DSDBM_MPT_AVL_NPD_POLL"].get_ValueLong(recordNumber) == 1
                        && support.Gps.ShouldEnableMPTDataFields(tier, recordNumber)
                        & tier.CurrentProvider.Items[125].Fields["DSDBM_MPT_TDP"].get_ValueLong(recordNumber) == 1;

                case "DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED":
                    // The mute option depends on listen-in being on, read at record 1 regardless
                    // of recordNumber.
                    return tier.CurrentProvider.get_Field("DSDBM_LISTEN_IN_ENABLED").get_ValueLong(1) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_TDMA_CHANNEL_SCRAMBLER":
                    // Read once and compared twice. For example, a scheme of
                    // dsdbm_conventionalModScheme_fdma or tdma_dual_1_0Mhz disables the scrambler;
                    // every other scheme enables it.
                    var modScheme = tier.CurrentProvider.get_Field("DSDBM_TDMA_MOD_SCHEME").get_ValueLong(recordNumber);
                    return modScheme != (int)dsdbm_conventionalModScheme_t.dsdbm_conventionalModScheme_fdma
                        && modScheme != (int)dsdbm_conventionalModScheme_t.dsdbm_conventionalModScheme_tdma_dual_1_0Mhz;

                case "DSDBM_FCC_COMPLIANT":
                    // The compliance option opens only when the Band field in the item at index 34
                    // for this record is fcsamespectrumadvisoryband.
                    return ((tier.CurrentProvider.Items[34]).Fields["Band"].get_ValueLong(recordNumber) == (int)dsdbm_masterspecial_t.fcsamespectrumadvisoryband);

                case "DSDBM_SPECS_ECONOMY_MODE_LEVEL":
                    // Economy level can be chosen only when economy mode is on for this record.
                    return tier.CurrentProvider.get_Field("DSDBM_ECONOMY_MODE_ENABLED").get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_16WAY_SELECTOR_OPERATION":
                case "DSDBM_16WAY_SELECTOR_OPERATION_VIRTUAL":
                    // The 16-way and 3-way selector operation fields need their selector assigned
                    // to group scanning; both assignments are read at record 1.
                    return tier.CurrentProvider.get_Field("DSDBM_16WAY_SELECTOR_ASSIGNMENT").get_ValueLong(1) == (int)iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_groupScanning;

                case "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT":
                case "DSDBM_3WAY_SELECTOR_OPERATION":
                    return tier.CurrentProvider.get_Field("DSDBM_3WAY_SELECTOR_ASSIGNMENT").get_ValueLong(1) == (int)iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_groupScanning;

                case "DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED":
                case "DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED":
                    // Both CCDI progress message options follow the progress message flag in the
                    // item at index 9, read at record 1.
                    return tier.CurrentProvider.Items[9].Fields["CCDIPROGRESSMESSAGEENABLED"].get_ValueLong(1) == 1;

                case "DSDBM_EXTN_ALERT_SUPPRESS_WHILE_IGNITION_ACTIVE":
                    // This overload of IsInputActionAssigned takes no record number and checks
                    // only for the ignition action.
                    return support.ProgIO.IsInputActionAssigned(tier.CurrentProvider,
                        uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_ignition);

                case "DSDBM_GROUP_MEMBER_IS_EDITABLE":
                    // The current scan group is read from record 1 and used as the record index
                    // into the item at index 16, instead of recordNumber. For example, with
                    // CURRENTSCANGROUP at 3, group 3 must be enabled and not strapped.
                    var currentGroup = tier.CurrentProvider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);

                    return tier.CurrentProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(currentGroup) == 1 &&
                        tier.CurrentProvider.Items[16].Fields["ScanType"].get_ValueLong(currentGroup) != (int)dsdbm_scanType_t.dsdbm_scanType_strapped;

                case "DSDBM_GROUP_MEMBER_TYPE":
                    //This field will ALWAYS be disabled because it will be set internal by the Tier.
                    return false;

                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                case "DSDBM_GROUP_CHANNEL_NR":
                    // Zone and channel of a group member need only the current group's scan type
                    // to be something other than strapped.
                    var grp = tier.CurrentProvider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);

                    return tier.CurrentProvider.Items[16].Fields["ScanType"].get_ValueLong(grp) != (int)dsdbm_scanType_t.dsdbm_scanType_strapped;

                case "PERMANENTDELETEP2CHANNEL":
                    // Both conditions must hold: the delete option is open when dual priority scan
                    // is neither off nor ChannelLabel.
                    return tier.CurrentProvider.Items[16].Fields["DualPriorityScan"].get_ValueLong(recordNumber) != (int)dsdbm_DualPriority_t.dsdbm_DualPriority_off &&
                        tier.CurrentProvider.Items[16].Fields["DualPriorityScan"].get_ValueLong(recordNumber) != (int)dsdbm_DualPriority_t.dsdbm_DualPriority_ChannelLabel;

                case "DSDBM_NETWORK_ANILIST_LABEL":
                    // The ANI list label needs MDC signalling and MDC decode switched on. The
                    // decode switch in the next case itself needs MDC signalling, read from the
                    // item at index 21.
                    return tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber) == (int)rdsys_signallingType_t.OPERATING_MODE_MDC
                        && tier.CurrentProvider.get_Field("DSDBM_NETWORK_MDC_DECODE_ENABLED").get_ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_NETWORK_MDC_DECODE_ENABLED":
                    return tier.CurrentProvider.Items[21].Fields["SignallingType"].get_ValueLong(recordNumber) == (int)rdsys_signallingType_t.OPERATING_MODE_MDC;

                case "DEFERREDCALLING_T9K":
                    // Deferred calling needs conventional signalling, and its timeout, in the next
                    // case, needs deferred calling set to FlatCarrier.
                    return tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber) == (int)rdsys_signallingType_t.OPERATING_MODE_CONVENTIONAL;

                case "DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT":
                    return tier.CurrentProvider.Items[21].Fields["DeferredCalling"].get_ValueLong(recordNumber) == (int)dsdbm_deferredCalling_t.FlatCarrier;

                case "DSDBM_UI_DYNAMIC_VOLUME_LEVEL":
                    // Dynamic volume opens only when the audible indicators level, read at record
                    // 1, is dlm_or_high.
                    return tier.CurrentProvider.get_Field("AudibleIndicatorsLevel").get_ValueLong(1) == (int)dsdbm_audibleIndicatorsLevel_t.dlm_or_high;

                case "DSDBM_TRUNKED_NETWORK_TYPE":
                    // Disabled for 8200 tiers and enabled for every other tier type.
                    return !TierTypeProperties.Is8200(tier);

                case "DSDBM_MPT_NR":
                case "DSDBM_MPT_TT":
                case "DSDBM_MPT_TJ":
                case "DSDBM_MPT_TP":
                case "DSDBM_MPT_TW":
                case "DSDBM_MPT_NW":
                case "DSDBM_MPT_TC":
                case "DSDBM_MPT_TD":
                case "DSDBM_MPT_NE":
                case "DSDBM_MPT_ND1":
                case "DSDBM_MPT_ND2":
                    // The network type comes from the Mpt helper's current network. For example,
                    // Hybrid_MPT_1343_ enables all eleven timing fields, while any non-hybrid type
                    // disables them.
                    var networktype = support.Mpt.GetCurrentNetworkType(tier.CurrentProvider);
                    return networktype == dsdbm_dmrNetworkType_t.Hybrid_MPT_1327_
                        || networktype == dsdbm_dmrNetworkType_t.Hybrid_MPT_1343_;

                case "DSDBM_MDC_TONE_BLANKING_ENABLED":
                    // Same test as the ANI list label case: MDC signalling and MDC decode on for
                    // this record.
                    return tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber)
                        == (int)rdsys_signallingType_t.OPERATING_MODE_MDC
                        && tier.CurrentProvider.get_Field("DSDBM_NETWORK_MDC_DECODE_ENABLED").get_ValueLong(recordNumber)
                        == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "INCLUDEPTTSIGNALLINGWITHEPTT1_T9K":
                case "INCLUDEPTTSIGNALLINGWITHEPTT2_T9K":
                case "INCLUDEPTTSIGNALLINGWITHPTT_T9K":
                    // All three PTT signalling inclusion options need PTT signalling configured;
                    // the suppression time in the next case needs it configured to ANI.
                    return support.Networks.IsPttSignallingConfigured(tier.CurrentProvider,
                        recordNumber);

                case "ANISUPPRESSIONTIME_T9K":
                    return support.Networks.IsPttSignallingConfiguredToAni(tier.CurrentProvider, recordNumber);

                case "DSDBM_16_WAY_CHANNEL_ID":
                case "DSDBM_16_WAY_POSITION":
                    // The uiid is passed so that the Selectors helper can tell the channel id from
                    // the position field.
                    return support.Selectors.GetEnableState(tier.CurrentProvider, uiid, recordNumber);

                case  "DSDBM_3WAY_SCANNING_GROUP_NUMBER":
                case  "DSDBM_3WAY_SWITCH_ENABLED_STATE_A":
                case  "DSDBM_3WAY_SWITCH_ENABLED_STATE_B":
                case  "DSDBM_3WAY_SWITCH_ENABLED_STATE_C":
                case "DSDBM_3WAY_SCANNING_ZONEID":
                    // Scanning group, zone and the three switch states open when the 3-way
                    // selector assignment, read from the item at index 220 at record 1, is
                    // selectableScanGroup.
                    return tier.CurrentProvider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1) ==
                                           (int)iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_selectableScanGroup;

                case "DSDBM_16WAY_KEYTYPE":
                case "DSDBM_3WAY_KEYTYPE":
                    // For mobile tiers, zero is written into record 1 of both key type fields
                    // before returning false, so asking about either field changes the provider
                    // data as well.
                    if (TierTypeProperties.IsMobile(tier))
                    {
                        tier.CurrentProvider.get_Field("DSDBM_3WAY_KEYTYPE").set_ValueLong(1, 0);
                        tier.CurrentProvider.get_Field("DSDBM_16WAY_KEYTYPE").set_ValueLong(1, 0);
                        return false;
                    }
                    else
                    {
                        // For other tiers, the 3-way key type opens only when its selector is
                        // assigned to something other than none or press_to_talk; the 16-way key
                        // type always returns true.
                        if (uiid == "DSDBM_3WAY_KEYTYPE")
                        {
                            var assignment3Way =  (iohp_portable3WayAssignment_t)tier.CurrentProvider.Items[220].
                                Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1);

                            return assignment3Way !=iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_none && 
                                assignment3Way != iohp_portable3WayAssignment_t.iohp_portable3WayAssignment_press_to_talk;
                        }

                        return true;
                    }

                case "DSDBM_FUNCTIONKEY4_KEYTYPE":
                    // Only DMR, mobile and P25 Phase 2 tiers keep function key 4. Any other tier
                    // has record 1 of its key type set to zero, and the field is reported as
                    // disabled.
                    if (!TierTypeProperties.IsDmr(tier) && !TierTypeProperties.IsMobile(tier) && !TierTypeProperties.IsP25Phase2(tier))
                    {
                        tier.CurrentProvider.get_Field("DSDBM_FUNCTIONKEY4_KEYTYPE").set_ValueLong(1, 0);
                        return false;
                    }

                    return true;

                case "RESUMESCANWHENPUTONHOOK_T9K":
                case "DSDBM_GROUP_OFF_HOOK_SUSPEND_DURATION":
                    // Resume-on-hook and suspend duration need a mobile tier with off-hook
                    // scanning not enabled for this record; the off-hook scan option itself needs
                    // only a mobile tier.
                    return TierTypeProperties.IsMobile(tier)
                        && !support.ScanGroups.IsOffHookScanningEnabled(tier.CurrentProvider, recordNumber);

                case "OFFHOOKSCAN_T9K":
                    return TierTypeProperties.IsMobile(tier);

                case "NOISEBLANKER_T9K":
                case "DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED":
                    // Same NoiseBlanker check as the MPT noise blanker field, so all three noise
                    // blanker fields move together.
                    return support.NoiseBlanker.IsNoiseBlankerEnabled(tier.CurrentProvider);

                case "CONFIDENCETONES":
                    // Negated: confidence tones are locked when their level is set to the
                    // indicator level.
                    return !support.Tones.IsConfidenceTonesLevelSetToIndicatorLevel(tier.CurrentProvider);

                case "CALLIDS":
                    // Each of the five list fields opens only when its own list exists in the
                    // provider.
                    return support.CallLists.ListExists(tier.CurrentProvider);

                case "MESSAGEIDS":
                    return support.MessageLists.ListExists(tier.CurrentProvider);

                case "PHONECALLIDS":
                    return support.PhoneCallLists.ListExists(tier.CurrentProvider);

                case "STATUSIDS":
                    return support.StatusLists.ListExists(tier.CurrentProvider);

                case "TALKGROUPS":
                    return support.Talkgroups.ListExists(tier.CurrentProvider);

                case "DSDBM_NETWORK_MESSAGEID_SET_ID":
                case "DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE":
                    // The message update options form a chain: a service provider must be
                    // selected, the tx destination also needs update tx on, and the strapped
                    // individual destination also needs a strapped individual destination chosen.
                    return support.MessageLists.IsMessageServiceProviderSelected(tier.CurrentProvider,
                        recordNumber);

                case "DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION":
                    return support.MessageLists.IsMessageUpdateTxEnabled(tier.CurrentProvider,
                        recordNumber)
                        && support.MessageLists.IsMessageServiceProviderSelected(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST":
                case "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST_ANALOG":
                    return support.MessageLists.IsMessageUpdateDestinationStrappedIndividual(tier.CurrentProvider, recordNumber)
                        && support.MessageLists.IsMessageUpdateTxEnabled(tier.CurrentProvider, recordNumber)
                        && support.MessageLists.IsMessageServiceProviderSelected(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION":
                    // Each status update field has its own StatusSendOptions check for this
                    // record.
                    return support.StatusSendOptions.TxDestinationEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST":
                    return support.StatusSendOptions.StrappedIndividualDestEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE":
                case "DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE":
                    return support.StatusSendOptions.StatusUpdateRxTxEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED":
                    return support.StatusSendOptions.StatusSendOptionsEnabled(tier.CurrentProvider, recordNumber);
                     
                case "DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED":
                    // The individual call confirmation needs individual call tx enabled, as
                    // reported by the CallLists helper.
                    return support.CallLists.IsIndividualCallTxEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_SCAN_THRESHOLD_COUNTRY":
                case "DSDBM_SCAN_THRESHOLD_HARD":
                case "DSDBM_SCAN_THRESHOLD_CITY":
                    // The three scan thresholds open together when calibration override is on at
                    // record 1.
                    return tier.CurrentProvider.get_Field("DSDBM_OVERRIDE_CAL_SCAN_THRESHOLDS").get_ValueLong(1) == (int)dsdbm_enable_t.dsdbm_enable_on;

                case "DSDBM_AUDIBLE_INDICATORS_OPTION":
                    return support.AudibleIndicators.CanSelectIndicatorOption(tier.CurrentProvider, recordNumber);

                case "DSDBM_GPS_ALLOW_MANUAL_SEND":
                case "DSDBM_GPS_AUTO_REPORT_DELTA_BEARING_THRESHOLD":
                case "DSDBM_GPS_AUTO_REPORT_SEND_ON_STARTUP":
                case "DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL":
                case "DSDBM_GPS_ALLOW_AUTO_REPORT_WITHOUT_FIX":
                case "DSDBM_GPS_AUTO_PERIODIC_REPORT_INTERVAL":
                case "DSDBM_LOCATION_AUTO_REPORT_SEND_ON_SHUTDOWN":
                case "DSDBM_GPS_AUTO_REPORT_SEND_ON_RADIO_CHECK":
                case "DSDBM_GPS_LOCATION_SERVICES_SEND_ON_PTT_BEHAVIOR":
                case "DSDBM_GPS_AUTO_REPORT_SEND_WHEN_GPS_FIX_FIRST_LOST":
                case "DSDBM_GPS_AUTO_REPORT_SUPPRESSION_TIME":
                case "DSDBM_GPS_SEND_REQUIRED_ON_EMERGENCY_CALLOUT":
                case "DSDBM_GPS_AUTO_REPORT_SEND_ON_STATUS_REQUEST":
                case "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD":
                case "DSDBM_GPS_AUTO_REPORT_SEND_ON_CHANNEL_OR_NETWORK_CHANGE":
                case "DSDBM_GPS_AUTO_REPORT_STATIONARY_CONDITION_TIME_THRESHOLD":
                    // All listed location reporting options open whenever location is available,
                    // whatever the record.
                    return support.Gps.IsLocationAvailable(tier.CurrentProvider);

                case "DSDBM_GPS_AUTO_REPORT_PERIODIC_INTERVAL_RANDOMISATION":
                    // Randomisation also needs periodic reporting enabled for this record, and the
                    // distance and speed thresholds in the next case also need the entity to
                    // exist.
                    return support.Gps.IsLocationAvailable(tier.CurrentProvider)
                        && support.Gps.IsPeriodicReportingEnabled(tier.CurrentProvider, recordNumber);

                case "AUTODISTANCESPEEDTHRESHOLDS":
                    return support.Gps.IsLocationAvailable(tier.CurrentProvider)
                        && support.Gps.EntityExists(tier.CurrentProvider);

                case "DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID":
                    // The Gps helper is handed to the Networks check along with the record and a
                    // true flag, whose meaning is settled inside that helper.
                    return support.Networks.IsGpsReportingEnabledForProfile(
                        tier.CurrentProvider, recordNumber, support.Gps, true);

                case "DSDBM_TRU_GROUP_ENTITY_ID":
                case "DSDBM_TRU_UPLINK_USAGE":
                case "DSDBM_TRU_PROFILE_NAME":
                case "DSDBM_TRU_PUTFILE_REPEAT_INTERVAL":
                case "DSDBM_SEND_OTAP_REGISTRATIONS":
                case "DSDBM_TRU_TRANSFER_TIMEOUT":
                case "DSDBM_TRU_SERVER_MULTICAST_PORT":
                case "DSDBM_TRU_ENTITY_ID":
                case "DSDBM_TRU_SERVER_PORT":
                case "DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_TRU_SERVER_MULTICAST_IP_ADDRESS_NUM4":
                case "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM1":
                case "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM2":
                case "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM3":
                case "DSDBM_VIRTUAL_TRU_SERVER_IP_ADDRESS_NUM4":
                    // Every listed over-the-air programming field opens when OTAP is enabled; the
                    // PPP profile id in the next case also needs the PPP serial port enabled.
                    return support.Otap.IsOtapEnabled(tier.CurrentProvider);

                case "DSDBM_PPP_TRU_PROFILE_ID":
                    return support.Otap.IsOtapEnabled(tier.CurrentProvider)
                        && support.Ppp.IsPppSerialPortEnabled(tier.CurrentProvider);

                case "DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA":
                    // Adjustable PA needs the PA speaker enabled, and the default volume scale in
                    // the next case needs adjustable PA. Turning off the speaker therefore closes
                    // the first field, which in turn gates the second.
                    return support.PASpeaker.IsPASpeakerEnabled(tier.CurrentProvider);

                case "DSDBM_INTERNAL_OPTIONS_DEFAULT_VOLUME_SCALE":
                    return support.PASpeaker.IsAdjustablePAEnabled(tier.CurrentProvider);

                case "POWERONMODE":
                    // Power-on mode needs a mobile tier and the on/off button enabled, while reset
                    // on error needs only the button.
                    return TierTypeProperties.IsMobile(tier) &&
                        support.Startup.IsOnOffButtonEnabled(tier.CurrentProvider);

                case "RESETONERROR":
                    return support.Startup.IsOnOffButtonEnabled(tier.CurrentProvider);

                case "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                    // The individual call minimum is always editable, while the maximum depends on
                    // the RadioUnitId check for this record.
                    return true;

                case "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                    return support.RadioUnitId.ShouldIndividualCallMaxBeEnabled(tier.CurrentProvider, recordNumber);

                case "DSDBM_RADIO_LOGGING_KEY_PRESSES":
                    // Key press logging uses the same logging-to-port check as the logging port
                    // field.
                    return support.SerialPortSettings.IsRadioLoggingToPort(tier.CurrentProvider);

                case "DSDBM_CALL_QUEUING_PTT_ACTION":
                    // The conventional PTT action needs only the conventional call queue enabled.
                    return support.CallQueuing.IsConventionalCallQueueEnabled(tier.CurrentProvider);

                case "DSDBM_CALL_QUEUING_AUTO_VIEW":
                    // Auto view opens for a DMR tier with the conventional call queue enabled, or
                    // for a P25 Phase 2 tier with global text message reception enabled; any other
                    // tier type gets false.
                    return (TierTypeProperties.IsDmr(tier)
                        && support.CallQueuing.IsConventionalCallQueueEnabled(tier.CurrentProvider))
                        || (TierTypeProperties.IsP25Phase2(tier)
                        && support.MessageLists.IsTextMessageRxGlobalEnabled(tier.CurrentProvider));

                case "DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW":
                case "DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION":
                    // Both MPT and DMR queue options follow the MPT call queue check for this
                    // record.
                    return support.CallQueuing.IsMptCallQueueEnabled(tier.CurrentProvider, recordNumber);

                case "T2000MICATTACHED_T9K":
                    // The microphone option is open only on mobile tiers.
                    return TierTypeProperties.IsMobile(tier);

                default:
                    // Any uiid with no case above is answered entirely by the delegate tier's
                    // validator for the same record, using the original, not the upper-cased,
                    // uiid.
                    return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
            }
        }
    }
}
