/*
 * Sends a reset to the radio and then waits for it to come back. The wait goes either through the
 * login commander's reset wait or through a caller-supplied action that is given that login
 * commander. The reset command expects no reply, since ProcessReplyPacket accepts nothing.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System;
    using System.Threading;

    using log4net;

    using Packets;
    using Packets.Commands;

    public class ResetRadioCommander : PacketLevelCommander
    {
        #region Constructor Methods

        public ResetRadioCommander(ILog log, ITransactor transactor, ILoginCommander loginCommander)
            : base(log, transactor)
        {
            LoginCommander = loginCommander;
        }

        #endregion

        private ILoginCommander LoginCommander { get; set; }

        #region Methods

        private void ReportProgress(int percentage)
        {
            ReportProgress(Properties.Resources.ResettingRadio, percentage);
        }

        public virtual bool ResetRadio(Action<ILoginCommander> customAction)
        {
            var result = true;
            ReportProgress(0);
            SendCommand(new ResetRadio());
            Thread.Sleep(50);

            // Allow the caller to create a custom operation to wait on the reset, usually this
            // is not required, but for TP8100s in DSB we need customisation.
            if (customAction != null)
            {
                ReportProgress(50);
                customAction(LoginCommander);
                ReportProgress(100);
                // With a custom action the result is always true; success is left to the action.
                return true;
            }
            // No power cycle manager is passed. Only a TimeoutException from the wait is turned
            // into false; other exceptions propagate.
            var asyncResult = LoginCommander.BeginWaitOnReset(PacketTimer.NormalResponse, null);
            ReportProgress(50);
            try
            {
                LoginCommander.EndWaitOnReset(asyncResult);
            }
            catch (TimeoutException)
            {
                result = false;
            }
            ReportProgress(100);
            return result;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            return false;
        }
        #endregion
    }
}
