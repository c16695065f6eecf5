/*
 * Bearer-control IAmGone packet with no fields, built with a null endpoint.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl
{
	public class IAmGone : EntityRemoteUpdateProtocolPacket
	{
		public IAmGone()
			: base(null, MessageCode.IAmGone)
		{
		}
	}
}
