/*
 * Response packet for identifier 0x8001, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class CommandNotRecognised : ResponsePacket
	{
		public CommandNotRecognised() : base(ResponseType.CommandNotRecognised)
		{
			Name = "PARSER_COMMAND_NOT_RECOGNISED";
		}
	}
}
