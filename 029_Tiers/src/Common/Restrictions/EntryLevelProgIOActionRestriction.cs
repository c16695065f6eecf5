/*
 * Lists the programmable I/O actions that an entry-level tier may select. It takes every input
 * action name and every output action name except the first, then drops the display names of scan,
 * change-zone, monitor and talk-permit input actions and of the three emergency output triggers.
 * Matching is by string, so an action is excluded only when GetDigitalIOActionName gives the same
 * text as the input or output name lists.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.Restrictions
{
    public class EntryLevelProgIOActionRestriction : ValueRestriction
    {
        /// <summary>
        /// Each entry is cast to byte and turned into its display name before it is compared with
        /// the name lists.
        /// </summary>
        private static IEnumerable<uiprio_inputTriggeredActions_t> _invalidInputActions = new[]
        {
            uiprio_inputTriggeredActions_t._DISABLE_SCAN,
            uiprio_inputTriggeredActions_t._ENABLE_SCAN,
            uiprio_inputTriggeredActions_t._TOGGLE_SCAN,
            uiprio_inputTriggeredActions_t._DISABLE_CHANGE_ZONE,
            uiprio_inputTriggeredActions_t._ENABLE_CHANGE_ZONE,
            uiprio_inputTriggeredActions_t._TOGGLE_CHANGE_ZONE,
            uiprio_inputTriggeredActions_t._DISABLE_MONITOR,
            uiprio_inputTriggeredActions_t._ENABLE_MONITOR,
            uiprio_inputTriggeredActions_t._TOGGLE_MONITOR,
            uiprio_inputTriggeredActions_t._DISABLE_TALKPERMIT,
            uiprio_inputTriggeredActions_t._ENABLE_TALKPERMIT,
            uiprio_inputTriggeredActions_t._TOGGLE_TALKPERMIT,
        };

        private static IEnumerable<uiprio_outputTriggerEvents_t> _invalidOutputActions = new[]
        {
            uiprio_outputTriggerEvents_t._EMERGENCY_RX,
            uiprio_outputTriggerEvents_t._EMERGENCY_START,
            uiprio_outputTriggerEvents_t._EMERGENCY_END
        };

        public EntryLevelProgIOActionRestriction()
            : base("DigitalIOAction", Resources.FormName_usrctlProgIO, null)
        {
            // The field and record number are ignored, so every record of the field gets the same
            // list from the provider's definitions.
            GetValidValuesFunc = (provider,  field, recordNumber) => ValidValues(provider).Cast<object>();
        }

        private IEnumerable<string> ValidValues(IProvider provider)
        {
            ProgrammableIODefinitions progIODefs = provider.ProgIODefinitions;
            string[] inputActions = Enumerable.Range(0, progIODefs.InputCount).Select(i => progIODefs.GetInputName(i)).ToArray();
            string[] outputActions = Enumerable.Range(0, progIODefs.OutputCount).Select(i => progIODefs.GetOutputName(i)).ToArray();

            // The flag passed is true for the input enum here and false for the output enum below,
            // so each enum is named on its own side.
            var invalidInputValueFormats = _invalidInputActions.Select(a => progIODefs.GetDigitalIOActionName((byte)a, true));
            var invalidOutputValueFormats = _invalidOutputActions.Select(a => progIODefs.GetDigitalIOActionName((byte)a, false));

            var validOutputActions = outputActions.Skip(1);  // remove _NONE from list
            // Except works as a set operation, so a name present in both the input and output
            // lists appears only once in the result.
            return inputActions.Concat(validOutputActions).Except(invalidInputValueFormats.Concat(invalidOutputValueFormats)).ToArray();
        }
    }
}
