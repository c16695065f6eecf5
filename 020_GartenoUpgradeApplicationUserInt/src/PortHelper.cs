namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Garteno.Utilities.Full;

    /// <summary>
    /// Lists the serial ports for the port box.
    /// </summary>
    internal static class PortHelper
    {
        /// <summary>
        /// The ports found, each marked available. On failure the list is empty, the reason is in
        /// exceptionText and false is returned.
        /// </summary>
        public static bool TryGetSerialPorts(out List<CommPort> ports, out string exceptionText)
        {
            exceptionText = string.Empty;
            try
            {
                ports = SerialPortHelper.GetPorts().ToList();
                return true;
            }
            catch (Exception e)
            {
                ports = new List<CommPort>();
                exceptionText = e.Message;
                return false;
            }
        }
    }
}
