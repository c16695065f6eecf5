/*
 * Lists the physical link capability versions by their highest supported speed.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public enum PhysicalLinkCapabilityVersion
	{
		UpTo115200 = 0,
		UpTo460800 = 1,
	}
}
