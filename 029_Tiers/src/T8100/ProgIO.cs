/*
 * Copies programmable digital I/O settings between a per-pin editing table, the label item with
 * one record per pin, and the radio's database. GetDigitalIOPinNames sizes that table to the pin
 * count in provider.ProgIODefinitions and fills each record's default pin name. GetDigitalIO reads
 * the torso's DSDBM_PROG_DIG_IO and DSDBM_PROG_DIG_OUT rows into those records, turning ids into
 * display strings, and records which lines carry the RTS and CTS control actions. SetDigitalIO
 * goes the other way: it walks the pins in order, packs them into the PioDigitalIO and
 * PioCfgDigitalIO items with separate running slot counters, then rebuilds a reverse lookup from
 * BCD input actions to pin ids.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using Tiers.Common;
using Tiers.T8100;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    /// Class for Programmable I/O-related methods.
    /// </summary>
    internal static class ProgIO
    {
        /// <summary>
        /// Initialise Digital IO pin names
        /// </summary>
        /// <param name="provider"></param>
        public static void GetDigitalIOPinNames(IProvider provider)
        {
            IDbItem item = provider.Items[(int)ExtendedItems.enum_ProgrammableIO_enum_Label];
            int itemCount = 0;
            // Records are added or removed one at a time until there is exactly one record for
            // each pin. The guard below ends the loop if it runs too long.
            while (item.RecordCount != provider.ProgIODefinitions.Pins.Count)
            {
                // With too many records the first record is removed; with too few one is appended
                // at the end, so each pass moves the count one step toward the pin count.
                if (item.RecordCount > provider.ProgIODefinitions.Pins.Count)
                {
                    item.DeleteRecord(1);
                }
                else
                {
                    item.AddRecord();
                }
                itemCount++;

                // Prevent application freeze
                if (itemCount > 255)
                {
                    throw new IndexOutOfRangeException("Preventing application freeze...");
                }
            }

            ////Populate the labels with the default names
            IDbField pin = item.Fields["Pin"];
            // The defaults are passed as one pipe-joined string of the pin names in definition
            // order, so pin 1's name becomes record 1's default, pin 2's record 2's, and so on.
            pin.SetRecordDefaults(string.Empty, string.Join("|", provider.ProgIODefinitions.Pins.Select(p => p.Name)));

            for (int record = 1; record <= provider.ProgIODefinitions.Pins.Count; record++)
            {
                /// <summary>
                /// Every record's Pin value is set from its default, so a stale name left after
                /// resizing is replaced.
                /// </summary>
                pin.ResetToDefault(record);
            }
        }

        /// <summary>
        /// WELVELIA Radio Programmable IO
        /// </summary>
        /// <param name="provider"></param>
        public static void GetDigitalIO(IProvider provider)
        {
            // Tab - Digital IO
            IDbItem item = provider.Items[(int)ExtendedItems.enum_ProgrammableIO_enum_Label];
            DSDBM_PROG_DIG_IO digitalIO = provider.Torso().DSDBM_PROG_DIG_IO;
            DSDBM_PROG_DIG_OUT digitalOutput = provider.Torso().DSDBM_PROG_DIG_OUT;

            // Tab - WELVELIA IP Setting, now gettings RTS and CTS control pins
            IDbItem welveliaIP = provider.Items[(int)ExtendedItems.enum_TYTIPSettings];
            ProgrammableIODefinitions welveliaProgIO = provider.ProgIODefinitions;

            // Get digital input
            foreach (DSDBM_PROG_DIG_IORow iORow in digitalIO)
            {
                // A line id of zero means the row describes no pin and is skipped.
                if (iORow.DSDBM_GPIO_SYS_LINE_ID != 0)
                {
                    int record = iORow.DSDBM_GPIO_SYS_LINE_ID.ToRecordNumber();
                    iogpio_assignation_t direction = iORow.DSDBM_GPIO_DIRECTION;

                    // Only assigned pins get a MirroredTo value; a stored zero is shown as an
                    // empty string rather than a pin name.
                    if (direction != iogpio_assignation_t.NOT_ASSIGNED)
                    {
                        if (iORow.DSDBM_GPIO_MIRRORED_TO == 0)
                        {
                            item.Fields["MirroredTo"].set_ValueString(record, string.Empty);
                        }
                        else
                        {
                            item.Fields["MirroredTo"].set_ValueString(record, welveliaProgIO.GetDigitalIOPinName(Convert.ToByte(iORow.DSDBM_GPIO_MIRRORED_TO)));
                        }
                    }

                    // The name is looked up once here and used by both the input and output
                    // branches; when it is empty those branches show Low instead.
                    string PVAactiveState = ProgIOBase.GetDigitalIOActiveStateName(iORow.DSDBM_GPIO_ACTIVE_STATE);

                    // If IO is assigned as Input
                    if (direction == iogpio_assignation_t.INPUT)
                    {
                        string label = iORow.DSDBM_GPIO_LABEL;
                        // An empty label from the row falls back to the record's default pin name,
                        // which matches SetDigitalIO storing default labels as empty.
                        string defVal = item.Fields["Label"].get_DefaultRecordValue(record);

                        if (!string.IsNullOrEmpty(label))
                        {
                            defVal = label;
                        }

                        item.Fields["Label"].set_ValueString(record, defVal);
                        item.Fields["Direction"].set_ValueString(record, Resources.Info_Input);

                        item.Fields["ActiveState"].set_ValueString(record, string.IsNullOrEmpty(PVAactiveState) ? Resources.Low : PVAactiveState);

                        item.Fields["Action"].set_ValueString(record, welveliaProgIO.GetDigitalIOActionName(Convert.ToByte(iORow.DSDBM_GPIO_ACTION_ON_ACTIVATED), true));

                        // A debounce time of zero is shown as an empty field; SetDigitalIO turns
                        // an empty field back into zero.
                        if (iORow.DSDBM_GPIO_DEBOUNCE_TIME == 0)
                        {
                            item.Fields["DebounceTime"].set_ValueString(record, string.Empty);
                        }
                        else
                        {
                            item.Fields["DebounceTime"].set_ValueString(record, Convert.ToString(iORow.DSDBM_GPIO_DEBOUNCE_TIME));
                        }

                        // The input action is compared with the id of the RTS_CONTROL action; a
                        // match records this row's line id as the RTS pin.
                        if ((int)iORow.DSDBM_GPIO_ACTION_ON_ACTIVATED == welveliaProgIO.GetDigitalIOActionIdByKey("RTS_CONTROL", true))
                        {
                            // The IP settings item gets a record before the IOPRTS field's record
                            // 1 is written.
                            if (welveliaIP.RecordCount == 0)
                            {
                                welveliaIP.AddRecord();
                            }
                            provider.get_Field("IOPRTS").set_ValueLong(1, (int)iORow.DSDBM_GPIO_SYS_LINE_ID);
                        }
                    }
                    // If IO is assigned as Output
                    else if (direction == iogpio_assignation_t.OUTPUT)
                    {
                        // Get active state
                        item.Fields["ActiveState"].set_ValueString(record, string.IsNullOrEmpty(PVAactiveState) ? Resources.Low : PVAactiveState);
                    }
                }
            }

            // Get digital output
            foreach (DSDBM_PROG_DIG_OUTRow oORow in digitalOutput)
            {
                // Output rows are applied after every input row, so for the same record they
                // overwrite Direction, Label and Action set by the input pass.
                if (oORow.DSDBM_GPO_LINE_ID != 0)
                {
                    int record = oORow.DSDBM_GPO_LINE_ID.ToRecordNumber();
                    item.Fields["Direction"].set_ValueString(record, Resources.Info_Output);

                    // Get Label
                    string defVal = item.Fields["Label"].get_DefaultRecordValue(record);
                    string label = oORow.DSDBM_GPO_LABEL;

                    if (!string.IsNullOrEmpty(label))
                    {
                        defVal = label;
                    }

                    item.Fields["Label"].set_ValueString(record, defVal);

                    // Get Action
                    uiprio_outputTriggerEvents_t outputTriggerAction = oORow.DSDBM_GPO_EVENT_ID;

                    // Get geo-fencing action adjusted for online or offline
                    if (outputTriggerAction.IsGeoFencingOutputAction())
                    {
                        outputTriggerAction = uiprio_outputTriggerEvents_t.ui_io_out_evt_enter_geo_fence;
                    }

                    string action = welveliaProgIO.GetDigitalIOActionName(Convert.ToByte(outputTriggerAction), false);
                    item.Fields["Action"].set_ValueString(record, action);

                    // When no action name is found for the id, the record shows No Action with a
                    // Low active state instead of a blank.
                    if (string.IsNullOrEmpty(action))
                    {
                        item.Fields["Action"].set_ValueString(record, Resources.Info_NoAction);
                        item.Fields["ActiveState"].set_ValueString(record, Resources.Low);
                    }

                    // Latching rows show Latching, non-latching rows with a function-key status
                    // action show Momentary, and all others show no signal type.
                    if (oORow.DSDBM_GPO_SIG_TYPE == uiprio_outputBehaviour_t.LATCHING)
                    {
                        item.Fields["SignalType"].set_ValueString(record, Resources.Latching);
                    }
                    else if (ProgIOBase.IsFunctionKeyStatusAction(action))
                    {
                        item.Fields["SignalType"].set_ValueString(record, Resources.Momentary);
                    }
                    else
                    {
                        item.Fields["SignalType"].set_ValueString(record, string.Empty);
                    }

                    // The comparison uses the row's stored event id, not the geo-fence-adjusted
                    // value shown above.
                    if ((int)oORow.DSDBM_GPO_EVENT_ID == welveliaProgIO.GetDigitalIOActionIdByKey("CTS_CONTROL", false))
                    {
                        if (welveliaIP.RecordCount == 0)
                        {
                            welveliaIP.AddRecord();
                        }
                        provider.get_Field("IOPCTS").set_ValueLong(1, (int)oORow.DSDBM_GPO_LINE_ID);
                    }
                }
            }
        }

        /// <summary>
        /// WELVELIA Radio Programmable IO
        /// </summary>
        /// <param name="provider"></param>
        public static void SetDigitalIO(IProvider provider)
        {
            // Tab - Digital IO
            IDbItem item = provider.Items[(int)ExtendedItems.enum_ProgrammableIO_enum_Label];
            IDbItem pioDigitalIO = provider.Items[(int)ExtendedItems.enum_PioDigitalIO];
            IDbItem pioCfgDigIO = provider.Items[(int)ExtendedItems.enum_PioCfgDigitalIO];
            IDbItem digitalIORev = provider.Items[(int)ExtendedItems.enum_ProgIOReverseLookup];
            ProgrammableIODefinitions progIODef = provider.ProgIODefinitions;

            // Input and output slots are numbered separately; i holds whichever slot the current
            // step writes.
            int i = 0, ii = 0, n = 0, input = 0, output = 0;

            // Clear DSDBM_PROG_DIG_OUT records
            pioCfgDigIO.EmptyItem(true);

            // The output item is emptied and refilled to its maximum record count so every output
            // slot exists before it is written by index.
            while (pioCfgDigIO.RecordCount < pioCfgDigIO.MaxRecords)
            {
                pioCfgDigIO.AddRecord();
            }

            output = 0;

            // Pin number
            for (ii = 1; ii <= progIODef.Pins.Count; ii++)
            {
                // Check for Input/Output
                if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Input || item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Output)
                {
                    // Pins set to Input or Output each take the next input slot, so input slot
                    // numbers follow pin order for these pins.
                    input++;

                    i = input;

                    pioDigitalIO.Fields["DigitalIOInputPinID"].set_ValueLong(i, progIODef.GetDigitalIOPinId(item.Fields["Pin"].get_ValueString(ii)));

                    // Get Digital IO Input Labels
                    string label = item.Fields["Label"].get_ValueString(ii);
                    // A label is stored only when it differs from the pin's default name, or on
                    // P25 tiers when it is non-empty; otherwise an empty string is stored.
                    if (label != item.Fields["Label"].get_DefaultRecordValue(ii) ||
                        TierTypeProperties.IsP25(provider) && !string.IsNullOrEmpty(label))
                    {
                        pioDigitalIO.Fields["DigitalIOInputLabel"].set_ValueString(i, label);
                    }
                    else
                    {
                        pioDigitalIO.Fields["DigitalIOInputLabel"].set_ValueString(i, string.Empty);
                    }

                    // Get all PIN assignments that are Input
                    if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Input)
                    {
                        pioDigitalIO.Fields["DigitalIOInputDirection"].set_ValueLong(i, (int)iogpio_assignation_t.INPUT);
                    }
                    else
                    {
                        pioDigitalIO.Fields["DigitalIOInputDirection"].set_ValueLong(i, (int)iogpio_assignation_t.OUTPUT);
                    }

                    // The MirroredTo pin name is converted back to its pin id.
                    pioDigitalIO.Fields["DigitalIOInputMirroredTo"].set_ValueLong(i, progIODef.GetDigitalIOPinId(item.Fields["MirroredTo"].get_ValueString(ii)));

                    // Active State
                    if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Input)
                    {
                        pioDigitalIO.Fields["DigitalIOInputActiveState"].set_ValueLong(i, ProgIOBase.GetDigitalIOActiveStateId(item.Fields["ActiveState"].get_ValueString(ii)));

                        pioDigitalIO.Fields["DigitalIOInputActivationAction"].set_ValueLong(i, progIODef.GetDigitalIOActionId(item.Fields["Action"].get_ValueString(ii)));

                        // The deactivation action is derived from the same Action text as the
                        // activation action.
                        pioDigitalIO.Fields["DigitalIOInputDeactivationAction"].set_ValueLong(i, progIODef.GetDigitalIODeactivationActionId(item.Fields["Action"].get_ValueString(ii)));

                        if (string.IsNullOrEmpty(item.Fields["DebounceTime"].get_ValueString(ii)))
                        {
                            pioDigitalIO.Fields["DigitalIOInputDebounceTime"].set_ValueLong(i, 0);
                        }
                        else
                        {
                            // A non-empty debounce text is parsed as an integer; Convert.ToInt32
                            // throws a FormatException on non-numeric text.
                            pioDigitalIO.Fields["DigitalIOInputDebounceTime"].set_ValueLong(i, Convert.ToInt32(item.Fields["DebounceTime"].get_ValueString(ii)));
                        }
                    }
                    else if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Output)
                    {
                        // Output pins in the input table carry only their active state; no actions
                        // or debounce time are written for them.
                        pioDigitalIO.Fields["DigitalIOInputActiveState"].set_ValueLong(i, ProgIOBase.GetDigitalIOActiveStateId(item.Fields["ActiveState"].get_ValueString(ii)));
                    }
                }

                // Check for Output
                if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Output)
                {
                    // Only Output pins and other pins flagged as output-capable take output slots.
                    // For example, pins A Input, B Output and C unassigned but output-capable give
                    // input slots 1, 2 and 3, and output slots 1 for B and 2 for C.
                    output++;

                    i = output;

                    int outputAction = progIODef.GetDigitalIOActionId(item.Fields["Action"].get_ValueString(ii));

                    // We need to handle the range of Geo-Fencing outputs.
                    if (outputAction == (int)uiprio_outputTriggerEvents_t.ui_io_out_evt_enter_geo_fence)
                    {
                        // Geo-fencing actions form a consecutive range, and the slot number picks
                        // the member. For example, the third output slot with the enter-geo-fence
                        // action stores that id plus 2.
                        outputAction += output - 1;
                    }

                    pioCfgDigIO.Fields["DigitalIOOutputAction"].set_ValueLong(i, outputAction);

                    // Get Digital IO Output Labels
                    string label = item.Fields["Label"].get_ValueString(ii);
                    // Uses the same label rule as the input table above.
                    if (label != item.Fields["Label"].get_DefaultRecordValue(ii) ||
                        TierTypeProperties.IsP25(provider) && !string.IsNullOrEmpty(label))
                    {
                        pioCfgDigIO.Fields["DigitalIOOutputLabel"].set_ValueString(i, label);
                    }
                    else
                    {
                        pioCfgDigIO.Fields["DigitalIOOutputLabel"].set_ValueString(i, string.Empty);
                    }

                    pioCfgDigIO.Fields["DigitalIOOutputPinID"].set_ValueLong(i, progIODef.GetDigitalIOPinId(item.Fields["Pin"].get_ValueString(ii)));

                    // Latching text stores LATCHING; any other signal type, including Momentary or
                    // blank, stores WINK.
                    if (item.Fields["SignalType"].get_ValueString(ii) == Resources.Latching)
                    {
                        pioCfgDigIO.Fields["DigitalIOOutputSignalType"].set_ValueLong(i, (int)uiprio_outputBehaviour_t.LATCHING);
                    }
                    else
                    {
                        pioCfgDigIO.Fields["DigitalIOOutputSignalType"].set_ValueLong(i, (int)uiprio_outputBehaviour_t.WINK);
                    }
                }
                else
                {
                    // Pins is zero-based while ii counts records from one. An output-capable pin
                    // that is not set to Output still takes an output slot with an undefined
                    // action, so these slots stay aligned with the output-capable pins.
                    if (progIODef.Pins[ii - 1].OutputPin)
                    {
                        output++;

                        i = output;

                        pioCfgDigIO.Fields["DigitalIOOutputAction"].set_ValueLong(i, (int)uiprio_outputTriggerEvents_t.ui_io_out_evt_undefined);
                    }
                }

                // If pin not assigned
                if (string.IsNullOrEmpty(item.Fields["Direction"].get_ValueString(ii)))
                {
                    // An unassigned pin still takes an input slot, filled with not-assigned and
                    // none values so that the slot does not keep data from elsewhere.
                    input++;

                    i = input;

                    pioDigitalIO.Fields["DigitalIOInputPinID"].set_ValueLong(i, progIODef.GetDigitalIOPinId(item.Fields["Pin"].get_ValueString(ii)));
                    pioDigitalIO.Fields["DigitalIOInputLabel"].set_ValueString(i, string.Empty);
                    pioDigitalIO.Fields["DigitalIOInputDirection"].set_ValueLong(i, (int)iogpio_assignation_t.NOT_ASSIGNED);
                    pioDigitalIO.Fields["DigitalIOInputActiveState"].set_ValueLong(i, (int)gpio_activation_t.NOT_ASSIGNED);
                    pioDigitalIO.Fields["DigitalIOInputActivationAction"].set_ValueLong(i, (int)uiprio_inputTriggerEvents_t.ui_io_in_evt_undefined);
                    pioDigitalIO.Fields["DigitalIOInputDeactivationAction"].set_ValueLong(i, (int)uiprio_inputTriggerEvents_t.ui_io_in_evt_undefined);
                    pioDigitalIO.Fields["DigitalIOInputDebounceTime"].set_ValueLong(i, (int)gpio_debounce_t.NONE);
                    pioDigitalIO.Fields["DigitalIOInputMirroredTo"].set_ValueLong(i, (int)pio_list_gpio_e.GPIO_None);
                }
            }

            // Clear DSDBM_PROG_DIG_IN records
            digitalIORev.EmptyItem(true);

            // The reverse lookup is emptied and refilled to its maximum record count before any
            // entry is written by index.
            while (digitalIORev.RecordCount < digitalIORev.MaxRecords)
            {
                digitalIORev.AddRecord();
            }

            // Get Reverse BCD Lookup
            for (n = 0; n <= 4; n++)
            {
                // The five BCD inputs are taken as consecutive action ids after BCD_INPUT_0; for
                // example, n = 3 looks for that id plus 3.
                int digIoAssign = progIODef.GetDigitalIOActionIdByKey("BCD_INPUT_0", true) + n;
                for (ii = 1; ii <= progIODef.Pins.Count; ii++)
                {
                    // Get digital pins that are assigned as input
                    if (item.Fields["Direction"].get_ValueString(ii) == Resources.Info_Input &&
                        (progIODef.GetDigitalIOActionId(item.Fields["Action"].get_ValueString(ii)) == digIoAssign))
                    {
                        // Entry n + 1 receives the id of a pin whose input action is BCD input n.
                        // If several pins share that action, the last pin in order wins, and an
                        // unmatched entry keeps the value its new record started with.
                        digitalIORev.Fields["ReverseBCDLookup"].set_ValueLong(n + 1, (int)progIODef.Pins[ii - 1].Id);
                    }
                }
            }
        }
    }
}
