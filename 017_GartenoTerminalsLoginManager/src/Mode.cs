/*
 * Base class for device modes that holds the shared serial plumbing: send a command, read until an
 * expected byte sequence or a deadline, probe baud rates, and reset the radio. Subclasses supply
 * the null command and reply that prove the mode answers, and supply Activate. AlreadyActive and
 * ResetRadio store the port they receive in SerialPort, and SendCommand and WaitOnResponse read
 * that property, so one of them must run before those helpers are used. Baud-rate changes made
 * through TrySetBaudRate raise BaudRateChanged.
 */
namespace Garteno.Terminals.LoginManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using log4net;
    using Utilities.Full.IO.Serial;
    using HexFormat = Garteno.Utilities.HexFormat;
    using Utilities.Standard;
    using Utilities.Standard.ByteArrays;

    public abstract class Mode : IMode
    {
        /// <summary>
        /// Milliseconds ResetRadio waits for the login prompt or the alternative prompt.
        /// </summary>
        private const int ResetTimeout = 2000;

        public const byte ResetCharacter = (byte)'^', LoginPrompt = (byte)'v';
        private static HexFormat _hexFormat = new HexFormat();
        
        protected abstract byte[] GetNullCommand();

        protected abstract byte[] GetNullResponse();

        public abstract byte[] Activate(ISerialWrapper serialPort, byte resetResponse);

        public abstract byte[] Activate(ISerialWrapper serialPort);

        private static string FormatBytes(byte[] commandToSend)
        {
            return "0x" + _hexFormat.Format(commandToSend);
        }

        protected Mode()
        {
            Log = LogManager.GetLogger(typeof(Mode));
        }

        protected ILog Log { get; private set; }

        protected ISerialWrapper SerialPort { get; set; }

        protected virtual byte[] GetResetCommand()
        {
            return new byte[] { ResetCharacter };
        }

        protected void OnBaudRateChanged(int baudRate)
        {
            EventFiringProxy.Fire(BaudRateChanged, this, new EventArgs<int>(baudRate));
        }

        /// <summary>
        /// Writes the whole command, then optionally drops the port to 19200 baud straight after
        /// the write; that drop does not raise BaudRateChanged. It then waits for a reply, and
        /// TimeoutException from WaitOnResponse reaches the caller.
        /// </summary>
        protected byte[] SendCommand(byte[] commandToSend, bool resetBaudRateAfterSend, int timeToWait, params byte[][] expectedResponses)
        {
            Log.DebugFormat("\t Sending {0}", FormatBytes(commandToSend));
            SerialPort.Write(commandToSend, 0, commandToSend.Length);

            if (resetBaudRateAfterSend)
            {
                SerialPort.BaudRate = 19200;
            }

            return WaitOnResponse(timeToWait, expectedResponses);
        }

        /// <summary>
        /// Reads one byte at a time, keeping every byte read, and stops once the Contains check
        /// finds any expected response in the bytes so far. The returned array holds everything
        /// read, including bytes that arrived before the match.
        /// </summary>
        protected byte[] WaitOnResponse(int timeToWait, params byte[][] expectedResponses)
        {
            Log.DebugFormat("\t Reading to {0}", string.Join(" or ", expectedResponses.Select(expectedResponse => FormatBytes(expectedResponse))));
            var allBytesRead = new List<byte>();
            bool timedOut = false;
            // A separate thread sets timedOut after timeToWait. The loop tests it only between
            // bytes, so it ends a steady stream of unmatched bytes, while a silent port is left to
            // the ReadTimeout set below. With timeToWait 500, both limits are 500 ms.
            var timeout = new Thread(() =>
                {
                    Thread.Sleep(timeToWait);
                    timedOut = true;
                });
            timeout.Start();
            // The port's own timeout is restored in finally, even when ReadByte throws.
            var originalTimeout = SerialPort.ReadTimeout;
            SerialPort.ReadTimeout = timeToWait;

            try
            {
                do
                {
                    allBytesRead.Add((byte)SerialPort.ReadByte());
                    if (expectedResponses.Any(expectedResponse => allBytesRead.ToArray().Contains(expectedResponse)))
                    {
                        Log.DebugFormat("\t Found expected response! ({0})", FormatBytes(allBytesRead.ToArray()));
                        break;
                    }
                }
                while (!timedOut);
            }
            finally
            {
                SerialPort.ReadTimeout = originalTimeout;
            }

            // Tested after the loop, so if the flag is already set when a match arrives,
            // TimeoutException is still thrown.
            if (timedOut)
            {
                Log.Debug("\t Timed out");
                throw new TimeoutException();
            }

            return allBytesRead.ToArray();
        }

        /// <summary>
        /// Raises BaudRateChanged only after the port accepted the rate. It returns false, without
        /// the event, when setting the rate throws one of the three caught exceptions; other
        /// exceptions propagate.
        /// </summary>
        protected bool TrySetBaudRate(ISerialWrapper serialPort, int baudRate)
        {
            try
            {
                serialPort.BaudRate = baudRate;
                OnBaudRateChanged(baudRate);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (System.IO.IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            return false;
        }

        public event EventHandler<EventArgs<int>> BaudRateChanged;

        public virtual bool AlreadyActive(ISerialWrapper serialPort)
        {
            // Discards pending input, then tries 19200, 115200 and 460800 in that order, sending
            // the null command and waiting 500 ms for the null reply. The first rate that answers
            // stays set and true is returned. For example, silence at 19200 and a reply at 115200
            // leaves the port at 115200. If no rate answers, the port goes back to 19200 and false
            // is returned.
            int[] testingBaudRates = new[] { 19200, 115200, 460800 };

            var bytesToRead = serialPort.BytesToRead;
            if (bytesToRead > 0)
            {
                serialPort.Read(new byte[bytesToRead], 0, bytesToRead);
            }

            SerialPort = serialPort;

            foreach (int baudRate in testingBaudRates)
            {
                try
                {
                    if (TrySetBaudRate(SerialPort, baudRate))
                    {
                        Log.DebugFormat("\t Send a null command at {0}", baudRate);
                        SendCommand(GetNullCommand(), false, 500, new[] { GetNullResponse() });
                        return true;
                    }
                }
                catch (TimeoutException)
                {
                    Log.Debug("\t Timed out");
                }
            }

            TrySetBaudRate(SerialPort, 19200);
            return false;
        }

        public void ResetRadio(ISerialWrapper serialPort)
        {
            ResetRadio(serialPort, null, null);
        }

        /// <summary>
        /// Sends overrideResetCommand, or the mode's reset command when it is null, then forces
        /// 19200 baud and waits ResetTimeout. Returns all bytes read, or throws TimeoutException if
        /// no prompt arrives.
        /// </summary>
        public byte[] ResetRadio(ISerialWrapper serialPort, byte[] overrideResetCommand, byte[] alternativePrompt)
        {
            SerialPort = serialPort;

            // LoginPrompt is always accepted; alternativePrompt, when given, becomes a second
            // candidate.
            byte[][] expectedResponses = new[] { new[] { LoginPrompt } };
            if (alternativePrompt != null)
            {
                expectedResponses = expectedResponses.Concat(new[] { alternativePrompt }).ToArray();
            }

            return SendCommand(overrideResetCommand ?? GetResetCommand(), true, ResetTimeout, expectedResponses);
        }
    }
}
