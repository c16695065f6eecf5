/*
 * Programming mode, a Mode whose null command is a carriage return (0x0D) answered by '>'.
 * Activate drains pending input, sends '#' and waits up to 7 s for '>'. On timeout it sends a
 * carriage return and waits 1 s more, and a second timeout propagates to the caller. It ignores
 * resetResponse and returns an empty array when it succeeds.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using Utilities.Full.IO.Serial;

    public class ProgrammingMode : Mode
    {
        public ProgrammingMode()
        {
        }

        protected override byte[] GetNullCommand()
        {
            return new[] { (byte)0x0D };
        }

        protected override byte[] GetNullResponse()
        {
            return new[] { (byte)'>' };
        }

        public override byte[] Activate(ISerialWrapper serialPort)
        {
            return Activate(serialPort, LoginPrompt);
        }

        public override byte[] Activate(ISerialWrapper serialPort, byte resetResponse)
        {
            Log.Debug("Logging in to programming mode.");

            // Stale bytes are read and discarded so that ReadTo sees only the reply to '#'.
            var bytesToRead = serialPort.BytesToRead;
            if (bytesToRead != 0)
            {
                var dodgyBytes = new byte[bytesToRead];
                serialPort.Read(dodgyBytes, 0, bytesToRead);
            }

            Log.Debug("Lets try logging in to programming mode.");

            bool retry = false;

            Log.Debug("\t Sending '#'");
            serialPort.Write("#");
            // This timeout, or the 1000 ms one below, stays on the port after Activate returns; it
            // is not restored.
            serialPort.ReadTimeout = 7000;
            try
            {
                Log.Debug("\t Reading to '>'");
                serialPort.ReadTo(">");
                Log.Debug("\t We're in!");
            }
            catch (TimeoutException)
            {
                Log.Debug("\t Timed out");
                retry = true;
            }

            if (retry)
            {
                Log.Debug("Retry reading to '>'");
                Log.Debug("\t Send '\\r'");
                serialPort.Write("\r");
                serialPort.ReadTimeout = 1000;
                retry = false;

                Log.Debug("\t Reading to '>'");
                serialPort.ReadTo(">");
            }

            return new byte[0];
        }

        /// <summary>
        /// Adds a log line, then uses the base baud-rate probe, which here sends a carriage return
        /// and expects '&gt;'.
        /// </summary>
        public override bool AlreadyActive(ISerialWrapper serialPort)
        {
            Log.Debug("Are we already logged in to programming mode?");
            return base.AlreadyActive(serialPort);
        }
    }
}
