/*
 * Lists the link-control message codes that appear in byte 1 of a link-control packet.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public enum MessageCode
	{
		HeartBeat = 0,
		LinkCapability = 1,
		LinkSetUp = 2,
		LinkConfirmation = 3,
		Disconnect = 4,
		SwitchProtocol = 5,
		UnsupportedProtocol = 6,
		NewProtocol = 7
	}
}
