using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Uses the manifest command layout of SUFI plus options.
	/// </summary>
	public class RollbackCommand : ManifestCommand
	{
		public RollbackCommand()
			: base(DatagramType.RollbackCommand)
		{
		}

		public RollbackCommand(IPEndPoint remoteEndPoint)
			: base(DatagramType.RollbackCommand, remoteEndPoint)
		{
			// CRC16 is set only when an endpoint is given; the parameterless constructor keeps the
			// base MAC format.
			MACFormat = MACFormat.CRC16;
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} EntityID = {2}", DatagramType, ManifestSufi, ManifestSufi);
		}
	}
}
