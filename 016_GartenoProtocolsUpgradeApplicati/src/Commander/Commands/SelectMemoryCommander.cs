/*
 * Selects a memory device on the radio by network id and device id, reporting progress at 0, 50
 * and 100 percent. The result combines the send's own outcome with _selectSucceeded.
 * ProcessReplyPacket clears that flag when the radio answers that the memory device or the network
 * component is unknown.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System;

    using log4net;

    using Packets;
    using Packets.Commands;
    using Packets.Responses;
    using Products;

    public class SelectMemoryCommander :  PacketLevelCommander, ISelectMemoryCommander
    {
        #region Constructor Methods

        public SelectMemoryCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            EventLock = new object();
        }

        protected SelectMemoryCommander()
            : base()
        {
            EventLock = new object();
        }

        #endregion

        #region Methods

        private void ReportProgress(int percentage)
        {
            ReportProgress(Properties.Resources.SelectingMemory, percentage);
        }
        public virtual bool SelectMemory(IDevice device)
        {
            ReportProgress(0);
            //begin send command
            var queueResult = BeginTrySendCommand(new SelectMemory(device.NetworkId, device.Id), PacketTimer.NormalResponse);
            ReportProgress(50);
            //Wait for end send command
            var result = EndTrySendCommand(queueResult);
            ReportProgress(100);
            // True only if the send completed and no unknown-device or unknown-component reply
            // arrived.
            return result && _selectSucceeded;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            var received = true;
            // AuthenticationOk is accepted and logged but does not change the outcome; any other
            // id is left unhandled by returning false.
            if (replyPacket.PacketId.Equals(ResponseType.AuthenticationOk))
            {
                if (LogIsDebugEnabled)
                {
                    Log.Debug("\tWe are authenticated.");
                }
            }
            else if (replyPacket.PacketId.Equals(ResponseType.MemoryDeviceUnknown))
            {
                if (LogIsDebugEnabled)
                {
                    Log.Debug("\tThe memory device is unknown.");
                }
                _selectSucceeded = false;
            }
            else if (replyPacket.PacketId.Equals(ResponseType.NetworkComponentUnknown))
            {
                if (LogIsDebugEnabled)
                {
                    Log.Debug("\tThe network component is unknown.");
                }
                _selectSucceeded = false;
            }
            else
            {
                received = false;
            }

            return received;
        }
        #endregion

        #region Data members
        /// <summary>
        /// Starts true, so silence or an AuthenticationOk reply counts as success; this class only
        /// ever sets it to false.
        /// </summary>
        private bool _selectSucceeded = true;

        #endregion
    }
}
