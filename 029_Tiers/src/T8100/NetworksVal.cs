/*
 * Validation and change handlers for network records in the T8100 tier, all working on the fields
 * of tier.CurrentProvider, which are looked up by string ID and indexed by a 1-based record
 * number. The validators return false to veto an edit, usually after a warning or question through
 * tier.Messenger. They return true once they have applied side effects such as clearing or
 * resetting dependent fields. Some handlers take the network from record 1 of a "current number"
 * field (CurrentNetworkNr, CURRENTSELCALLNUMBER, CURRENTDTMFNR) instead of from a recordNr
 * argument. Period edits go through two helpers that re-run Emergency.ValidateRepeatInterval1 for
 * networks tied to the edited signalling system, and network ID changes and deletions are first
 * checked against channel records that point at the network.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

using XpaCore;
using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// Holds no state of its own; every effect lands in provider fields, so one handler's writes
    /// are what the next handler reads.
    /// </summary>
    static class NetworksVal
    {
        /// <summary>
        /// Accepts only the three known auto-acknowledge types. Choosing Disabled also zeroes the
        /// three auto-ack fields of the same network record.
        /// </summary>
        public static bool ValidateAutoAckType(ITier tier, object value, int recordNr)
        {
            // This is an unboxing cast, so value must be boxed as a compatible type or the cast
            // throws InvalidCastException before any check runs.
            switch ((cpcvsl_autoAckType_t)value)
            {
                case cpcvsl_autoAckType_t.Disabled:

                    // With auto-ack disabled, the priority and individual auto-ack settings of
                    // this record are set to 0 so that no enabled sub-option is left behind.
                    IProvider provider = tier.CurrentProvider;

                    provider.get_Field("PriorityAutoAck_t9k").set_ValueLong(recordNr, 0);
                    provider.get_Field("SelcallIndAutoAckOne").set_ValueLong(recordNr, 0);
                    provider.get_Field("SelcallIndAutoAckTwo").set_ValueLong(recordNr, 0);
                    return true;

                // Enabled and Repeating are accepted without touching any other field.
                case cpcvsl_autoAckType_t.Enabled:
                case cpcvsl_autoAckType_t.Repeating:
                    return true;

                // Any other numeric value of the enum is rejected with no message and no field
                // change.
                default: return false;
            }
        }

        /// <summary>
        /// Rejects enabling signalling on PTT release when the current network uses no signalling
        /// or two-tone signalling. Every other value, including disabling, passes without a check.
        /// </summary>
        public static bool ValidateSignallingOnPTTRelease(ITier tier, object value)
        {
            IProvider provider = tier.CurrentProvider;

            if ((pcapps_signallingOnPTTRelease_t)value == pcapps_signallingOnPTTRelease_t.Enabled)
            {
                // There is no record argument here, so the network is the one whose number is
                // stored in record 1 of CurrentNetworkNr.
                int networkNumber = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);

                cpcvnw_networkType_t signallingType = (cpcvnw_networkType_t)provider.get_Field("SignallingType").get_ValueLong(networkNumber);

                // Only None and TwoTone are blocked; Selcall, DTMF, Mdc1200 and any other type let
                // the enable go through.
                if (signallingType == cpcvnw_networkType_t.None ||
                    signallingType == cpcvnw_networkType_t.TwoTone)
                {
                    string warningMessage = Resources.ThisOptionNotAvailableWhenTheNetworkSignallingTypeIsSetToTwotoneOrNone;
                    tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stores a new gap period and shows an information notice when it is shorter than the
        /// record's tone period. For example, with TonePeriod 70 a new gap of 50 triggers the
        /// notice because 50 &lt; 70, while 80 does not.
        /// </summary>
        public static void OnChangeGapPeriod(ITier tier, object value, int recordNr)
        {
            // The notice is informational only; it never blocks the change, and the value is
            // stored below in both cases.
            if (Convert.ToInt32(value) < tier.CurrentProvider.get_Field("TonePeriod").get_ValueLong(recordNr))
            {
                string informationMessage = Resources.NonDefaultTonePeriodMayCauseProblems;
                tier.Messenger.Notify(informationMessage, NotifyStyle.Information);
            }
            // The gap must be written before the repeat-interval update so that the emergency
            // callout check sees the new period.
            tier.CurrentProvider.get_Field("GapPeriod").set_ValueLong(recordNr, Convert.ToInt32(value));
            // Note that the helper picks its network from CURRENTSELCALLNUMBER, not from recordNr.
            UpdateSelcallRepeatInterval(tier);
        }

        /// <summary>
        /// Mirror of OnChangeGapPeriod: it warns when the new tone period is longer than the
        /// record's gap period, then stores the value and refreshes the selcall repeat intervals.
        /// </summary>
        public static void OnChangeTonePeriod(ITier tier, object value, int recordNr)
        {
            // Example: with GapPeriod 60, a tone period of 75 shows the notice (75 > 60) and one
            // of 60 does not, since equality is allowed.
            if (Convert.ToInt32(value) > tier.CurrentProvider.get_Field("GapPeriod").get_ValueLong(recordNr))
            {
                string informationMessage = Resources.NonDefaultTonePeriodMayCauseProblems;
                tier.Messenger.Notify(informationMessage, NotifyStyle.Information);
            }
            tier.CurrentProvider.get_Field("TonePeriod").set_ValueLong(recordNr, Convert.ToInt32(value));
            UpdateSelcallRepeatInterval(tier);
        }

        /// <summary>
        /// Stores the DTMF tone period without any range check, then refreshes the repeat intervals
        /// of networks on the current DTMF signalling system.
        /// </summary>
        public static void OnChangeDTMFTonePeriod(ITier tier, object value, int recordNr)
        {
            tier.CurrentProvider.get_Field("DTMFStandardTonePeriod").set_ValueLong(recordNr, Convert.ToInt32(value));
            UpdateDTMFRepeatInterval(tier);
        }

        /// <summary>
        /// Re-runs the emergency repeat-interval validation for every network that uses the
        /// currently selected selcall signalling system for its first emergency callout.
        /// </summary>
        static void UpdateSelcallRepeatInterval(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            // Record 1 of CURRENTSELCALLNUMBER holds the selected selcall entry, and that entry's
            // SignalSystemId_t9k is the ID matched against each network.
            int networkNumber = provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            int signalingID = provider.get_Field("SignalSystemId_t9k").get_ValueLong(networkNumber);

            // The number of networks is the record count of DSDBM_NETWORK_ID, and records run from
            // 1 up to and including that count.
            for (int recordNumber = 1; recordNumber <= provider.get_Field("DSDBM_NETWORK_ID").RecordCount; ++recordNumber)
            {
                // A network qualifies only when all three conditions hold: it uses the same
                // signalling ID, has a nonzero EmCalloutType and has EMCalloutNumber equal to 1.
                // With zero networks the loop body never runs.
                if (provider.get_Field("NetworkSignallingID").get_ValueLong(recordNumber) == signalingID && provider.get_Field("EmCalloutType").get_ValueLong(recordNumber) != 0 && provider.get_Field("EMCalloutNumber").get_ValueLong(recordNumber) == 1)
                {
                    Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNumber);
                }
            }
        }
        /// <summary>
        /// Same scan as UpdateSelcallRepeatInterval, but the signalling ID comes from the DTMF
        /// entry selected in record 1 of CURRENTDTMFNR.
        /// </summary>
        static void UpdateDTMFRepeatInterval(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int networkNumber = provider.get_Field("CURRENTDTMFNR").get_ValueLong(1);
            int signalingID = provider.get_Field("DTMFNetworkSigSystemID").get_ValueLong(networkNumber);

            for (int recordNumber = 1; recordNumber <= provider.get_Field("DSDBM_NETWORK_ID").RecordCount; ++recordNumber)
            {
                if (provider.get_Field("NetworkSignallingID").get_ValueLong(recordNumber) == signalingID && provider.get_Field("EmCalloutType").get_ValueLong(recordNumber) != 0 && provider.get_Field("EMCalloutNumber").get_ValueLong(recordNumber) == 1)
                {
                    Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNumber);
                }
            }
        }

        /// <summary>
        /// Deletes network record recordNr unless a channel still refers to it. On refusal it shows
        /// a warning and returns false with nothing deleted.
        /// </summary>
        public static bool DeleteNetwork(ITier tier, int recordNr)
        {
            IProvider provider = tier.CurrentProvider;

            // Each channel's ChannelNetworkId_t9k is compared with the network ID value stored at
            // recordNr, not with the record number itself.
            for (int i = 1; i <= provider.get_Field("ChannelID_t9k").RecordCount; ++i)
            {
                if (provider.get_Field("ChannelNetworkId_t9k").get_ValueLong(i) == provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNr))
                {
                    string warningMessage = Resources.ThisNetworkIsBeingUsedByOneOrMoreChannelsAndCanNotBeDeleted;
                    tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);
                    return false;
                }
            }
            // The same record number is removed from five provider items, chosen by index, so
            // their per-network records stay aligned.
            provider.Items[53].DeleteRecord(recordNr);
            provider.Items[36].DeleteRecord(recordNr);
            provider.Items[75].DeleteRecord(recordNr);
            provider.Items[67].DeleteRecord(recordNr);
            provider.Items[72].DeleteRecord(recordNr);
            // The comparison uses the record count after deletion. For example, with four networks
            // and CurrentNetworkNr 3, deleting one leaves a count of 3, so CurrentNetworkNr
            // becomes 2.
            if (provider.get_Field("DSDBM_NETWORK_ID").RecordCount == provider.get_Field("CurrentNetworkNr").get_ValueLong(1))
            {
                // The new current number is written inside provider.RunWithoutUIUpdate.
                provider.RunWithoutUIUpdate(() => provider.get_Field("CurrentNetworkNr").set_ValueLong(1, provider.get_Field("DSDBM_NETWORK_ID").RecordCount - 1));
            }
            return true;
        }

        /// <summary>
        /// Applies a changed network ID to the channels that refer to the old ID, after the user
        /// confirms. Either all referencing channels are updated or none is.
        /// </summary>
        public static bool ValidateNetworkID(ITier tier, int value, int recordNr)
        {
            string notifyMessage = Resources.ChangingThisNetworkIdWillCauseAllReferencesToItToBeUpdatedDoYouWishToProceed;
            int recordNumber = 0;

            // Starting at Cancel makes the first matching channel trigger the question.
            NotifyResult notifyResult = NotifyResult.Cancel;

            IProvider provider = tier.CurrentProvider;

            for (recordNumber = 1; recordNumber <= provider.get_Field("ChannelID_t9k").RecordCount; ++recordNumber)
            {
                if (provider.get_Field("ChannelNetworkId_t9k").get_ValueLong(recordNumber) == provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNr))
                {
                    // Once the user has answered YesToAll, later matching channels are updated
                    // without asking again.
                    if (notifyResult != NotifyResult.YesToAll)
                    {
                        notifyResult = tier.Messenger.Notify(notifyMessage, NotifyStyle.Question);

                        // Any answer other than YesToAll stops here. This happens at the first
                        // match, before any channel was rewritten, so declining leaves every
                        // channel unchanged.
                        if (notifyResult != NotifyResult.YesToAll)
                        {
                            return false;
                        }
                    }

                    // The channel now carries the new ID value in place of the network's old one.
                    provider.get_Field("ChannelNetworkId_t9k").set_ValueLong(recordNumber, value);
                }
            }

            // The new ID is also written to the NetworkID and SIBTNetworkID fields of the same
            // record, even when no channel referred to the network.
            provider.get_Field("53.NetworkID").set_ValueLong(recordNr, value);
            provider.get_Field("75.SIBTNetworkID").set_ValueLong(recordNr, value);
            return true;
        }

        /// <summary>
        /// Form-level check for the current network: a nonzero SignallingType requires a nonzero
        /// NetworkSignallingID, otherwise it warns and returns false.
        /// </summary>
        public static bool ValidateBasicSettingsForm(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int networkNumber = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);
            if (provider.get_Field("SignallingType").get_ValueLong(networkNumber) != 0 && provider.get_Field("NetworkSignallingID").get_ValueLong(networkNumber) == 0)
            {
                string warningMessage = Resources.YouMustSelectASignallingIdWhenASignallingTypeOtherThanNoneHasBeenSelected;
                tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Form-level check for the current network: when PTT press or release signalling has been
        /// changed from its default, at least one PTT source must include it.
        /// </summary>
        public static bool ValidatePTTSignallingForm(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int networkNumber = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);
            // Both fields are compared with SignallingOnPTTPress_t9k's DefaultValueLong, so when
            // both equal that default the include flags are not checked.
            if (provider.get_Field("SignallingOnPTTPress_t9k").get_ValueLong(networkNumber) != provider.get_Field("SignallingOnPTTPress_t9k").DefaultValueLong ||
               provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(networkNumber) != provider.get_Field("SignallingOnPTTPress_t9k").DefaultValueLong)
            {
                // The form passes if any one of the PTT, EPTT1 or EPTT2 include flags equals
                // exactly 1.
                if (provider.get_Field("IncludePTTSignallingWithPTT_t9k").get_ValueLong(networkNumber) != 1 &&
                   provider.get_Field("IncludePTTSignallingWithEPTT1_t9k").get_ValueLong(networkNumber) != 1 &&
                   provider.get_Field("IncludePTTSignallingWithEPTT2_t9k").get_ValueLong(networkNumber) != 1)
                {
                    string warningMessage = Resources.YouHaveDefinedSignallingOnAPttPressOrReleaseButNotSelectedAnyPttToIncludeTheSignallingWithSelectOneO;
                    tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);

                    return false;

                }
            }
            return true;
        }

        /// <summary>
        /// Sorts five network-related provider items, each by its own ID field, and does nothing
        /// when there are no networks.
        /// </summary>
        public static void SortNetworks(ITier tier)
        {
            // A single-element array is reused for every sort, so each field has to be assigned
            // just before its SortValuesByField call.
            IDbField[] fields = new IDbField[1];

            IProvider provider = tier.CurrentProvider;

            // Only DSDBM_NETWORK_ID's count is checked; the other four items are sorted whenever
            // at least one network exists.
            if (provider.get_Field("DSDBM_NETWORK_ID").RecordCount == 0)
            {
                return;
            }

            fields[0] = provider.get_Field("DSDBM_NETWORK_ID");
            provider.Items.GetItemByUiid("DSDBM_NETWORK_ID").SortValuesByField(fields);

            fields[0] = provider.get_Field("EmNetworkID");
            provider.Items.GetItemByUiid("EmNetworkID").SortValuesByField(fields);

            fields[0] = provider.get_Field("SIBTNetworkID_t9k");
            provider.Items.GetItemByUiid("SIBTNetworkID_t9k").SortValuesByField(fields);

            fields[0] = provider.get_Field("DTMFPatchNetworkID_t9k");
            provider.Items.GetItemByUiid("DTMFPatchNetworkID_t9k").SortValuesByField(fields);

            fields[0] = provider.get_Field("DTMFPatchTonesNetworkID_t9k");
            provider.Items.GetItemByUiid("DTMFPatchTonesNetworkID_t9k").SortValuesByField(fields);
        }

        // establish appropriate values when the Signalling Type combo box is changed
        public static bool ValidateSignallingType(ITier tier, string uiid, int value, int recordNr)
        {
            // Runs in three passes. The first checks the stored signalling type against the new
            // value and may veto it. The second clears settings tied to the stored type. The third
            // sets up settings for the new type. The order matters: the clearing pass runs before
            // the setup pass, so when both touch the same field the setup pass decides the final
            // value.
            string messageText = string.Empty;

            string[] captionParams = null;

            IMessenger messenger = tier.Messenger;

            IProvider provider = tier.CurrentProvider;

            // The stored type is read before value is applied, so this switch sees the old type.
            // Stored types without a case here get no veto check.
            switch (provider.get_Field("21.SignallingType").get_ValueLong(recordNr))
            {
                case (int)cpcvnw_networkType_t.Selcall:

                    // Switching between Selcall and DTMF is allowed with no emergency checks.
                    if (value == (int)cpcvnw_networkType_t.DTMF)
                    {
                        break;
                    }

                    // Moving to MDC1200 with emergency cycling ANI enabled, while the MDC1200 ANI
                    // sequence in record 1 is empty, asks the user whether to continue. Continuing
                    // turns cycling ANI off for this network.
                    if (value == (int)cpcvnw_networkType_t.Mdc1200)
                    {
                        if (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                             provider.get_Field("EmCyclingANI").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                             string.IsNullOrEmpty(provider.get_Field("DSDBM_MDC1200_ANI_SEQUENCE_HEX").get_ValueString(1)))
                        {
                            // The MDC1200 signalling system ID from record 1 is passed as the
                            // caption parameter of the message.
                            captionParams = new string[] { provider.get_Field("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID").get_ValueLong(1).ToString() };

                            messageText = Resources.EmergencyAniIsEnabledButMdc1200System_Tk0_DoesNotHaveAValidAniSequenceEmergencyAniWillBeDisabledIfYo;

                            if (messenger.Notify(messageText, NotifyStyle.Question, captionParams) == NotifyResult.Cancel)
                            {
                                return false;
                            }

                            // Reached only when the answer was not Cancel, so the change goes
                            // ahead with cycling ANI disabled.
                            provider.get_Field("EmCyclingANI").set_ValueLong(recordNr, 0);
                        }

                        break;
                    }


                    // For any other target except AudioTriggered, an enabled emergency with a
                    // nonzero callout type blocks the change until the callout type is disabled.
                    // This also applies when value equals the stored type.
                    if (value != (int)cpcvnw_networkType_t.AudioTriggered && provider.get_Field("EmergencyEnabled").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                       provider.get_Field("EMCalloutType").get_ValueLong(recordNr) != 0)
                    {
                        messageText = Resources.EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen1;

                        messenger.Notify(messageText, NotifyStyle.Warning);

                        return false;
                    }

                    break;

                // Same rules as the Selcall case, with Selcall as the freely allowed switch.
                case (int)cpcvnw_networkType_t.DTMF:

                    if (value == (int)cpcvnw_networkType_t.Selcall)
                    {
                        break;
                    }

                    if (value == (int)cpcvnw_networkType_t.Mdc1200)
                    {
                        if (provider.get_Field("EmergencyEnabled").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                             provider.get_Field("EmCyclingANI").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                             string.IsNullOrEmpty(provider.get_Field("DSDBM_MDC1200_ANI_SEQUENCE_HEX").get_ValueString(1)))
                        {
                            captionParams = new string[] { provider.get_Field("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID").get_ValueLong(1).ToString() };

                            messageText = Resources.EmergencyAniIsEnabledButMdc1200System_Tk0_DoesNotHaveAValidAniSequenceEmergencyAniWillBeDisabledIfYo;

                            if (messenger.Notify(messageText, NotifyStyle.Question, captionParams) == NotifyResult.Cancel)
                            {
                                return false;
                            }

                            provider.get_Field("EmCyclingANI").set_ValueLong(recordNr, 0);
                        }

                        break;
                    }

                    if (value != (int)cpcvnw_networkType_t.AudioTriggered &&
                        provider.get_Field("EmergencyEnabled").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                        provider.get_Field("EMCalloutType").get_ValueLong(recordNr) != 0)
                    {
                        messageText = Resources.EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen1;

                        messenger.Notify(messageText, NotifyStyle.Warning);

                        return false;
                    }



                    break;

                // From MDC1200, only DTMF, Selcall and AudioTriggered skip the emergency-callout
                // block.
                case (int)cpcvnw_networkType_t.Mdc1200:

                    if (value != (int)cpcvnw_networkType_t.DTMF &&
                        value != (int)cpcvnw_networkType_t.Selcall &&
                        value != (int)cpcvnw_networkType_t.AudioTriggered &&
                        provider.get_Field("EmergencyEnabled").get_ValueLong(recordNr) == (int)dsdbm_enable_t.Enabled &&
                        provider.get_Field("EMCalloutType").get_ValueLong(recordNr) != 0)
                    {
                        messageText = Resources.EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen1;

                        messenger.Notify(messageText, NotifyStyle.Warning);

                        return false;
                    }

                    break;
            }

            // Second pass: still keyed on the stored type, because this method has not written
            // value into 21.SignallingType.
            switch (provider.get_Field("21.SignallingType").get_ValueLong(recordNr))
            {
                // Leaving Selcall clears call mute, unmutes both monitor overrides, clears the PTT
                // inhibits, PTT signalling, auto-ack and stealth cycling, and resets the monitor
                // and auto-ack sub-settings to their defaults.
                case (int)cpcvnw_networkType_t.Selcall:

                    provider.get_Field("CallMute").set_ValueLong(recordNr, 0);

                    provider.get_Field("HookswitchMonitorOverrides_t9k").set_ValueLong(recordNr, Convert.ToInt32((dsdbm_monOverrides_t.UnMuted)));

                    provider.get_Field("MonitorOverrides_t9k").set_ValueLong(recordNr, Convert.ToInt32((dsdbm_monOverrides_t.UnMuted)));

                    provider.get_Field("InhibitPTTWhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT1WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT2WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("ToneBlankingTimer").set_ValueLong(recordNr, 0);

                    // A NonStationary release setting is the only one kept; every other release
                    // value is set to 0.
                    if (provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNr) != (int)pcapps_signallingOnPTTRelease_t.NonStationary)
                    {
                        provider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNr, 0);
                    }

                    provider.get_Field("SignallingOnPTTPress_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("AutoAckType").set_ValueLong(recordNr, 0);

                    provider.get_Field("PriorityAutoAck_t9k").ResetToDefault(recordNr);

                    provider.get_Field("SelcallIndAutoAckOne").ResetToDefault(recordNr);

                    provider.get_Field("SelcallIndAutoAckTwo").ResetToDefault(recordNr);

                    provider.get_Field("21.MonitorCallReceived").ResetToDefault(recordNr);

                    provider.get_Field("21.MonitorOnCallAck").ResetToDefault(recordNr);

                    provider.get_Field("ToneBlankingTimer").set_ValueLong(recordNr, 0);

                    provider.get_Field("StealthtoggleCycling").set_ValueLong(recordNr, 0);

                    break;

                case (int)cpcvnw_networkType_t.DTMF:

                    // Leaving DTMF empties the preset call sequence of every channel that points
                    // at this network. For example, if network ID 4 is used by channels 2 and 5,
                    // only those two sequences are cleared.
                    int networkID = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNr);

                    for (int i = 1; i <= provider.get_Field("5.ChannelNetworkIdUI").RecordCount; ++i)
                    {

                        // The match is on the network ID value read from DSDBM_NETWORK_ID,
                        // compared with each channel's 5.ChannelNetworkIdUI.
                        if (networkID == provider.get_Field("5.ChannelNetworkIdUI").get_ValueLong(i))
                        {
                            provider.get_Field("DTMFPresetCallSequence").set_ValueString(i, string.Empty);
                        }
                    }

                    provider.get_Field("CallMute").set_ValueLong(recordNr, 0);

                    provider.get_Field("HookswitchMonitorOverrides_t9k").set_ValueLong(recordNr, Convert.ToInt32((dsdbm_monOverrides_t.UnMuted)));

                    provider.get_Field("MonitorOverrides_t9k").set_ValueLong(recordNr, Convert.ToInt32((dsdbm_monOverrides_t.UnMuted)));

                    provider.get_Field("InhibitPTTWhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT1WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT2WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    break;

                // Leaving TwoTone or MDC1200 clears only the PTT inhibit flags (and call mute for
                // TwoTone); the monitor overrides are left as they are.
                case (int)cpcvnw_networkType_t.TwoTone:

                    provider.get_Field("CallMute").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitPTTWhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT1WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT2WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    break;

                case (int)cpcvnw_networkType_t.Mdc1200:

                    provider.get_Field("InhibitPTTWhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT1WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("InhibitEPTT2WhenCallInactive_t9k").set_ValueLong(recordNr, 0);

                    break;
            }



            // Third pass, keyed on the new type. Types without a case here get no further setup.
            switch (value)
            {
                // With no signalling, subaudible validation, PTT press signalling, busy
                // suppression, all include-with-PTT flags and cycling ANI are cleared, and release
                // signalling is cleared unless it is NonStationary.
                case (int)cpcvnw_networkType_t.None:

                    provider.get_Field("SubaudValidate_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("SignallingOnPTTPress_t9k").set_ValueLong(recordNr, 0);

                    if (provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNr) != (int)pcapps_signallingOnPTTRelease_t.NonStationary)
                    {
                        provider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNr, 0);
                    }

                    provider.get_Field("SuppressPTTPressWhenBusy_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("IncludePTTSignallingWithPTT_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("IncludePTTSignallingWithEPTT1_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("IncludePTTSignallingWithEPTT2_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("EMCYCLINGANI").set_ValueLong(recordNr, 0);

                    break;

                // Selcall turns subaudible validation on.
                case (int)cpcvnw_networkType_t.Selcall:

                    provider.get_Field("SubaudValidate_t9k").set_ValueLong(recordNr, (int)dsdbm_enable_t.Enabled);

                    // When the emergency callout type is Selcall, the new value is stored into the
                    // field named by uiid before the repeat-interval check, so the stored value
                    // already matches value when that check runs.
                    if (provider.get_Field("EmCalloutType").get_ValueLong(recordNr) == (int)em_calloutType_t.Selcall)
                    {
                        provider.get_Field(uiid).set_ValueLong(recordNr, value);

                        if (provider.get_Field("EmCalloutNumber").get_ValueLong(recordNr) == 1)
                        {
                            Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNr);
                        }
                    }

                    // The tone blanking timer is enabled only when TierTypeProperties.IsTpgOrTph
                    // returns true for this provider.
                    if (TierTypeProperties.IsTpgOrTph(provider))
                    {
                        provider.get_Field("ToneBlankingTimer").set_ValueLong(recordNr, (int)dsdbm_enable_t.Enabled);
                    }
                    break;

                // DTMF clears auto-ack, expect-ack and subaudible validation, and resets the RMR
                // and PTT-press settings to their defaults. It then repeats the Selcall callout
                // revalidation.
                case (int)cpcvnw_networkType_t.DTMF:

                    provider.get_Field("AutoAckType").set_ValueLong(recordNr, 0);

                    provider.get_Field("ExpectAck").set_ValueLong(recordNr, 0);

                    provider.get_Field("SelcallRMRAcknowledge").ResetToDefault(recordNr);

                    provider.get_Field("SelcallRMRAlert").ResetToDefault(recordNr);

                    provider.get_Field("SelcallRMRCallClear").ResetToDefault(recordNr);


                    provider.get_Field("SignallingOnPTTPress_t9k").ResetToDefault(recordNr);

                    provider.get_Field("SubaudValidate_t9k").set_ValueLong(recordNr, 0);

                    if (provider.get_Field("EmCalloutType").get_ValueLong(recordNr) == (int)em_calloutType_t.Selcall)
                    {
                        provider.get_Field(uiid).set_ValueLong(recordNr, value);

                        if (provider.get_Field("EmCalloutNumber").get_ValueLong(recordNr) == 1)
                        {
                            Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNr);
                        }
                    }


                    break;

                // TwoTone enables subaudible validation and turns off SIBT, SIBT cycling,
                // auto-ack, expect-ack, the blanking timer, deferred calling and cycling ANI. It
                // also assigns fixed alert-type values.
                case (int)cpcvnw_networkType_t.TwoTone:

                    provider.get_Field("SubaudValidate_t9k").set_ValueLong(recordNr, (int)dsdbm_enable_t.Enabled);

                    provider.get_Field("MonitorOnCallAck_t9k").ResetToDefault(recordNr);

                    provider.get_Field("MonitorCallReceived_t9k").ResetToDefault(recordNr);

                    provider.get_Field("SIBTEnabled_t9k").set_ValueLong(recordNr, 0);

                    // After SIBTEnabled_t9k is set to 0, the same Disabled value is passed to
                    // T8100FieldValidation.ValidatingByUIID for this record.
                    T8100FieldValidation.ValidatingByUIID("SIBTEnabled_t9k", dsdbm_enable_t.Disabled, recordNr, tier);

                    provider.get_Field("SIBTTxCyclingEnabled_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("AutoAckType").ResetToDefault(recordNr);

                    provider.get_Field("ExpectAck").set_ValueLong(recordNr, 0);

                    provider.get_Field("ToneBlankingTimer").set_ValueLong(recordNr, 0);

                    provider.get_Field("DeferredCalling_t9k").set_ValueLong(recordNr, 0);

                    provider.get_Field("SignallingOnPTTPress_t9k").ResetToDefault(recordNr);


                    if (provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNr) != (int)pcapps_signallingOnPTTRelease_t.NonStationary)
                    {
                        provider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNr, 0);
                    }




                    // The callout type is reset to its default and then passed to
                    // tier.Validator.ValidatingByUIID with the value it now holds.
                    provider.get_Field("EmCalloutType").ResetToDefault(recordNr);

                    tier.Validator.ValidatingByUIID("EmCalloutType", provider.get_Field("EmCalloutType").get_ValueLong(recordNr), recordNr);

                    provider.get_Field("EMCYCLINGANI").set_ValueLong(recordNr, 0);

                    provider.get_Field("SEQUENCE1ALERTTYPE").set_ValueLong(recordNr, 1);

                    provider.get_Field("RXSEQTWOMONITORON").set_ValueLong(recordNr, 0);

                    provider.get_Field("SEQUENCE2ALERTTYPE").set_ValueLong(recordNr, 0);

                    provider.get_Field("GROUPCALLALERTTYPE").set_ValueLong(recordNr, 1);

                    provider.get_Field("ALLCALLALERTTYPE").set_ValueLong(recordNr, 1);

                    break;

                // MDC1200 repeats the callout revalidation used for Selcall and DTMF, and clears
                // StealthFalsePowerdown.
                case (int)cpcvnw_networkType_t.Mdc1200:

                    if (provider.get_Field("EmCalloutType").get_ValueLong(recordNr) == (int)em_calloutType_t.Selcall)
                    {
                        provider.get_Field(uiid).set_ValueLong(recordNr, value);

                        if (provider.get_Field("EmCalloutNumber").get_ValueLong(recordNr) == 1)
                        {
                            Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNr);
                        }
                    }

                    provider.get_Field("StealthFalsePowerdown").set_ValueLong(recordNr, 0);

                    break;
            }

            // Apart from the uiid writes in the callout branches, this method does not store value
            // itself.
            return true;
        }

        /// <summary>
        /// Only clearing call mute (value 0) has side effects. Any nonzero value is accepted
        /// without changing anything.
        /// </summary>
        public static bool ValidateCallMute(ITier tier, int value, int recordNr)
        {
            if (value == 0)
            {
                IProvider provider = tier.CurrentProvider;

                // A question is asked only if at least one of the two monitor overrides is Muted.
                if (provider.get_Field("HookswitchMonitorOverrides_t9k").get_ValueLong(recordNr) == (int)dsdbm_monOverrides_t.Muted ||
                    provider.get_Field("MonitorOverrides_t9k").get_ValueLong(recordNr) == (int)dsdbm_monOverrides_t.Muted)
                {
                    string warningMessage = Resources.HookswitchMonitorOverridesAndMonitorOverridesWillNowBeSetToAllMutesDoYouWishToProceed;
                    // Cancel vetoes the change before any field is touched, including the inhibit
                    // flags below.
                    if (tier.Messenger.Notify(warningMessage, NotifyStyle.Question) == NotifyResult.Cancel)
                    {
                        return false;
                    }

                    // Both overrides are set to UnMuted even if only one of them was Muted.
                    provider.get_Field("HookswitchMonitorOverrides_t9k").set_ValueLong(recordNr, (int)dsdbm_monOverrides_t.UnMuted);

                    provider.get_Field("MonitorOverrides_t9k").set_ValueLong(recordNr, (int)dsdbm_monOverrides_t.UnMuted);
                }

                // This resets the inhibit flags of the edited network.
                provider.get_Field("InhibitPTTWhenCallInactive_t9k").ResetToDefault(recordNr);

                provider.get_Field("InhibitEPTT1WhenCallInactive_t9k").ResetToDefault(recordNr);

                provider.get_Field("InhibitEPTT2WhenCallInactive_t9k").ResetToDefault(recordNr);
            }
            return true;
        }

        /// <summary>
        /// Checks a new PTT-press signalling value for network record recordNr. Unlike the release
        /// check, this uses the record argument and not CurrentNetworkNr.
        /// </summary>
        public static bool ValidateSignallingOnPTTPress(ITier tier, object value, int recordNr)
        {
            IProvider provider = tier.CurrentProvider;
            // Unboxing cast: value must be boxed as a compatible type. Values other than Disabled
            // and NonStationary pass unchecked.
            switch ((pcapps_signalOnPttPress_t)value)
            {
                case pcapps_signalOnPttPress_t.Disabled:
                    // Busy suppression is cleared whenever press signalling is disabled.
                    provider.get_Field("SuppressPTTPressWhenBusy_t9k").set_ValueLong(recordNr, 0);
                    break;

                case pcapps_signalOnPttPress_t.NonStationary:
                    // NonStationary is allowed only while this record's SignallingType is Selcall;
                    // otherwise a warning is shown and the value is refused.
                    if (provider.get_Field("SignallingType").get_ValueLong(recordNr) != (int)cpcvnw_networkType_t.Selcall)
                    {
                        string warningMessage = Resources.ThisOptionIsOnlyAvailableWhenTheNetworkSignallingTypeIsSetToSelcall;
                        tier.Messenger.Notify(warningMessage, NotifyStyle.Warning);
                        return false;
                    }
                    break;
            }
            return true;
        }
    }
}
