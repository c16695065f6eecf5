/*
 * Adds network-component and key handling on top of the authorisation reply chain. Replies the
 * base does not recognise are checked for NetworkComponentUnknown, which raises
 * CommandNotRecognisedEvent. They are also checked for a KeyRequired message, which raises
 * KeyRequiredEvent carrying that packet. Subclasses expose KeyRequiredEvent as a public event.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Messages;
using Garteno.Protocols.UpgradeApplication.Packets.Responses;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    public abstract class AuthoriseFWComponentCommander : AuthoriseFWCommander
    {
        public AuthoriseFWComponentCommander(ILog log, ITransactor transactor) : base(log, transactor) { }

        protected AuthoriseFWComponentCommander(): base() { EventLock = new Object(); }

        /// <summary>
        /// Backing delegate for the key-required notification; derived classes add and remove
        /// handlers under EventLock.
        /// </summary>
        protected EventHandler<EventArgs<KeyRequired>> KeyRequiredEvent { get; set; }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            Boolean retVal = true;

            if (LogIsDebugEnabled) Log.Debug("Processing the response to 'UA_AUTHORISE_FW_LOAD_QNUM':");

            // Base processing runs first and also resets the authorisation flag, so a
            // NetworkComponentUnknown or KeyRequired reply leaves Authorise returning false.
            if (base.ProcessReplyPacket(replyPacket))
            {
                if (LogIsDebugEnabled) Log.Debug("\tPacket processed by base class.");
            }
            else if (replyPacket.PacketId.Equals(ResponseType.NetworkComponentUnknown))
            {
                if (LogIsDebugEnabled) Log.Debug("\tThe network component is unknown.");
                EventFiringProxy.Fire(CommandNotRecognisedEvent, this, EventArgs.Empty);
            }
            else if (replyPacket.PacketId.Equals(MessageType.KeyRequired))
            {
                if (LogIsDebugEnabled) Log.Debug("\tA key is required.");
                // The as cast yields null if a packet with this id is not a KeyRequired instance,
                // so handlers may then receive null data.
                EventFiringProxy.Fire(KeyRequiredEvent, this, new EventArgs<KeyRequired>(replyPacket as KeyRequired));
            }
            else
            {
                if (LogIsDebugEnabled) Log.Debug("\tWas not processed.");
                retVal = false;
            }


            return retVal;
        }
    }
}
