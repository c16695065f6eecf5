/*
 * Sends a key-authorisation packet built from the given key data and returns the authorisation
 * flag through the shared Authorise path, with the same reply handling as component authorisation.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets.Commands;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands

{
    public class AuthoriseKeyCommander : AuthoriseFWComponentCommander
    {
        public AuthoriseKeyCommander(ILog log, ITransactor transactor) : base(log, transactor) { }

        protected AuthoriseKeyCommander() : base () { EventLock = new Object(); }

        public virtual bool AuthoriseKey(byte[] keyRequiredData)
        {
            return Authorise(new AuthoriseKey(keyRequiredData));
        }
    }
}
