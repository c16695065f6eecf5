/*
 * Base for response packets, giving each a two-byte identifier field.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public abstract class ResponsePacket : UpgradeApplicationPacket
	{
		protected ResponsePacket(ResponseType responseType) : base(2, responseType)
		{
		}
	}
}
