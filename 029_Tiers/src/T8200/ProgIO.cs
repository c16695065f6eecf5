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
