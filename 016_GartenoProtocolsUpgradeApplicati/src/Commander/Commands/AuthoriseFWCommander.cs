/*
 * Base for firmware authorisation commands. Authorise sends a request packet, reports progress at
 * 0, 50 and 100 under the authorising resource text, and waits on HaveProcessedReplies for up to
 * the normal response timeout. Reply packets reach ProcessReplyPacket, which sets the shared
 * volatile IsQnumberAuthorised flag. Authorise returns that flag after EndTrySendCommand.
 * Subclasses extend the reply handling by calling this ProcessReplyPacket first and treating a
 * false return as an unrecognised reply.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Responses;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{

    public abstract class AuthoriseFWCommander : PacketLevelCommander
    {
        /// <summary>
        /// Written by ProcessReplyPacket and read by Authorise; volatile so that a write made while
        /// handling a reply is seen by the waiting caller.
        /// </summary>
        protected volatile Boolean IsQnumberAuthorised;

        protected AuthoriseFWCommander(ILog log, ITransactor transactor) : base (log, transactor)
        {
            EventLock = new Object();
            IsQnumberAuthorised = false;
        }

        protected AuthoriseFWCommander()
        {
            EventLock = new Object();
        }

        #region methods
        private void ReportProgress(int percentage)
        {
            base.ReportProgress(Resources.AuthorisingComponent, percentage);
        }

        /// <summary>
        /// The result is whatever the flag holds when the wait ends. If no reply is processed
        /// within the timeout, it keeps its earlier value, which is false after the logging
        /// constructor. EndTrySendCommand runs in both branches, so the send is finished even on
        /// timeout.
        /// </summary>
        protected virtual Boolean Authorise(DataBearingPacket packet)
        {
            ReportProgress(0);

            var result = BeginTrySendCommand(packet, PacketTimer.NormalResponse);

            ReportProgress(50);
            if (HaveProcessedReplies.WaitOne(PacketTimer.NormalResponse.TimeoutPeriod, false))
            {
                if (LogIsInfoEnabled) Log.InfoFormat("Authorise: Have processed replies '{0}'", IsQnumberAuthorised.ToString());
            }
            else
            {
                if (LogIsInfoEnabled) Log.Info("Authorise: FAILED to process replies");
            }

            EndTrySendCommand(result);

            ReportProgress(100);

            if (LogIsDebugEnabled) Log.Debug("Leaving method AuthoriseFWCommander.Authorise(DataBearingPacket)");

            return IsQnumberAuthorised;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            Boolean retVal = true;

            // Every reply clears the flag first, so only AuthenticationOk leaves it true.
            // AuthenticationError and MemoryDeviceUnknown still count as handled and return true.
            IsQnumberAuthorised = false;

            if (LogIsDebugEnabled) Log.Debug("Processing the response to 'UA_AUTHORISE_FW_*':");

            if (replyPacket.PacketId.Equals(ResponseType.AuthenticationOk))
            {
                if (LogIsDebugEnabled) Log.Debug("\tComponent authorised.");
                IsQnumberAuthorised = true;
            }
            else if (replyPacket.PacketId.Equals(ResponseType.AuthenticationError))
            {
                if (LogIsDebugEnabled) Log.Debug("\tComponent NOT authorised.");
            }
            else if (replyPacket.PacketId.Equals(ResponseType.MemoryDeviceUnknown)) 
            {
                if (LogIsDebugEnabled) Log.Debug("\tThe memory device is unknown.");    
            }
            else
            {
                if (LogIsDebugEnabled) Log.Debug("\tWas not processed.");
                // False tells callers, including derived overrides, that the packet was not one of
                // the three authorisation replies.
                retVal = false;
            }

            return retVal;
        }

        #endregion methods

    }
}
