/*
 * Sends the firmware-load authorisation request for a network component, memory device and
 * qnumber. It also publishes the key-required event that the inherited reply handling raises.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets.Commands;
using Garteno.Protocols.UpgradeApplication.Packets.Messages;
using Garteno.Utilities.Standard;


namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{

    public class AuthoriseFWLoadQnumberCommander : AuthoriseFWComponentCommander
    {
        public AuthoriseFWLoadQnumberCommander(ILog log, ITransactor transactor) : base(log, transactor) { }

        protected AuthoriseFWLoadQnumberCommander() : base() { EventLock = new Object(); }

        #region Event definitions
        public virtual event EventHandler<EventArgs<KeyRequired>> KeyRequired
        {
            // Combine and Remove run under EventLock so concurrent subscriptions don't lose
            // handlers; removing an absent handler leaves the list unchanged.
            add { lock (EventLock) { KeyRequiredEvent = (EventHandler<EventArgs<KeyRequired>>) Delegate.Combine(KeyRequiredEvent, value); }}
            remove { lock(EventLock) { KeyRequiredEvent = (EventHandler<EventArgs<KeyRequired>>) Delegate.Remove(KeyRequiredEvent, value); }}
        }
        #endregion Event definitions

        /// <summary>
        /// Returns Authorise's result, which is true when an AuthenticationOk reply was processed.
        /// </summary>
        public virtual Boolean AuthoriseFWLoadQnumber(byte networkComponentId, byte memoryDeviceId, String qnumber)
        {
            return Authorise(new AuthoriseFWLoadQnum(networkComponentId, memoryDeviceId, qnumber));
        }

    }
}
