/*
 * Keeps the conventional selector settings consistent. After data is read, it mirrors the stored
 * 16-way and 3-way assignments of one settings record into their virtual fields. It then adds a
 * 16-way selector record for any zone that lacks one and tells the user once if any were added.
 * The two validate methods check a new assignment through the delegate tier's validator and write
 * it to the current provider only when that check passes. The 3-way method also asks the user
 * before moving into or out of keypad lock, then updates the trunked 3-way assignments to match.
 */
using Garteno.DataSchema;
using System;
using System.Linq;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;

namespace Tiers.TxDmr
{
    public class ConventionalSelectors : SelectorsBase
    {
        public void PostReadProcessing(IProvider provider)
        {
            // Without the selector settings item there is nothing to mirror or repair, so
            // processing stops.
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_SELECTOR_SETTINGS))
            {
                return;
            }

            IDbItem portableSelectorSettings = provider.Items[(int)dsdbm_items_main.DSDBM_SELECTOR_SETTINGS];

            // The record mirrored is the one found by searching the type field for the value 0.
            int recordNumber = portableSelectorSettings.Fields["DSDBM_SELECTOR_SETTINGS_TYPE"].FindLong(0);

            //local copies of these fields
            portableSelectorSettings.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL"].set_ValueLong(recordNumber, portableSelectorSettings.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(recordNumber));
            portableSelectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL"].set_ValueLong(recordNumber, portableSelectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(recordNumber));

            Create16WayRecordsIfMissing(provider);
        }

        private void Create16WayRecordsIfMissing(IProvider provider)
        {
            var DSDBM_16_WAY_SELECTORS = provider.Torso().DSDBM_16_WAY_SELECTOR;

            // DSDB-11137
            bool createdMissing = false;

            foreach (DSDBM_ZONESRow zone in provider.Torso().DSDBM_ZONES)
            {
                // A zone counts as covered only by a 16-way record whose second pointer is the
                // zone's record number and whose record type is the portable channel setting. A
                // record with the right pointer but another type does not count.
                if (!DSDBM_16_WAY_SELECTORS.Any(r => r.DSDBM_16_WAY_POINTER_2 == zone.RecordNumber &&
                                                  r.DSDBM_16_WAY_RECORD_TYPE == iohp_portableSelectorSettings_t.ChannelSetting_16WaySelectorPortable))
                {
                    provider.Support().Selectors.ConstructSelectorForZone(provider, zone.RecordNumber, false);
                    createdMissing = true;
                }
            }

            // The flag means the user sees one notice after the loop, however many zones were
            // repaired.
            if (createdMissing)
            {
                provider.Messenger.Notify(global::TerminalSupportSoftwareResources.Properties.Resources._SelectorWereMissingPleaseReview,
                                          NotifyStyle.OK, global::TerminalSupportSoftwareResources.Properties.Resources.ConventionalMode);
            }
        }
        public bool ValidateAndPersist16WaySelector(ITier tier, ITier delegateTier, object newValue, int recordNumber)
        {
            if (!delegateTier.Validator.ValidatingByUIID("DSDBM_16WAY_SELECTOR_ASSIGNMENT", newValue, recordNumber))
            {
                return false;
            }

            // The value is written to the current provider's settings item. newValue must hold a
            // boxed int, because the cast fails for other types.
            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SELECTOR_SETTINGS].Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(recordNumber, (int)newValue);

            return true;
        }

        public bool ValidateConventional3WaySelector(ITier tier, ITier delegateTier, int newValue, int recordNumber)
        {
            string warningMessage = null;
            IDbItem portableSelectorSettings = tier.CurrentProvider
                                                   .Items[(int)dsdbm_items_main.DSDBM_SELECTOR_SETTINGS];

            if (!delegateTier.Validator.ValidatingByUIID("DSDBM_3WAY_SELECTOR_ASSIGNMENT", newValue, recordNumber))
            {
                return false;
            }

            // The current assignment is read from the record the caller passes.
            var currentAssignment = (iohp_portable3WayAssignment_t)portableSelectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(recordNumber);
            var selectedAssignment = (iohp_portable3WayAssignment_t)newValue;

            // On Cancel the method returns false before any write, so neither the trunked
            // assignments nor the 3-way field change. On OK the trunked 3-way assignments are set
            // to Virtual_NO_ACTION before the new value is stored.
            if (ChangingFromKeypadLockAction(currentAssignment, selectedAssignment))
            {
                warningMessage = string.Format(global::TerminalSupportSoftwareResources.Properties.Resources.ThisWillRemoveKeypadLockFromTrunked3WaySelector, Environment.NewLine);

                if (tier.Messenger.Notify(warningMessage, NotifyStyle.OK_CANCEL) == NotifyResult.CANCEL)
                {
                    return false;
                }
                tier.Support().TrunkedSelectors.Update3WayAssignmentTypes(tier.CurrentProvider, iohp_portable3WayAssignment_t.Virtual_NO_ACTION);
            }
            else if (ChangingToKeypadLockAction(currentAssignment, selectedAssignment))
            {
                // Moving into keypad lock forces the trunked 3-way assignments to
                // Virtual_KEYPAD_LOCK after the user confirms. A change that neither leaves nor
                // enters keypad lock shows no prompt.
                warningMessage = string.Format(global::TerminalSupportSoftwareResources.Properties.Resources.ThisWillForceTrunked3WaySelectorToKeypadLock, Environment.NewLine);

                if (tier.Messenger.Notify(warningMessage, NotifyStyle.OK_CANCEL) == NotifyResult.CANCEL)
                {
                    return false;
                }
                tier.Support().TrunkedSelectors.Update3WayAssignmentTypes(tier.CurrentProvider, iohp_portable3WayAssignment_t.Virtual_KEYPAD_LOCK);
            }

            portableSelectorSettings.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].set_ValueLong(recordNumber, newValue);
            return true;
        }
    }
}
