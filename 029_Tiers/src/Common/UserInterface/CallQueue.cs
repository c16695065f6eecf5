/*
 * Works out whether the call queue can be reached in conventional/P25 mode and in trunked mode,
 * either through the CallQueueOnOff function key or the SetCallQueue menu item. It writes the idle
 * display flags from that result, checks that both modes agree, and turns off auto-view fields.
 * The class holds no state; FunctionKeys, Menu and TrunkedNetworks are passed in on each call.
 */
using System;
using Garteno.DataSchema;
using Tiers.TxDmr;
using Types;
using Head = Garteno.DataSchema.Head;
using Properties = TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.UserInterface
{
    public class CallQueue
    {
        /// <summary>
        /// The conventional/P25 flag and the MPT flag are each set from their own mode's
        /// accessibility.
        /// </summary>
        public virtual void UpdateIdleDisplayCallQueueFlags(IProvider provider, FunctionKeys functionKeys, Menu menu)
        {
            Head.Head headSettings = provider.Head();
            UpdateIdleDisplayCallQueueFlag(headSettings.DSDBM_IDLE_DISPLAY_BEHAVIOUR.DSDBM_IDLE_DISPLAY_CALL_QUEUE, IsCallQueueAccessibleConventionalOrP25(provider, functionKeys, menu));
            UpdateIdleDisplayCallQueueFlag(headSettings.DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR.DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE, IsCallQueueAccessibleTrunked(provider, functionKeys, menu));
        }

        internal virtual bool IsCallQueueAccessibleConventionalOrP25(IProvider provider, FunctionKeys functionKeys, Menu menu)
        {
            return IsCallQueueAccessible(provider, functionKeys.IsFunctionAssignedToConventionalOrP25Key, menu.IsMenuItemEnabledInConventionalOrP25);
        }

        internal virtual bool IsCallQueueAccessibleTrunked(IProvider provider, FunctionKeys functionKeys, Menu menu)
        {
            return IsCallQueueAccessible(provider, functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey, menu.IsMenuItemEnabledInTrunked);
        }

        /// <summary>
        /// Uses the trunked rules only when a DMR or MPT network exists; otherwise it falls back to
        /// the conventional/P25 rules.
        /// </summary>
        internal virtual bool IsCallQueueAccessibleTrunked(IProvider provider, FunctionKeys functionKeys, Menu menu, TrunkedNetworks trunkedNetworks)
        {
            if (IsTrunkedModeUsed(provider, trunkedNetworks))
                return IsCallQueueAccessibleTrunked(provider, functionKeys, menu);
            return IsCallQueueAccessibleConventionalOrP25(provider, functionKeys, menu);
        }

        private bool IsCallQueueAccessible(IProvider provider, Func<IProvider, pcapps_functionKey_t, bool> isFunctionKeyAssigned, Func<IProvider, uichwm_menuActionId_t, bool> isMenuAssigned)
        {
            // Either route is enough: an assigned key or an enabled menu item makes the queue
            // accessible.
            return isFunctionKeyAssigned(provider, pcapps_functionKey_t.CallQueueOnOff) || isMenuAssigned(provider, uichwm_menuActionId_t.SetCallQueue);
        }

        private void UpdateIdleDisplayCallQueueFlag(IDbField idleField, bool isCallQueueAccessible)
        {
            // Stores the inverse of accessibility in record 1, so accessible true becomes !true =
            // false before ToEnable converts it.
            idleField.set_ValueLong(1, (int)(!isCallQueueAccessible).ToEnable());
        }

        internal virtual bool IsTrunkedModeUsed(IProvider provider, TrunkedNetworks trunkedNetworks)
        {
            return trunkedNetworks.DmrNetworkExists(provider) || trunkedNetworks.MPTNetworkExists(provider);
        }

        public virtual bool FinalValidateCallQueueStates(IProvider provider, FunctionKeys functionKeys, Menu menu, TrunkedNetworks trunkedNetworks)
        {
            // When no trunked network exists, both sides use the conventional rules and always
            // match, so no prompt appears; when they differ, the user can proceed only by choosing
            // Ok.
            return (IsCallQueueAccessibleConventionalOrP25(provider, functionKeys, menu) == IsCallQueueAccessibleTrunked(provider, functionKeys, menu, trunkedNetworks))
                || provider.Messenger.Notify(Properties.Resources.CallQueueAccessInconsistentAcrossModes, NotifyStyle.OkCancel) == NotifyResult.Ok;
        }

        public virtual void BackwardsCompatibilitySetCallQueueAutoView(IProvider destProvider)
        {
            // The conventional auto view is forced Off in record 1 unconditionally, while the MPT
            // auto view is cleared in every record, but only if that item exists.
            destProvider.Items[(int)dsdbm_items_main.CALL_OPTIONS]["DSDBM_CALL_QUEUING_AUTO_VIEW"].set_ValueLong(1, (int)dsdbm_enable_t.Off);

            if (destProvider.Items.Exists((int)dsdbm_items_main.MPT_CALL_OPTIONS))
            {
                IDbItem mptcallOptions = destProvider.Items[(int)dsdbm_items_main.MPT_CALL_OPTIONS];
                foreach (int recordNumber in mptcallOptions.RecordNumbers)
                {
                    mptcallOptions["DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.Off);
                }
            }
        }

        public virtual bool IsConventionalCallQueueEnabled(IProvider provider)
        {
            // Any call queuing value other than NOT_SUPPORTED counts as enabled.
            return provider.Torso().DSDBM_CALL_OPTIONS[1].DSDBM_CALL_QUEUING != dsdbm_callQueue_t.NOT_SUPPORTED;
        }

        public virtual bool IsMptCallQueueEnabled(IProvider provider, int recordNumber)
        {
            // Same rule as the conventional check, applied to the given MPT call options record.
            return provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_CALL_QUEUING != dsdbm_callQueue_t.NOT_SUPPORTED;
        }
    }
}
