/*
 * Values 0–4 are failure reasons that fit UnsupportedProtocol's 7-bit field, while Success and
 * Timeout are negative.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public enum ProtocolSwitchResult
	{
		Success = -2,
		Timeout = -1,
		UnknownProtocol = 0,
		WrongMode = 1,
		BlockedProtocol = 2,
		TemporarilyUnavailable = 3,
		WrongTargetProtocol = 4,
	}
}
