using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
	/// <summary>
	/// Extension methods for Dsb namespace interoperability.
	/// </summary>
	public static class DsbExtensions
	{
		/// <summary>
		/// Convert a DSB LinkSpeed to UpgradeApp BaudRate.
		/// </summary>
		/// <param name="linkSpeed">The DSB LinkSpeed to convert.</param>
		/// <returns>The equivalent BaudRate value.</returns>
		public static BaudRate ToUpgradeAppBaudRate(this LinkSpeed linkSpeed)
		{
			// Only the three speeds listed below have a BaudRate equivalent; any other LinkSpeed
			// value throws rather than mapping to a default.
			switch (linkSpeed)
			{
				case LinkSpeed.Baud19200:
					return BaudRate.Is19200;

				case LinkSpeed.Baud115200:
					return BaudRate.Is115200;

				case LinkSpeed.Baud460800:
					return BaudRate.Is460800;

				default:
					throw new ArgumentOutOfRangeException(nameof(linkSpeed));
			}
		}

		/// <summary>
		/// Convert an UpgradeApp BaudRate to a DSB LinkSpeed
		/// </summary>
		/// <param name="baudRate">The UpgradeApp BaudRate to convert.</param>
		/// <returns>The equivalent LinkSpeed value.</returns>
		public static LinkSpeed? ToLinkSpeed(this BaudRate baudRate)
		{
			// Searches LinkSpeeds.All for the speed whose forward conversion matches, so this
			// stays the exact inverse of ToUpgradeAppBaudRate. First throws when nothing matches;
			// null is never returned despite the nullable type.
			return LinkSpeeds.All.First(r => r.ToUpgradeAppBaudRate() == baudRate);
		}

		/// <summary>find the first key which is not OTAP protected or null if there isn't one</summary>
		/// <param name="keys">list to check</param>
		/// <returns>first non-OTAP key or null</returns>
		public static KeyFields FirstNonOtapKey(this IEnumerable<KeyFields> keys)
		{
			// A key counts as protected when its KeyId starts with the prefix in the string
			// literal. Returns null for an empty sequence or when every key is protected.
			return keys.FirstOrDefault(k => !k.KeyId.StartsWith("ÕTÞ"));
		}


		/// <summary>Generate a string from an IEnumerable of DeviceFields suitable for writing to a User via MessageService.</summary>
		/// <param name="devices">The items to output</param>
		/// <returns>a string to display a list of devices</returns>
		public static string FormatForMessage(this IEnumerable<DeviceFields> devices)
		{
			// One device per line; an empty sequence yields an empty string.
			return string.Join(Environment.NewLine, devices.Select(d => d.FormatForMessage()));
		}


		/// <summary>Generate a user-readable string from a DeviceFields.</summary>
		/// <param name="device">The item to format</param>
		/// <returns><see cref="DeviceFields.HardwaredId"/> + (<see cref="DeviceFields.SerialNumber"/>)</returns>
		public static string FormatForMessage(this DeviceFields device)
		{
			return $"{device.HardwaredId} ({device.SerialNumber})";
		}
	}
}
