using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class ActivateCommand : ManifestCommand
    {
        public ActivateCommand()
            : base(DatagramType.ActivateCommand)
        {
        }

        /// <summary>
        /// Only this constructor turns on the CRC-16 MAC; the parameterless one leaves the MAC
        /// block empty.
        /// </summary>
        public ActivateCommand(IPEndPoint remoteEndPoint)
            : base(DatagramType.ActivateCommand, remoteEndPoint)
        {
            MACFormat = MACFormat.CRC16;
        }

        public override string ToLogString()
        {
            return $"{DatagramType} SUFI = {ManifestSufi}";
        }
    }
}
