using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities.Full;

namespace Garteno.XpaSerial
{
    /// <summary>
    /// Lists the machine's serial ports for the COM port choices, without letting a failure of the
    /// port enumeration escape.
    /// </summary>
    internal static class XpaSerialPorts
    {
        /// <summary>
        /// The ports in number order, or false and the reason when they cannot be listed.
        /// </summary>
        public static bool TryGetSerialPorts(out List<CommPort> ports, out string error)
        {
            try
            {
                ports = SerialPortHelper.GetPorts().ToList();
                error = null;
                return true;
            }
            catch (Exception ex)
            {
                ports = new List<CommPort>();
                error = ex.Message;
                return false;
            }
        }
    }
}
