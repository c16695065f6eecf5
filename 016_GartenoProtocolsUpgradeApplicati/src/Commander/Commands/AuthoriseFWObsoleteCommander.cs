using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets.Commands;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    /// <summary>
    /// Not all bearers recognise this command. It was added to conform with the specification, 
    /// but is not used since the SharedMemoryScheme added keyed authorisation.
    /// </summary>
    public class AuthoriseFWObsoleteCommander : AuthoriseFWCommander
    {
        public AuthoriseFWObsoleteCommander(ILog log, ITransactor transactor) : base(log, transactor)
        {
            // A device that does not know the command counts as authorised, so older bearers can
            // still go on.
            CommandNotRecognised += OnCommandNotRecognised;
            // Starts as true, but the base ProcessReplyPacket resets it to false on any reply.
            // Only the not-recognised event or AuthenticationOk sets it back.
            IsQnumberAuthorised = true;
        }

        protected AuthoriseFWObsoleteCommander(): base() { }

        #region methods
        public virtual Boolean AuthoriseFWObsolete(String qnumber)
        {
            return Authorise(new AuthoriseFWObsolete(qnumber));
        }

        private void OnCommandNotRecognised(object sender, EventArgs e)
        {
            if (LogIsDebugEnabled) Log.Debug("The 'UA_AUTHORISE_FW_OBSOLETE' is not recognised. Assume that we have authorisation.");
            IsQnumberAuthorised = true;
        }
        #endregion methods
    }
}
