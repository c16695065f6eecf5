/*
 * Builds the list of choices for one combo box field, picked by the mapping id of the named
 * provider field. GetComboItemsByUIID is the entry point: it seeds the list with "Undefined",
 * switches on the mapping id, and passes the same ComboItems collection to one helper. That helper
 * usually clears the list and refills it from provider fields and records. Several helpers then
 * remove values already in use, so the list offers only free ids, statuses or frequencies. If a
 * helper leaves the list empty, the entry point puts "Undefined" back, so a non-null list never
 * comes back empty from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// MOTOTUG-3141
    /// Move routines that obtain combobox items out of T8100FieldViewFactory source file to improve its readability.
    /// </summary>
    internal static class T8100ComboItems
    {
        /// <summary>
        /// Fills comboItems for the field named by uiid and returns whether its mapping id is
        /// handled. recordNr is passed on only to the helpers that work per record. A null
        /// comboItems is allowed: no list work is done, but the mapping id is still checked.
        /// </summary>
        public static bool GetComboItemsByUIID(IProvider provider, string uiid, int recordNr, ComboItems comboItems)
        {
            bool result = true;

            if (comboItems != null)
            {
                // The "Undefined" seed stays only when no helper clears the list, as for mapping
                // id -1, an unknown id, or an early return in GetType99Tones.
                comboItems.Clear();
                comboItems.Add("Undefined");
            }

            // The mapping id is read even when comboItems is null, so the result is true for the
            // seven listed ids and for -1, and false for any other id.
            switch (provider.Field(uiid).MappingId)
            {
                case 515:
                    if (comboItems != null)
                    {
                        GetSelcallCustomTones(provider, recordNr, comboItems);
                    }
                    break;

                case 525:
                    if (comboItems != null)
                    {
                        GetSelcallPreset(provider, uiid, comboItems);
                    }
                    break;
      
                case 528:
                    if (comboItems != null)
                    {
                        GetAvailableStatusIDs(provider, uiid, comboItems);
                    }
                    break;

                case 542:
                    if (comboItems != null)
                    {
                        GetAvailableSelcallIDs(provider, comboItems);
                    }
                    break;

                case 578:
                    if (comboItems != null)
                    {
                        GetType99Tones(provider, uiid, recordNr, comboItems);
                    }
                    break;

                case 532:
                    if (comboItems != null)
                    {
                        GetProgIODigital(provider, uiid, recordNr, comboItems);
                    }
                    break;

                case 538:
                    if (comboItems != null)
                    {
                        GetProgIOAudio(provider, uiid, recordNr, comboItems);
                    }
                    break;

                case -1:
                    break;

                default:
                    result = false;
                    break;
            }

            // Check for combo box contents of zero length (especially where not available is applicable)
            // MOTOTUG-1907
            if ((comboItems != null) && (comboItems.Count == 0))
            {
                comboItems.Add("Undefined");
            }

            return result;
        }


        /// <summary>
        /// Offers each signal system id in the field's Min..Max range that no record of
        /// SignalSystemID_t9k uses yet.
        /// </summary>
        private static void GetAvailableSelcallIDs(IProvider provider, ComboItems comboItems)
        {
            IDbField field = provider.Field("SignalSystemID_t9k");
            int i = 0;
            // Clearing here also drops the "Undefined" seed, so a free id is the first entry.
            comboItems.Clear();

            // Example: with Min 1, Max 5 and records holding 2 and 4, the range adds 1 to 5 and
            // the next loop leaves 1, 3 and 5.
            for (i = Convert.ToInt32(field.Min); i <= Convert.ToInt32(field.Max); i++)
            {
                comboItems.Add(Convert.ToString(i));
            }

            // Records are numbered from 1; the value of each one is removed by its text form, and
            // values outside the range are ignored.
            for (i = 1; i <= field.RecordCount; i++)
            {
                comboItems.Remove(Convert.ToString(field.ValueLong(i)));
            }
        }

        /// <summary>
        /// T9K MULTI Custom Tone List should based on the basedontoneset
        /// </summary>
        private static void GetSelcallCustomTones(IProvider provider, int recordNr, ComboItems comboItems)
        {
            // The tone set stored for this record in field 48.BasedOnToneSet is cast to
            // cpcvsl_toneset_t, and its frequencies become the items, in the order returned.
            int[] tones = XpaCore.CommonGlobals.FrequenciesOfToneset((cpcvsl_toneset_t)provider.Field("48.BasedOnToneSet").ValueLong(recordNr), false);
            comboItems.Clear();
            comboItems.AddRange(tones.Select(f => f.ToString()));
        }

        /// <summary>
        /// Gets the combo items for the programmable digital I/O fields.
        /// </summary>
        /// <param name="provider">The data provider.</param>
        /// <param name="uiid">The UI id of the field.</param>
        /// <param name="recordNumber">The record number of the I/O pin.</param>
        /// <param name="comboItems">Reference to the collection of items in the combo.</param>
        public static void GetProgIODigital(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            string currentDirection = string.Empty;
            string currentAction = string.Empty;
            string functionName = string.Empty;

            // entries is indexed by recordNumber, while ProgIODefinitions.Pins is indexed by
            // recordNumber - 1, so pin list positions are zero-based.
            DSDBM_DIGITAL_IO_ENTRIES entries = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
         
            comboItems.Clear();

            switch (uiid)
            {
                case "DigitalIODirection":
                    // Add an empty row to allow deselect of any direction
                    comboItems.Add(string.Empty);
                    // A pin that is neither input nor output gets only the blank row.
                    if (provider.ProgIODefinitions.Pins[recordNumber - 1].InputPin)
                    {
                        comboItems.Add(TerminalSupportSoftwareResources.Properties.Resources.Info_Input);
                    }

                    if (provider.ProgIODefinitions.Pins[recordNumber - 1].OutputPin)
                    {
                        comboItems.Add(TerminalSupportSoftwareResources.Properties.Resources.Info_Output);
                    }

                    break;

                case "DigitalIOActiveState":
                    currentDirection = entries[recordNumber].DSDBM_DIRECTION;
                    currentAction = entries[recordNumber].DSDBM_ACTION;
                    functionName = provider.ProgIODefinitions.Pins[recordNumber - 1].Name;

                    // With no direction chosen, the only choice is blank, so no active state can
                    // be set.
                    if (string.IsNullOrEmpty(currentDirection))
                    {
                        comboItems.Add(string.Empty);
                        break;
                    }

                    // A direction other than input or output leaves the list empty, which
                    // GetComboItemsByUIID then turns into "Undefined".
                    if ((currentDirection == TerminalSupportSoftwareResources.Properties.Resources.Info_Input) || (currentDirection == TerminalSupportSoftwareResources.Properties.Resources.Info_Output))
                    {
                        comboItems.Add(TerminalSupportSoftwareResources.Properties.Resources.Low);
                        comboItems.Add(TerminalSupportSoftwareResources.Properties.Resources.High);

                        if (currentDirection == TerminalSupportSoftwareResources.Properties.Resources.Info_Input)
                        {
                            // See PRB-3018 - IOP_GPIO7 on mototug does not remove the 'low' item 
                            // from the combo when configured as Emergency. For that action it is 
                            // assumed that the emergency mic being activated grounds the pin.                            
                            if (currentAction == Tiers.Common.ProgIOBase.GetEmergencyModeAction(provider))
                            {
                                // With the emergency mode action on an input, IOP_GPIO7 may only
                                // be High and AUX_GPI2 may only be Low; other pins keep both
                                // levels.
                                if (functionName == "IOP_GPIO7")
                                {
                                    comboItems.Remove(TerminalSupportSoftwareResources.Properties.Resources.Low);
                                }
                                else if (functionName == "AUX_GPI2")
                                {
                                    comboItems.Remove(TerminalSupportSoftwareResources.Properties.Resources.High);
                                }
                            }
                            else if (currentAction == TerminalSupportSoftwareResources.Properties.Resources.PowerSenseIgnition)
                            {
                                // With the power sense ignition action, IOP_GPIO7 and AUX_GPI3 may
                                // only be High.
                                if (functionName == "IOP_GPIO7" || functionName == "AUX_GPI3")
                                {
                                    comboItems.Remove(TerminalSupportSoftwareResources.Properties.Resources.Low);
                                }
                            }
                            else if ((provider.ProgIODefinitions.GetDigitalIOActionKey(currentAction, true) == "TOGGLE_SLEEP_MODE") && (functionName == "CH_GPIO1"))
                            {
                                // The action is matched by its key rather than by its display
                                // text; only CH_GPIO1 with TOGGLE_SLEEP_MODE loses High.
                                comboItems.Remove(TerminalSupportSoftwareResources.Properties.Resources.High);
                            }
                        }
                    }
                    break;

                case "DigitalIODebounceTime":
                    {
                        // Only inputs get debounce times; on P25 terminals the first entry is "0"
                        // instead of blank, followed by 10, 25, 60 and 100.
                        if (entries[recordNumber].DSDBM_DIRECTION == TerminalSupportSoftwareResources.Properties.Resources.Info_Input)
                        {
                            // See MOTOTUG-3059
                            comboItems.Add(XpaCore.TierTypeProperties.IsP25(provider)
                                                    ? "0"
                                                    : String.Empty);
                            comboItems.Add("10");
                            comboItems.Add("25");
                            comboItems.Add("60");
                            comboItems.Add("100");

                        }
                        else
                        {
                            // add a blank row so all debounce times can be cleared out
                            comboItems.Add(String.Empty);
                        }
                    }
                    break;

                case "DigitalIOMirroredTo":
                    {
                        // LED destinations are shown in the action's combo. But they are not supported 
                        // as mirror destinations. So we need to add a blank row to the combo, so that it can 
                        // be deselected if necessary.
                        comboItems.Add(string.Empty);

                        string ioDirection = entries[recordNumber].DSDBM_DIRECTION;

                        // On the 8200 only input pins can mirror to another pin; on other
                        // terminals any pin with a direction can, and a pin with no direction gets
                        // only the blank row.
                        bool is8200 = TierTypeProperties.Is8200(provider);

                        if ((is8200 && (ioDirection != Resources.Info_Input)) || (!is8200 && (String.IsNullOrEmpty(ioDirection))))
                        {
                            break;
                        }

                        // Each other pin set as an output is offered by name, in the order the
                        // entries are enumerated; the pin itself is skipped.
                        foreach (DSDBM_DIGITAL_IO_ENTRIESRow dr in entries)
                        {
                            if ((dr.RecordNumber != recordNumber) && (dr.DSDBM_DIRECTION == Resources.Info_Output))
                            {
                                comboItems.Add(provider.ProgIODefinitions.Pins[dr.RecordNumber - 1].Name);
                            }
                        }
                    }
                    
                    break;

                case "DigitalIOSignalType":
                    {
                        // Add a blank row so the signaltype can be cleared
                        comboItems.Add(String.Empty);

                        // An output driven by a function key status action must be momentary or
                        // latching, so the blank row is dropped and those two replace it.
                        if ((entries[recordNumber].DSDBM_DIRECTION == Resources.Info_Output) && Common.ProgIOBase.IsFunctionKeyStatusAction(entries[recordNumber].DSDBM_ACTION))
                        {
                            comboItems.Clear();
                            comboItems.Add(Resources.Momentary);
                            comboItems.Add(Resources.Latching);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Hands the list to the ProgIOBase routine for the tap-in type, tap-out type or tap-in
        /// unmute field. It does not clear the list itself, so any clearing is left to that
        /// routine. Any other uiid leaves the list as it came.
        /// </summary>
        public static void GetProgIOAudio(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            switch (uiid)
            {
                case "TapInType":
                    Tiers.Common.ProgIOBase.GetProgIOAudioTapInTypeCombo(provider, recordNumber, comboItems);
                    break;

                case "TapOutType":
                    Tiers.Common.ProgIOBase.GetProgIOAudioTapOutTypeCombo(provider, recordNumber, comboItems);
                    break;

                case "TapInUnmuteCondition":
                    Tiers.Common.ProgIOBase.GetProgIOAudioTapInUnmuteCombo(provider, recordNumber, comboItems);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Lists the burst sequences of the selcall network used by the current channel for the
        /// burst type that matches uiid. A blank first row lets the choice be cleared. If the
        /// network is not found or is not a selcall network, only the blank row remains.
        /// </summary>
        public static void GetSelcallPreset(IProvider provider, string uiid, ComboItems comboItems)
        {
            int i = 0;
            int networkId = 0;
            string tmp = string.Empty;
            int currentSelcallformat = 0;
            int selCallSigSystemId = 0;
            // An unlisted uiid keeps this default, so it is treated as the repeater burst.
            FixedFormatBurstType burstType = FixedFormatBurstType.Repeater;
            int[] foundIndices = null;
            Types.Vector.VString items = null;

            comboItems.Clear();
            comboItems.Add(string.Empty);

            switch (uiid)
            {
                case "RepeaterBurstIndex_t9k":
                    burstType = FixedFormatBurstType.Repeater;
                    break;
                case "CallerIDBurstIndex_t9k":
                    burstType = FixedFormatBurstType.CallerId;
                    break;
                case "TXCallBurstIndex_t9k":
                    burstType = FixedFormatBurstType.TxCall;
                    break;
                case "StatusBurstIndex_t9k":
                    burstType = FixedFormatBurstType.Status;
                    break;
                case "RepeaterAccessToneIndex_t9k":
                    burstType = FixedFormatBurstType.RepeaterAccessTones;
                    break;
                case "Lead-In-ToneIndex_t9k":
                    burstType = FixedFormatBurstType.LeadInTones;
                    break;

            }

            // The current channel number is the record used to read that channel's network id.
            currentSelcallformat = provider.Field("CurrentChannelNr").ValueLong(1);
            networkId = provider.Field("ChannelNetworkId_t9k").ValueLong(currentSelcallformat);


            // Scans the records of item 21 for the record whose network id matches; i stays at
            // that record after the break.
            for (i = 1; i <= provider.Items[21].RecordCount; i++)
            {
                if (provider.Field("DSDBM_NETWORK_ID").ValueLong(i) == networkId)
                {
                    break;
                }
            }

            // When no record matches, i ends at RecordCount + 1 and the list keeps only the blank
            // row.
            if (i > provider.Items[21].RecordCount)
            {
                return;
            }

            if (provider.Field("21.SignallingType").ValueLong(i) == (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK)
            {
                selCallSigSystemId = provider.Field("21.NetworkSignallingID").ValueLong(i);

                items = new Types.Vector.VString();
                IDbItem item = provider.Items[30];
                // Record 1 of item 30 is skipped even if it matches. Of the others, only entries
                // whose burst type matches and whose UGBurstSeq is not empty are kept.
                if (item.FindMatchesLong("FixedFormatSigSystemID", selCallSigSystemId, ref foundIndices))
                {
                    items.Capacity = 200;
                    foreach (int recNo in foundIndices)
                    {
                        if (recNo != 1)
                        {
                            if (item.Fields["FixedFormatBurstType"].ValueLong(recNo) == (int)burstType)
                            {
                                tmp = item.Fields["UGBurstSeq"].ValueString(recNo);
                                if (!string.IsNullOrEmpty(tmp))
                                {
                                    items.Add(tmp);
                                }
                            }
                        }
                    }
                }

                // The kept sequences are appended after the blank row in the order their records
                // were found.
                if (items.Count != 0)
                {
                    for (i = 0; i <= items.Count - 1; i++)
                    {
                        comboItems.Add(items[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Offers status ids the current selcall format can carry that no ValueTracker record of
        /// item 1115 already holds.
        /// </summary>
        private static void GetAvailableStatusIDs(IProvider provider, string uiid, ComboItems comboItems)
        {
            int recNo = 0;
            int recNo1 = 0;
            string tmp = string.Empty;
            int maxNumOfStatusId = 0;
            int recordNr = 0;
            // The selcall number in record 1 of CurrentSelcallNumber picks the record of field
            // 29.DerivedRxFormat to read.
            string frameFormat = provider.Field("29.DerivedRxFormat").ValueString(provider.Field("CurrentSelcallNumber").ValueLong(1));
            int lowerLimitOfLoop = 0;
            int upperLimitOfLoop = 0;

            // The number of 'S' characters in the format sets the range: one gives ids up to 15,
            // two up to 99, and any other count gives -1.
            recordNr = XpaCore.CommonGlobals.CharCount(frameFormat, 'S');

            //The status info is stored in the DerivedTxFormat if DerivedRxFormat is not programmed with status (called in T9K 8100 mode).
            if (recordNr == 0)
            {
                recordNr = XpaCore.CommonGlobals.CharCount(provider.Field("29.DerivedTxFormat").ValueString(provider.Field("CurrentSelcallNumber").ValueLong(1)), 'S');
            }

            switch (recordNr)
            {
                case 1:
                    maxNumOfStatusId = 15;
                    break;
                case 2:
                    maxNumOfStatusId = 99;
                    break;
                default:
                    maxNumOfStatusId = -1;
                    break;
            }

            comboItems.Clear();
            // For CONTROLSTATUSVALUE (case-insensitive) the ids run from 0 to the maximum with no
            // blank row. For other fields a blank row comes first and the ids run from 1 to the
            // maximum plus one. Example: one 'S' gives 0..15 for the control field, and blank
            // followed by 1..16 for others.
            if (XpaCore.CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "CONTROLSTATUSVALUE"))
            {
                lowerLimitOfLoop = 0;
                upperLimitOfLoop = maxNumOfStatusId;
            }
            else
            {
                comboItems.Add(string.Empty);
                lowerLimitOfLoop = 1;
                upperLimitOfLoop = maxNumOfStatusId + 1;
            }

            // With a maximum of -1 both ranges are empty, so the control field ends up empty and
            // other fields keep only the blank row.
            for (recNo = lowerLimitOfLoop; recNo <= upperLimitOfLoop; recNo++)
            {
                tmp = Convert.ToString(recNo);
                comboItems.Add(tmp);
            }

            // Each value held by a ValueTracker record of item 1115 is removed by its text, so ids
            // in use are not offered.
            for (recNo1 = 1; recNo1 <= provider.Items[1115]["ValueTracker"].RecordCount; recNo1++)
            {
                tmp = Convert.ToString(provider.Field("1115.ValueTracker").ValueLong(recNo1));
                if (!string.IsNullOrEmpty(tmp))
                {
                    comboItems.Remove(Convert.ToString(tmp));
                }
            }
        }

        /// <summary>
        /// Lists the Type 99 tone frequencies of this record's table format that are not already
        /// used for this field of the record.
        /// </summary>
        private static void GetType99Tones(IProvider provider, string uiid, int recordNr, ComboItems comboItems)
        {
            // Record 0 or an unprogrammed table format returns before the list is cleared, so the
            // caller's "Undefined" entry is what the combo shows.
            if (recordNr == 0)
            {
                return;
            }

            pcapps_t99tableformat_t type = (pcapps_t99tableformat_t)provider.Field("37.T99TableFormat").ValueLong(recordNr);
            if (type == pcapps_t99tableformat_t.T99TableFormat_Unprogrammed)
            {
                return;
            }

            string fieldId = provider.Field(uiid).FieldId;
            string[] tones = Type99.GetToneFrequencyList(type);
            // The frequencies in use are looked up by the field id behind uiid, so the exclusion
            // follows the field being edited.
            List<string> frequenciesInUse = Type99.GetFrequenciesInUse(provider, recordNr, fieldId);

            //Not using the UIType RowCombo - this causes an infinite recursion on SetTemplate.

            comboItems.Clear();

            // Tones are added in the order of the format's frequency list, skipping each one found
            // in use by exact string match.
            foreach (string freq in tones)
            {
                if (!frequenciesInUse.Contains(freq))
                {
                    comboItems.Add(freq);
                }
            }
        }
    }
}
