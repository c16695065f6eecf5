using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    public class ProgIO : ProgIOBase
    {
        // Members still to write from the tier files that call them (see the issue 5 report).
        /// <summary>
        /// Offers the tap-out unmute conditions for an audio tap line.
        /// </summary>
        public void GetTapOutUnmute(ITier tier, int recordNumber, ComboItems comboItems)
        {
            GetProgIOAudioTapOutUnmuteCombo(tier.CurrentProvider, recordNumber, comboItems);
        }

        /// <summary>
        /// Assigning a pin to RTS or CTS flow control uses the same pin rules as the older tier
        /// (the pin must be free; the old flow control pin is cleared), then the delegate's rules.
        /// </summary>
        public bool ValidateCTSRTS(ITier tier, ITier delegateTier, object value, string uiid, int recordNumber)
        {
            return T8100.ProgIOVal.ValidateCTSRTS(tier, uiid, Convert.ToByte(value), recordNumber) &&
                   delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>The BCD event table.</summary>
        private const int BcdEventItem = 70;

        /// <summary>
        /// A BCD row's channel belongs to its zone, so a new zone clears the channel.
        /// </summary>
        public void OnBcdZoneChanged(ITier tier, int recordNumber)
        {
            tier.CurrentProvider.Items[BcdEventItem].Fields["DSDBM_BCD_CHANNEL"].ResetToDefault(recordNumber);
        }

        /// <summary>
        /// A BCD row points either at a channel (zone and channel) or at a status; after the index
        /// type changes, the settings of the other kind are cleared.
        /// </summary>
        public void BcdIndexValidated(ITier tier, int recordNumber)
        {
            IDbItem bcdItem = tier.CurrentProvider.Items[BcdEventItem];
            if (bcdItem.Fields["DSDBM_BCD_INDEX_TYPE"].get_ValueLong(recordNumber) == (int)uiprio_bcdIndexType_t.BCD_CIB_RECORD)
            {
                bcdItem.Fields["DSDBM_BCD_STATUS"].ResetToDefault(recordNumber);
            }
            else
            {
                bcdItem.Fields["DSDBM_BCD_ZONE"].ResetToDefault(recordNumber);
                bcdItem.Fields["DSDBM_BCD_CHANNEL"].ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// Offers the actions a digital IO line (item 1108) can take: "no action" first, then the
        /// input-triggered actions for an input line or the output events for an output line.
        /// </summary>
        public void GetDigitalProgIOAction(ITier tier, int recordNumber, ComboItems comboItems)
        {
            IProvider provider = tier.CurrentProvider;
            ProgrammableIODefinitions pinDefs = provider.ProgIODefinitions;
            string direction = provider.get_Field("1108.Direction").get_ValueString(recordNumber);

            comboItems.Clear();
            comboItems.Add(Resources.NoAction);

            if (direction == Resources.Input)
            {
                for (int i = 0; i < pinDefs.InputCount; i++)
                {
                    comboItems.Add(pinDefs.GetInputName(i));
                }
            }
            else if (direction == Resources.Output)
            {
                for (int i = 0; i < pinDefs.OutputCount; i++)
                {
                    comboItems.Add(pinDefs.GetOutputName(i));
                }
            }
        }

        /// <summary>
        /// A digital IO line can be given only an action the tier's programmable IO definitions
        /// know; a tier adds its own rules and then asks this one.
        /// </summary>
        public virtual bool ValidateAction(ITier tier, ITier delegateTier, int recordNumber, string value)
        {
            var definitions = tier.CurrentProvider.ProgIODefinitions;
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            // An unknown name gives id 0 as well, so the name is checked against the id's own.
            byte id = (byte)definitions.GetDigitalIOActionId(value);
            if (value.Trim() == (definitions.GetDigitalIOActionName(id, true) ?? string.Empty).Trim() ||
                value.Trim() == (definitions.GetDigitalIOActionName(id, false) ?? string.Empty).Trim())
            {
                return true;
            }

            tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning,
                                  value, tier.Messenger.GetFieldLabel("DigitalIOAction"));
            return false;
        }
    }
}
