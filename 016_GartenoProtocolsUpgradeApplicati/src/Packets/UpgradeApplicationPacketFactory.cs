/*
 * Turns received raw bytes into a typed upgrade-application packet. It reads the first two bytes
 * as a big-endian word and looks up that word's packet type in a table of constructors, which the
 * static constructor fills once. IsKnownPacket and TryGetByteCount let a caller check a header
 * word and learn the full packet length from that word alone.
 */
using System;
using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Messages;
using Garteno.Protocols.UpgradeApplication.Packets.Responses;

namespace Garteno.Protocols.UpgradeApplication.Packets
{
	public static class UpgradeApplicationPacketFactory
	{
		/// <summary>
		/// The keys are MessageType and ResponseType instances, but lookups use the plain
		/// PacketType that GetPacketType returns. They match because PacketType equality and
		/// hashing compare only PacketId.
		/// </summary>
		private static IDictionary<PacketType, Func<UpgradeApplicationPacket>> UpgradeApplicationPackets { get; set; }

		static UpgradeApplicationPacketFactory()
		{
			BuildPacketReference();
		}

		/// <summary>
		/// Creates an upgrade application <see cref="IPacket"/> out of a <see cref="DataPacket"/>. If an identifier is not recognised, null is returned.
		/// </summary>
		/// <param name="received">A <see cref="DataPacket"/> found in an upgrade application packet stream.</param>
		/// <returns>An upgrade application packet when one is found, or null.</returns>
		public static UpgradeApplicationPacket CreatePacket(DataPacket received)
		{
			// Data shorter than two bytes yields word 0. That word is then looked up like any
			// other, rather than being rejected as TryCreatePacket does.
			var firstWord = GetFirstWord(received);

			UpgradeApplicationPacket interpreted = null;

			if (IsKnownPacket(firstWord))
			{
				// The result is a new, empty packet of the matched type. No bytes from received
				// are copied into it here.
				interpreted = UpgradeApplicationPackets[PacketType.GetPacketType(firstWord)].Invoke();
			}

			return interpreted;
		}

		/// <summary>
		/// Creates an upgrade application <see cref="IPacket"/> out of a <see cref="DataPacket"/>. If an identifier is not recognised, the method will return false.
		/// </summary>
		/// <param name="received">A <see cref="DataPacket"/> found in an upgrade application packet stream.</param>
		/// <param name="interpreted">An upgrade application packet when one is found, or null.</param>
		public static bool TryCreatePacket(DataPacket received, out UpgradeApplicationPacket interpreted)
		{
			ushort firstWord;

			if(!TryGetFirstWord(received, out firstWord))
			{
				interpreted = null;
				return false;
			}

			if (!IsKnownPacket(firstWord))
			{
				interpreted = null;
				return false;
			}

			interpreted = UpgradeApplicationPackets[PacketType.GetPacketType(firstWord)].Invoke();
			return true;
		}

		private static ushort GetFirstWord(DataPacket received)
		{
			ushort firstWord = 0;

			if (received.Data.Length >= 2)
			{ 
				// The word is big-endian. Bytes 0x81 0x0F give 0x810F, the AuthenticationError
				// identifier. Bytes 0x05 0x03 give 0x0503, a data-bearing word whose type key is
				// 0x05.
				firstWord = (ushort)((received.Data[0] << 8) | received.Data[1]);
			}

			return firstWord;
		}

		private static bool TryGetFirstWord(DataPacket received, out ushort firstWord)
		{
			if(received.Data.Length < 2)
			{
				firstWord = 0;
				return false;
			}

			firstWord = (ushort)((received.Data[0] << 8) | received.Data[1]);
			return true;
		}

		/// <summary>
		/// Needs only the header word. If type 0x05 is registered, 0x0503 returns true with 10
		/// bytes. 0x810F returns true with 2 bytes. Any unregistered word returns false with 0.
		/// </summary>
		public static bool TryGetByteCount(ushort firstWord, out uint byteCount)
		{
			if (!IsKnownPacket(firstWord))
			{
				byteCount = 0;
				return false;
			}

			byteCount = PacketType.CalculateByteCount(firstWord);
			return true;
		}

		public static bool IsKnownPacket(ushort firstWord)
		{
			// For a data-bearing word only the high byte is the key, so such a word matches only a
			// type registered under that single byte value.
			return UpgradeApplicationPackets.ContainsKey(PacketType.GetPacketType(firstWord));
		}

		private static void BuildPacketReference()
		{
			// Guards against filling the table twice; the static constructor already calls this
			// method only once.
			if (UpgradeApplicationPackets != null)
			{
				return;
			}

			// Dictionary.Add throws on a repeated key, so every registered type needs a distinct
			// PacketId across messages and responses. Otherwise the static constructor fails and
			// the whole factory becomes unusable.
			UpgradeApplicationPackets = new Dictionary<PacketType, Func<UpgradeApplicationPacket>>();

			UpgradeApplicationPackets.Add(MessageType.ConfigurationReport, () => new ConfigurationReport());
			UpgradeApplicationPackets.Add(MessageType.FlashData, () => new FlashData());
			UpgradeApplicationPackets.Add(MessageType.FlashOtpData, () => new FlashOtpData());
			UpgradeApplicationPackets.Add(MessageType.FlashOtpLockData, () => new FlashOtpLockData());
			UpgradeApplicationPackets.Add(MessageType.FlashRegionsStructure, () => new FlashRegionsStructure());
			UpgradeApplicationPackets.Add(MessageType.FlashStructure, () => new FlashStructure());
			UpgradeApplicationPackets.Add(MessageType.FlashUniqueId, () => new FlashUniqueId());
			UpgradeApplicationPackets.Add(MessageType.KeyRequired, () => new KeyRequired());
			UpgradeApplicationPackets.Add(MessageType.SystemConfigurationInformation, () => new SystemConfigurationTableInformation());

			// Response identifiers have the top bit set, so each is keyed and matched by its full
			// 16-bit word.
			UpgradeApplicationPackets.Add(ResponseType.AuthenticationError, () => new AuthenticationError());
			UpgradeApplicationPackets.Add(ResponseType.AuthenticationOk, () => new AuthenticationOk());
			UpgradeApplicationPackets.Add(ResponseType.ChecksumInvalid, () => new ChecksumInvalid());
			UpgradeApplicationPackets.Add(ResponseType.CommandNotRecognised, () => new CommandNotRecognised());
			UpgradeApplicationPackets.Add(ResponseType.DataLengthIncorrect, () => new DataLengthIncorrect());
			UpgradeApplicationPackets.Add(ResponseType.FlashBlockFailed, () => new FlashBlockFailed());
			UpgradeApplicationPackets.Add(ResponseType.FlashBlockLocked, () => new FlashBlockLocked());
			UpgradeApplicationPackets.Add(ResponseType.FlashValidationFailed, () => new FlashValidationFailed());
			UpgradeApplicationPackets.Add(ResponseType.InflateError, () => new InflateError());
			UpgradeApplicationPackets.Add(ResponseType.IntercharTimeout, () => new IntercharTimeout());
			UpgradeApplicationPackets.Add(ResponseType.MemoryDeviceUnknown, () => new MemoryDeviceUnknown());
			UpgradeApplicationPackets.Add(ResponseType.NetworkComponentUnknown, () => new NetworkComponentUnknown());
			UpgradeApplicationPackets.Add(ResponseType.NetworkTimeoutError, () => new NetworkTimeoutError());
			UpgradeApplicationPackets.Add(ResponseType.NullWriteAddress, () => new NullWriteAddress());
			UpgradeApplicationPackets.Add(ResponseType.RadioBusy, () => new RadioBusy());
			UpgradeApplicationPackets.Add(ResponseType.RadioReady, () => new RadioReady());
			UpgradeApplicationPackets.Add(ResponseType.SupplyVoltageError, () => new SupplyVoltageError());
			UpgradeApplicationPackets.Add(ResponseType.UnsupportedBaudRate, () => new UnsupportedBaudRate());
		}
	}
}
