#region Using Directives

using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Types;

#endregion

namespace Tiers.T8200
{
    /// <summary>
    /// Point to point protocol (PPP) takes care of validations for PPP items.
    /// </summary>
    public class PointToPointProtocol
    {
        /// <summary>
        /// Maps the PPP IP address for an MPT terminal to the database.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public void MapPppIpAddressToDatabase(ITier tier)
        {
            // The PPP address is stored in the TCP/IP item, while the MDT address is held in the
            // PPP rows.
            tier.Support().IPAddressUtil.MapToRaw(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TCP_IP], "DSDBM_NETWORK_PPP_IP_ADDRESS");
        }

        /// <summary>
        /// Maps the PPP IP address from the database.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public void MapPppIpAddressFromDatabase(ITier tier)
        {
            tier.Support().IPAddressUtil.MapFromRaw(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TCP_IP], "DSDBM_NETWORK_PPP_IP_ADDRESS");
        }

        /// <summary>
        /// Maps the MDT IP address for an MPT terminal to the database.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public void MapMdtIpAddressToDatabase(ITier tier)
        {
            tier.Support().IPAddressUtil.MapToRaw(tier.CurrentProvider.Torso().DSDBM_PPP,
                i => i.DSDBM_NETWORK_MDT_IP_ADDRESS, i => i.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1);
        }

        /// <summary>
        /// Maps the MDT IP address from the database.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        public void MapMdtIpAddressFromDatabase(ITier tier)
        {
            tier.Support().IPAddressUtil.MapFromRaw(tier.CurrentProvider.Torso().DSDBM_PPP,
                i => i.DSDBM_NETWORK_MDT_IP_ADDRESS, i => i.DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1);
        }

        /// <summary>
        /// Checks if the ppp serial port is enabled. This is in a subclass so different protocols
        /// can configure just how PPP is turned on/off.
        /// </summary>
        /// <param name="provider">Provider</param>
        /// <returns>True if port is enabled.</returns>
        public virtual bool IsPppSerialPortEnabled(IProvider provider)
        {
            return provider.Support().SerialPortSettings.IsSerialPortEnabled(provider, SerialPortProtocol.Ppp);
        }

        /// <summary>
        /// Validates the PPP and the MDT IP Addresses.
        /// </summary>
        /// <param name="tier">The instance of the tier calling this function.</param>
        /// <returns>Whether or not the validation succeeded.</returns>
        public bool ValidateTCPIPForm(ITier tier)
        {
            var provider = tier.CurrentProvider;

            // The check is skipped if the TCP/IP item is missing or the PPP serial port is off.
            if (provider.Items.Exists((int)dsdbm_items_main.DSDBM_NETWORK_TCP_IP) && IsPppSerialPortEnabled(provider))
            {
                var items = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TCP_IP];

                if (items.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1"].get_ValueLong(1) == items.Fields["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM1"].get_ValueLong(1) &&
                    items.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2"].get_ValueLong(1) == items.Fields["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM2"].get_ValueLong(1) &&
                    items.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3"].get_ValueLong(1) == items.Fields["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM3"].get_ValueLong(1) &&
                    items.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4"].get_ValueLong(1) == items.Fields["DSDBM_NETWORK_PPP_IP_ADDRESS_NUM4"].get_ValueLong(1))
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ThePppAndMdtIpAddressesCannotBeIdentical, NotifyStyle.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reset the PPP Alarm Dial String if the network is changed (due to the possibility that the PPP Alarm
        /// Call-back may change too).
        /// </summary>
        /// <param name="provider">Provider</param>
        /// <param name="recordNumber">Network record.</param>
        public virtual void ResetPppAlarmDialStringOnNetworkChange(IProvider provider, int recordNumber)
        {
            DSDBM_MPT_FLEET_IDENTITY networks = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;

            // recordNumber indexes the network rows.
            string dialString = networks[recordNumber].DSDBM_PPP_ALARM_DIAL_STRING;
            Int16 maxStatusMsg = provider.Support().MptStatusMsg.GetMaxStatusMessageId(provider);
            // The string is reset only when it is not valid for the current maximum status message
            // ID.
            if (false == provider.Support().DialStrings.IsStatusStringValidForNetwork(dialString, maxStatusMsg))
            {
                networks.DSDBM_PPP_ALARM_DIAL_STRING.ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// A local IP status action needs both the PPP serial port to be on and a non-zero LCP echo
        /// rate; the port is checked first, so a disabled port is the only field reported even when
        /// the rate is also 0.
        /// </summary>
        public bool ValidateLocalIPStatusAction(IProvider provider, string actionName)
        {
            if (!IsPppSerialPortEnabled(provider))
            {
                string fieldName = provider.Torso().DSDBM_PPP.DSDBM_PPP_SERIAL_PORT_ENABLED.GetFieldLabel();
                provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ProgIOActionRequiresFieldToBeSet, NotifyStyle.Warning, actionName, fieldName);
                return false;
            }
            else if (provider.Torso().DSDBM_PPP[1].DSDBM_PPP_LCP_ECHO_RATE == 0)
            {
                string fieldName = provider.Torso().DSDBM_PPP.DSDBM_PPP_LCP_ECHO_RATE.GetFieldLabel();
                provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.ProgIOActionRequiresFieldToBeSet, NotifyStyle.Warning, actionName, fieldName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This is the reverse of the action check: an echo rate of 0 is refused while the
        /// network-up local IP status output is assigned, and any non-zero rate passes.
        /// </summary>
        public bool ValidateLcpEchoRate(IProvider provider, int newEchoRate)
        {
            if (newEchoRate == 0 &&
                provider.Support().ProgIO.IsOutputActionAssigned(provider, uiprio_outputTriggerEvents_t.UIPRIO_OUTEVENT_T3M_NETWORK_UP_LOCAL_IP_STATUS))
            {
                string fieldName = provider.Torso().DSDBM_PPP.DSDBM_PPP_LCP_ECHO_RATE.GetFieldLabel();
                string actionName = provider.Support().ProgIO.GetDigitalIOActionName(provider, uiprio_outputTriggerEvents_t.UIPRIO_OUTEVENT_T3M_NETWORK_UP_LOCAL_IP_STATUS);
                provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Warning, fieldName, actionName);
                return false;
            }

            return true;
        }
    }
}
