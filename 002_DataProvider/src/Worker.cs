using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Garteno.Utilities.Full.IO;
using Garteno.Utilities.Full.IO.Serial;

namespace Garteno.XpaSerial
{
    /// <summary>
    /// A command line for the radio and the replies that end its answer.
    /// </summary>
    public class SerialCommand
    {
        /// <summary>
        /// Characters the radio acts on alone, without a carriage return: reset, log in and the
        /// change to the calibration state.
        /// </summary>
        private const string SINGLE_CHARACTER_COMMANDS = "^#%";

        public SerialCommand(string command, string[] expectedResponses)
        {
            Command = command ?? string.Empty;
            ExpectedResponses = expectedResponses ?? new string[0];
        }

        public string Command { get; private set; }

        public string[] ExpectedResponses { get; private set; }

        /// <summary>
        /// The bytes sent: the command and a carriage return, unless it already ends in one or is
        /// one of the single-character commands.
        /// </summary>
        internal byte[] GetBytes()
        {
            var text = Command;
            if (!text.EndsWith("\r", StringComparison.Ordinal) &&
                !(text.Length == 1 && SINGLE_CHARACTER_COMMANDS.IndexOf(text[0]) >= 0))
            {
                text += "\r";
            }
            return Encoding.GetEncoding(28591).GetBytes(text);
        }
    }

    /// <summary>
    /// Carries the answer to a binary command posted to run in the background.
    /// </summary>
    public class BinaryCommandEventArgs : EventArgs
    {
        public BinaryCommandEventArgs(byte[] response, bool timedOut, Exception error)
        {
            Response = response;
            TimedOut = timedOut;
            Error = error;
        }

        public byte[] Response { get; private set; }
        public bool TimedOut { get; private set; }
        public Exception Error { get; private set; }
    }

    /// <summary>
    /// The serial link to the radio: sends the programming protocol's text commands and binary
    /// packets, and collects the radio's answer until the expected reply or the timeout. The port is
    /// a serial port name (COM1, /dev/ttyS0), or tcp://host:port for a radio reached over TCP.
    /// <para>
    /// In binary packets the radio's framing bytes (escape, prompt, reset and end of packet) are
    /// preceded by the escape byte wherever they occur inside a packet; the worker adds and removes
    /// the escapes, so callers see plain packets.
    /// </para>
    /// </summary>
    public class Worker : IDisposable
    {
        private const string TCP_PREFIX = "tcp://";
        private const byte ESCAPE = 0x10;
        private const byte PROMPT = 0x3E;
        private const byte RESET = 0x5E;
        private const byte END_OF_PACKET = 0x0D;
        private static readonly int[] SupportedBaudRates = { 9600, 19200, 28800, 38400, 57600, 115200, 230400, 460800 };

        private readonly ISerialWrapper _port;
        private readonly StringBuilder _buffer = new StringBuilder();
        private readonly object _sync = new object();
        private volatile bool _cancelled;
        private int _baudRate = 19200;
        private Thread _backgroundCommand;

        public Worker(string portName)
        {
            PortName = portName;
            _port = CreatePort(portName);
            CommandTimeout = 5000;
        }

        public Worker(ISerialWrapper port)
        {
            _port = port;
            CommandTimeout = 5000;
        }

        public string PortName { get; private set; }

        private static ISerialWrapper CreatePort(string portName)
        {
            if (IsTcpAddress(portName))
            {
                var address = portName.Substring(TCP_PREFIX.Length);
                var colon = address.LastIndexOf(':');
                return new TcpSerialWrapper(address.Substring(0, colon), int.Parse(address.Substring(colon + 1)));
            }
            return new SerialWrapper(new SerialPort(portName, 19200, Parity.None, 8, StopBits.One) { Handshake = Handshake.None });
        }

        public static bool IsTcpAddress(string portName)
        {
            return portName != null && portName.StartsWith(TCP_PREFIX, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Milliseconds to wait for the answer to a command.
        /// </summary>
        public int CommandTimeout { get; set; }

        /// <summary>
        /// When set, a command's timeout runs from when it was sent; otherwise it runs from the last
        /// byte received, so long answers that keep coming do not time out.
        /// </summary>
        public bool EnforceTimeout { get; set; }

        /// <summary>
        /// Whether the last command ended without its expected answer.
        /// </summary>
        public bool Timedout { get; private set; }

        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        public event EventHandler<BinaryCommandEventArgs> BinaryCommandCompleted;

        public event EventHandler<EventArgs> BaudRateChanged;

        public void Open()
        {
            if (!_port.IsOpen)
            {
                _port.Open();
                if (!IsTcpAddress(PortName))
                {
                    _port.BaudRate = _baudRate;
                }
            }
        }

        public void Close()
        {
            if (_port.IsOpen)
            {
                _port.Close();
            }
        }

        public int BaudRate
        {
            get { return _baudRate; }
            set
            {
                if (_baudRate == value)
                {
                    return;
                }
                _baudRate = value;
                if (!IsTcpAddress(PortName) && _port.IsOpen)
                {
                    _port.BaudRate = value;
                }
                var handler = BaudRateChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public bool IsBaudRateSupported(int baudRate)
        {
            return SupportedBaudRates.Contains(baudRate);
        }

        /// <summary>
        /// Stops the command in progress; it ends as if timed out.
        /// </summary>
        public void Cancel()
        {
            _cancelled = true;
        }

        /// <summary>
        /// Drops whatever the radio has sent that no command waits for.
        /// </summary>
        public void ClearInBuffer()
        {
            lock (_sync)
            {
                if (_port.IsOpen)
                {
                    var scratch = new byte[256];
                    while (_port.BytesToRead > 0)
                    {
                        _port.Read(scratch, 0, Math.Min(scratch.Length, _port.BytesToRead));
                    }
                }
                _buffer.Clear();
            }
        }

        /// <summary>
        /// Everything the radio sent in answer to the last text command.
        /// </summary>
        public string GetCompleteBuffer()
        {
            lock (_sync)
            {
                return _buffer.ToString();
            }
        }

        /// <summary>
        /// Sends a text command and collects the answer until it ends in one of the expected
        /// replies, or the timeout.
        /// </summary>
        public void SendCommand(SerialCommand command)
        {
            lock (_sync)
            {
                _cancelled = false;
                Timedout = false;
                _buffer.Clear();
                var bytes = command.GetBytes();
                _port.Write(bytes, 0, bytes.Length);
                var expected = command.ExpectedResponses.Where(r => !string.IsNullOrEmpty(r)).ToArray();
                Collect(received =>
                {
                    _buffer.Append((char)received);
                    var text = _buffer.ToString();
                    return expected.Any(r => text.EndsWith(r, StringComparison.Ordinal));
                });
            }
        }

        /// <summary>
        /// Sends a binary packet and returns the radio's answer, which ends in the terminator; null
        /// when none came in time.
        /// </summary>
        public byte[] SendBinaryData(byte[] command, byte terminator)
        {
            lock (_sync)
            {
                _cancelled = false;
                Timedout = false;
                var escaped = Escape(command);
                _port.Write(escaped, 0, escaped.Length);
                var answer = new List<byte>();
                var escapeNext = false;
                var complete = Collect(received =>
                {
                    if (escapeNext)
                    {
                        escapeNext = false;
                        answer.Add(received);
                        return false;
                    }
                    if (received == ESCAPE)
                    {
                        escapeNext = true;
                        return false;
                    }
                    answer.Add(received);
                    return received == terminator;
                });
                return complete ? answer.ToArray() : null;
            }
        }

        /// <summary>
        /// Sends a binary packet in the background; BinaryCommandCompleted carries the answer.
        /// </summary>
        public void PostBinaryCommand(byte[] command, byte terminator)
        {
            if (_backgroundCommand != null && _backgroundCommand.IsAlive)
            {
                _backgroundCommand.Join();
            }
            _backgroundCommand = new Thread(() =>
            {
                byte[] response = null;
                Exception error = null;
                try
                {
                    response = SendBinaryData(command, terminator);
                }
                catch (Exception e)
                {
                    error = e;
                }
                var handler = BinaryCommandCompleted;
                if (handler != null)
                {
                    handler(this, new BinaryCommandEventArgs(response, Timedout, error));
                }
            }) { IsBackground = true, Name = "Radio command" };
            _backgroundCommand.Start();
        }

        /// <summary>
        /// The command's content bytes are escaped; its last byte, the end of packet, is not.
        /// </summary>
        private static byte[] Escape(byte[] command)
        {
            var escaped = new List<byte>(command.Length + 8);
            for (var i = 0; i < command.Length; i++)
            {
                var b = command[i];
                if (i < command.Length - 1 && (b == ESCAPE || b == PROMPT || b == RESET || b == END_OF_PACKET))
                {
                    escaped.Add(ESCAPE);
                }
                escaped.Add(b);
            }
            return escaped.ToArray();
        }

        /// <summary>
        /// Reads bytes and hands each to isComplete until it answers true; false when the timeout
        /// or a cancel came first.
        /// </summary>
        private bool Collect(Func<byte, bool> isComplete)
        {
            var clock = Stopwatch.StartNew();
            var lastByte = clock.ElapsedMilliseconds;
            var scratch = new byte[512];
            while (!_cancelled)
            {
                var available = _port.IsOpen ? _port.BytesToRead : 0;
                if (available > 0)
                {
                    var read = _port.Read(scratch, 0, Math.Min(scratch.Length, available));
                    for (var i = 0; i < read; i++)
                    {
                        if (isComplete(scratch[i]))
                        {
                            return true;
                        }
                    }
                    lastByte = clock.ElapsedMilliseconds;
                    continue;
                }
                var since = EnforceTimeout ? 0 : lastByte;
                if (clock.ElapsedMilliseconds - since > CommandTimeout)
                {
                    break;
                }
                Thread.Sleep(2);
            }
            Timedout = true;
            return false;
        }

        public void Dispose()
        {
            Close();
            _port.Dispose();
        }
    }
}
