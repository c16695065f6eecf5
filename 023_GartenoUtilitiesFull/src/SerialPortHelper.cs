using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Garteno.Utilities.Full
{
	/// <summary>
	/// This class is to help retrieve information about Serial/Com Ports.
	/// </summary>
	public static class SerialPortHelper
	{
		private const string PortClassGuid = "{4D36E978-E325-11CE-BFC1-08002BE10318}";

		public static IEnumerable<CommPort> GetPorts()
		{
			// Get a list of port names and cross reference them with the friendly desciption of the port
			List<CommPort> availablePorts = new List<CommPort>();
			// WMI and the registry exist only on Windows; elsewhere the bare port name also serves
			// as the device name.
			if(RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				using(ManagementObjectSearcher searcher = new ManagementObjectSearcher($"SELECT * FROM Win32_PnPEntity WHERE ClassGuid = '{PortClassGuid}'"))
				{
					foreach(ManagementBaseObject o in searcher.Get())
					{
						// Format of "Caption" is either "Communications Port (COM1)" or "USB Serial Port (COM1)", depending on the driver.
						string caption = o.GetPropertyValue("Caption").ToString();

						// The PnP device ID names the device's subkey under Enum, where the
						// PortName value is read.
						string pnpId = o.GetPropertyValue("PNPDeviceID").ToString();

						// Read the port name from the registry rather than parsing it out of "Caption".
						string portName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Enum\" + pnpId + @"\Device Parameters", "PortName", "").ToString();

						// Contains is case-sensitive. A device with no PortName value gets an
						// empty name and is still added.
						if(!portName.Contains("LPT")) // Don't include the printer port
						{
							string portNameSuffix = $" ({portName})";

							// Remove the port name from the device description if there
							if(caption.EndsWith(portNameSuffix, StringComparison.OrdinalIgnoreCase))
								caption = caption.Substring(0, caption.Length - portNameSuffix.Length);

							availablePorts.Add(new CommPort(portName, caption, true));
						}
					}
				}
			}
			else
			{
				availablePorts.AddRange(SerialPort.GetPortNames().Select(p => new CommPort(p, p, true)));
			}

			// Numeric order, so COM2 precedes COM10, where an ordinal string sort would put COM10
			// first.
			availablePorts.Sort(new CommPortComparer());

			return availablePorts;
		}
	}
}
