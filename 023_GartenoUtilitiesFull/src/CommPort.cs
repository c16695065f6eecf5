/*
 * Holds one serial port's name, a device description and a settable availability flag; DisplayName
 * shows "device (port)" while available, otherwise the Unavailable_ resource formatted with the
 * port name.
 */
using System;
using System.Globalization;
using Garteno.Utilities.Full.Properties;

namespace Garteno.Utilities.Full
{
	public class CommPort
	{
		public string PortName { get; }
		
		public string DeviceName { get; }
		
		public string DisplayName => IsAvailable ? String.Format(CultureInfo.CurrentCulture, "{0} ({1})", DeviceName, PortName) : String.Format(CultureInfo.CurrentCulture, Resources.Unavailable_, PortName);

		public bool IsAvailable { get; set; }

		public CommPort(string portName, string deviceName, bool available)
		{
			PortName = portName;
			DeviceName = deviceName;
			IsAvailable = available;
		}
	}
}
