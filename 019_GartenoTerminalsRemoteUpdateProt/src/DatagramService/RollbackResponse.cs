using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Reuses the shared manifest response layout unchanged.
	/// </summary>
	public class RollbackResponse : ManifestResponse
	{
		public RollbackResponse()
			: base(DatagramType.RollbackResponse)
		{
		}

		public RollbackResponse(IPEndPoint remoteEndPoint, uint manifestSufi, ResponseType responseType)
			: base(remoteEndPoint, manifestSufi, responseType, DatagramType.RollbackResponse)
		{
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} ResponseType = {2}", DatagramType, ManifestSufi, ResponseType);
		}
	}
}
