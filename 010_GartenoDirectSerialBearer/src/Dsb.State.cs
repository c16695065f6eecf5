/*
 * Names the connection stages that a state manager reports through StateChanged.
 */
namespace Garteno.DirectSerialBearer
{
	public enum DsbState
	{
		Disconnected,
		AwaitingLinkCapability,
		ConfiguringLink,
		Connecting,
		Connected,
		SwitchingProtocol,
		SwitchedProtocol
	}
}
