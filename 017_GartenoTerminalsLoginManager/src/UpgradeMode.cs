/*
 * Upgrade mode whose reset and null commands are four-byte frames and whose readiness reply is
 * 0xAF 0xAF. Activate sends the entry command, repeating it while the reply ends in the login
 * prompt 'v', and returns early on end-of-packet 0x7E. Otherwise it hands the port to
 * LoadCustomApplication if set, or waits for abort and readiness replies. A timeout leads to at
 * most two null-command attempts. Subclasses vary only the entry command and TimeToWait.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Utilities.Full.IO.Serial;

    public class UpgradeMode : Mode
    {
        private static readonly byte[] _radioReady = new byte[] { 0xAF, 0xAF };
        private static readonly byte[] _resetCommand = new byte[] { (byte)'6', 0x00, 0xC9, 0xFF };
        private static readonly byte[] _nullCommand = new byte[] { (byte)'8', 0x00, 0xC7, 0xFF };
        private static readonly byte[] _inviteUpgradeApplicationLoad = new byte[] { 0x2A };
        private static readonly byte[] _abortUpgradeApplicationLoad = new byte[] { 0x3F };
        private static readonly byte[] _dsbEndOfPacket = new byte[] { 0x7E };
        private static readonly byte[] _radioLogon = new byte[] { (byte)'v' };
        /// <summary>
        /// Entry command sent by Activate, fixed per instance by the constructor; the parameterless
        /// constructor uses '!'.
        /// </summary>
        private readonly byte[] _enterUpgradeModeCommand;

        public static readonly byte[] InterCharacterTimeout = new byte[] { 0x80, 0x03, 0xAF, 0xAF };

        /// <summary>
        /// Null-command attempts Activate makes after a timeout before it rethrows.
        /// </summary>
        public const int NullCommandRetries = 2;

        public UpgradeMode()
            : this(new byte[] { (byte)'!' })
        {
        }

        protected UpgradeMode(byte[] enterUpgradeModeCommand)
        {
            _enterUpgradeModeCommand = enterUpgradeModeCommand;
        }

        protected virtual byte[] GetEnterUpgradeModeCommand()
        {
            return _enterUpgradeModeCommand;
        }

        protected override byte[] GetResetCommand()
        {
            return _resetCommand;
        }

        protected override byte[] GetNullCommand()
        {
            return _nullCommand;
        }

        protected override byte[] GetNullResponse()
        {
            return _radioReady;
        }

        /// <summary>
        /// Milliseconds to wait for each reply to the entry command; MigrationUpgradeMode raises it
        /// to 12000.
        /// </summary>
        protected virtual int TimeToWait
        {
            get { return 7000; }
        }

        public override byte[] Activate(ISerialWrapper serialPort)
        {
            return Activate(serialPort, LoginPrompt);
        }

        public override byte[] Activate(ISerialWrapper serialPort, byte resetResponse)
        {
            Log.Debug("Logging into upgrade mode.");
            var bytesToRead = serialPort.BytesToRead;
            // Pending bytes are discarded so they cannot satisfy the expected-response match.
            if (bytesToRead > 0)
            {
                var dodgyBytes = new byte[bytesToRead];
                serialPort.Read(dodgyBytes, 0, bytesToRead);
            }
            
            // Stored so that SendCommand and WaitOnResponse read from this port.
            SerialPort = serialPort;
            bool retry = false;

            var readBytes = new List<byte>();

            try
            {
                // There was a report of a flaky radio only giving an 0xAFAF.
                // Lets seee if we can do this again shall we?
                readBytes.AddRange(SendCommand(GetEnterUpgradeModeCommand(), false, TimeToWait, _inviteUpgradeApplicationLoad, _dsbEndOfPacket, _radioLogon));

                // Each reply is judged by its last byte, which is the byte that completed the
                // match. While the radio answers 'v', the entry command is resent into a cleared
                // buffer. This loop has no count limit and ends only on another reply or a
                // timeout.
                while (readBytes.Last() == _radioLogon[0])
                {
                    readBytes.Clear();
                    readBytes.AddRange(SendCommand(GetEnterUpgradeModeCommand(), false, TimeToWait, _inviteUpgradeApplicationLoad, _dsbEndOfPacket, _radioLogon));
                }

                // 0x7E ends the exchange, and the bytes read so far are returned.
                if (readBytes.Last() == _dsbEndOfPacket[0])
                {
                    return readBytes.ToArray();
                }

                // When set, this callback replaces the default abort sequence; execution then
                // falls through and returns the bytes read.
                if (LoadCustomApplication != null)
                {
                    LoadCustomApplication(serialPort);
                }
                else if (resetResponse == Mode.LoginPrompt ||
                         (resetResponse == (byte)'V' && Is8100(readBytes)))
                {
                    // Default path, taken when resetResponse is 'v', or is 'V' with a reply
                    // containing TMAB1*. It waits 1 s for 0x3F, then 3 s for 0xAF 0xAF or 0x7E.
                    // Any other resetResponse skips these waits and returns the entry reply.
                    readBytes.AddRange(WaitOnResponse(1000, _abortUpgradeApplicationLoad));
                    readBytes.AddRange(WaitOnResponse(3000, _radioReady, _dsbEndOfPacket));

                    if (readBytes.Last() == _dsbEndOfPacket[0])
                    {
                        return readBytes.ToArray();
                    }
                }
            }
            catch (TimeoutException)
            {
                retry = true;
                Log.Debug("\t Timed out");
            }

            // Sends the null command and waits 2 s for 0xAF 0xAF. On the second failure attempts
            // equals NullCommandRetries and the TimeoutException is rethrown. Earlier bytes stay
            // in readBytes, so a successful retry returns them followed by the new reply.
            int attempts = 1;
            while (retry) // User might need to power cycle the radio, lets keep listening for 2 seconds more...
            {
                try
                {
                    Log.DebugFormat("\t Retry waiting on 0x{0}", string.Concat(_radioReady.Select(d => d.ToString("X2")).ToArray()));
                    readBytes.AddRange(SendCommand(_nullCommand, false, 2000, _radioReady));
                    retry = false;
                }
                catch (TimeoutException)
                {
                    Log.Debug("\t Timed out");
                    // If we have retried twice. Stop trying and go back to reset.
                    if (attempts == NullCommandRetries)
                    {
                        throw;
                    }
                }

                attempts += 1;
            }

            return readBytes.ToArray();
        }

        public Action<ISerialWrapper> LoadCustomApplication { get; set; }

        /// <summary>
        /// Decodes the reply as ASCII and looks for the text TMAB1* anywhere in it.
        /// </summary>
        private static bool Is8100(IEnumerable<byte> response)
        {
            byte[] asAArray = response.ToArray();
            string responseAsString = System.Text.Encoding.ASCII.GetString(asAArray, 0, asAArray.Length);
            return responseAsString.Contains("TMAB1*");
        }

        public override bool AlreadyActive(ISerialWrapper serialPort)
        {
            Log.Debug("Are we already logged in to upgrade mode?");

            // A port at 9600 baud is reported as not active, without any probing.
            if (serialPort.BaudRate == 9600)
            {
                return false;
            }
            return base.AlreadyActive(serialPort);
        }
    }
}
