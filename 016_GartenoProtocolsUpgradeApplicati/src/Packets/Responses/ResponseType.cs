/*
 * Lists the response identifiers that the packet factory uses as lookup keys. Each getter returns
 * a new instance on every call. PacketType equality compares only PacketId, so separate instances
 * still match as dictionary keys. Every identifier here except Unknown has its top bit set. Each
 * of those is therefore read as a whole non-data-bearing word, with a byte count of 2.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class ResponseType : PacketType
	{
		// Prompt Packet Identifiers
		public static ResponseType RadioBusy { get { return new ResponseType(0xAEAE); } }
		public static ResponseType RadioReady { get { return new ResponseType(0xAFAF); } }

		// Parser Packet Identifiers
		public static ResponseType CommandNotRecognised { get { return new ResponseType(0x8001); } }
		public static ResponseType ChecksumInvalid { get { return new ResponseType(0x8002); } }
		public static ResponseType IntercharTimeout { get { return new ResponseType(0x8003); } }

		public static ResponseType UnsupportedBaudRate { get { return new ResponseType(0x8101); } }
		public static ResponseType FlashBlockFailed { get { return new ResponseType(0x8103); } }
		public static ResponseType FlashBlockLocked { get { return new ResponseType(0x8104); } }

		public static ResponseType DataLengthIncorrect { get { return new ResponseType(0x8108); } }
		public static ResponseType NullWriteAddress { get { return new ResponseType(0x8109); } }
		public static ResponseType NetworkComponentUnknown { get { return new ResponseType(0x810A); } }
		public static ResponseType MemoryDeviceUnknown { get { return new ResponseType(0x810B); } }
		public static ResponseType NetworkTimeoutError { get { return new ResponseType(0x810C); } }
		public static ResponseType FlashValidationFailed { get { return new ResponseType(0x810D); } }
		public static ResponseType AuthenticationOk { get { return new ResponseType(0x810E); } }
		public static ResponseType AuthenticationError { get { return new ResponseType(0x810F); } }

		public static ResponseType InflateError { get { return new ResponseType(0x8110); } }
		public static ResponseType SupplyVoltageError { get { return new ResponseType(0x8111); } }

		/// <summary>
		/// Zero is the identifier UnknownPacket uses, and it has no entry in the factory's table.
		/// </summary>
		public static ResponseType Unknown { get { return new ResponseType(0); } }

		/// <summary>
		/// Because the constructor is protected, outside code gets instances only through these
		/// getters or through subclasses.
		/// </summary>
		protected ResponseType(ushort packetId) : base(packetId)
		{
		}
	}
}
