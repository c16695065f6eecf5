/*
 * Bearer-control packet with code AreYouThere and no fields of its own, addressed to the given
 * endpoint.
 */
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl
{
	public class AreYouThere : EntityRemoteUpdateProtocolPacket
	{
		public AreYouThere(
			IPEndPoint remoteEndPoint)
			: base(remoteEndPoint, MessageCode.AreYouThere)
		{
		}
	}
}
