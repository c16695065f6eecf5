/*
 * Adds TX DMR behaviour to the T8200 programmable IO handling. One method replaces every "play
 * message bank" action in the THSD input activation, input deactivation and output action fields
 * with "disabled", and notifies the user once if anything changed. A virtual
 * backwards-compatibility check passes only when none of four user status change actions is set
 * for TX dual mode.
 */
using System.Linq;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Tiers;
using Tiers.Common;
using Types;
using Types.Vector;
using Tiers.T8200;
using Garteno.Utilities;

namespace Tiers.TxDmr
{
    public class ProgrammableIO : Tiers.T8200.ProgIO
    {
        public void ResetThsdActions(Types.IProvider provider)
        {
            IDbItem inputItem = provider.Items[(int)IDs.DB_055_THSD_Input_Actions];
            IDbItem outputItem = provider.Items[(int)IDs.DB_056_THSD_Output_Actions];
            bool isDirty = ClearAction(inputItem.Fields["DigitalIOInputActivationAction"], (int)DsTypes.TxMmi011InputAction.PlayMessageBank, (int)DsTypes.TxMmi011InputAction.Disabled);
            // The calls stay separate from the |= so every field is cleared, even after an earlier
            // field has already reported a change.
            isDirty |= ClearAction(inputItem.Fields["DigitalIOInputDeactivationAction"], (int)DsTypes.TxMmi011InputAction.PlayMessageBank, (int)DsTypes.TxMmi011InputAction.Disabled);
            isDirty |= ClearAction(outputItem.Fields["DigitalIOOutputAction"], (int)DsTypes.TxMmi011OutputAction.PlayMessageBank, (int)DsTypes.TxMmi011OutputAction.Disabled);

            if (isDirty)
            {
                provider.Messenger.Notify(Resources.ThsdProgrammableIoActionsHaveBeenReset, NotifyStyle.Information);
            }
        }

        /// <summary>
        /// Overwrites each record whose value equals actionToFind and reports whether it changed at
        /// least one.
        /// </summary>
        private bool ClearAction(Types.IDbField field, int actionToFind, int actionToReplace)
        {
            bool isDirty = false;
            foreach (var recordNumber in field.RecordNumbers.Where(record => field.get_ValueLong(record) == actionToFind))
            {
                isDirty = true;
                field.set_ValueLong(recordNumber, actionToReplace);
            }

            return isDirty;
        }

        public virtual bool BackwardsCompatibilityEnsureUserStatusNotSet(Types.ITier tier)
        {
            // All stops at the first action still found set, so the remaining actions are not
            // checked.
            return new uiprio_inputTriggeredActions_t[]
            {
                uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_USER_STATUS_CHANGE_RESTRICTED,
                uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_USER_STATUS_CHANGE_A,
                uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_USER_STATUS_CHANGE_B,
                uiprio_inputTriggeredActions_t.uiprio_inputTriggeredActions_USER_STATUS_CHANGE_C
            }
            .All(a => TierSupportHelpers.Support(tier).BackwardsCompatibility.ValidateProgIOActionNotSet(
                        tier.CurrentProvider,
                        rdclcm_uiOpMode_t.rdclcm_uiOpMode_TXDUAL,
                        a));
        }
    }
}
