namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    using System;
    using System.Collections.Generic;

    using Garteno.Protocols.UpgradeApplication.Properties;

    /// <summary>
    /// Encapsulate the valid baud rates used over a serial port. A single instance
    /// represents a given baud rate. A total of five instances available for use.
    /// </summary>
    public class BaudRate
    {
        /// <summary>
        /// The instance functioning as the fastest baud rate.
        /// </summary>
        private static BaudRate _is460800 = null;

        /// <summary>
        /// The instance functioning as the second-fastest baud rate.
        /// </summary>
        private static BaudRate _is115200 = null;

        /// <summary>
        /// The instance functioning as the slowest useful baud rate.
        /// </summary>
        private static BaudRate _is19200 = null;

        /// <summary>
        /// The instance functioning as the slowest recognized baud rate.
        /// </summary>
        private static BaudRate _is9600 = null;

        /// <summary>
        /// The instance functioning as the unrecognized baud rate.
        /// </summary>
        private static BaudRate _none = null;

        /// <summary>
        /// Look up or construct a baud rate encapsulation from a packet.
        /// </summary>
        /// <param name="fromPacket">
        /// The baud rate value read from a packet - always a factor of 1200.
        /// </param>
        /// <returns>
        /// The <see cref="BaudRate"/> object corresponding to the baud rate specified.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// If <paramref name="fromPacket"/> does not reflect a valid baud rate.
        /// </exception>
        public static BaudRate LookupByPacketValue(UInt16 fromPacket)
        {
            // Tables are built on first use with no locking, so concurrent first calls from
            // several threads can race.
            if (BaudRate.PacketValueLookup == null)
            {
                BuildValueLookups();
            }

            BaudRate result;
            // Unknown values throw instead of mapping to None; None only matches a packet value of
            // zero.
            if (false == PacketValueLookup.TryGetValue(fromPacket, out result))
            {
                throw new NotSupportedException(
                    string.Format(Resources.UnsupportedPacketBaudRate, fromPacket));
            }
            return result;
        }

        /// <summary>
        /// Look up or construct a baud rate encapsulation from a serial port.
        /// </summary>
        /// <param name="fromSerialPort">
        /// The baud rate value as a valid parameter to a serial port.
        /// </param>
        /// <returns>
        /// The <see cref="BaudRate"/> object corresponding to the baud rate specified.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// If <paramref name="fromSerialPort"/> is not a supported baud rate.
        /// </exception>
        public static BaudRate LookupBySerialPortValue(int fromSerialPort)
        {
            if (BaudRate.SerialPortValueLookup == null)
            {
                BuildValueLookups();
            }

            BaudRate result;
            if (false == SerialPortValueLookup.TryGetValue(fromSerialPort, out result))
            {
                throw new NotSupportedException(
                    string.Format(Resources.UnsupportedBaudRate, fromSerialPort));
            }
            return result;
        }

        private static void BuildValueLookups()
        {
            BaudRate.PacketValueLookup = new Dictionary<UInt16, BaudRate>();
            BaudRate.SerialPortValueLookup = new Dictionary<int, BaudRate>();
            // None is included so a zero value from either side resolves to it instead of
            // throwing.
            AddBaudRateToLookups(None);
            AddBaudRateToLookups(Is9600);
            AddBaudRateToLookups(Is19200);
            AddBaudRateToLookups(Is115200);
            AddBaudRateToLookups(Is460800);
        }

        private static void AddBaudRateToLookups(BaudRate baudRate)
        {
            // Dictionary.Add throws on a duplicate key, so two rates with the same value divided
            // by 1200 could not both be registered.
            PacketValueLookup.Add(baudRate.ForPacket, baudRate);
            SerialPortValueLookup.Add(baudRate.ForSerialPort, baudRate);
        }

        /// <summary>
        /// Construct the baud rate instance reflecting the serial port value
        /// provided.
        /// </summary>
        /// <param name="forSerialPort">The serial port value for the baud rate.</param>
        protected BaudRate(int forSerialPort)
        {
            // Integer division: 9600 gives 8, 19200 gives 16, 115200 gives 96, 460800 gives 384; a
            // rate not a multiple of 1200 would be truncated.
            this.ForPacket = (UInt16)(forSerialPort / 1200);
            this.ForSerialPort = forSerialPort;
        }

        /// <summary>
        /// Gets a collection of all <see cref="BaudRate" /> instances indexed by their
        /// respective <see cref="BaudRate.ForPacket" /> values.
        /// </summary>
        private static IDictionary<UInt16, BaudRate> PacketValueLookup { get; set; }

        /// <summary>
        /// Gets a collection of all <see cref="BaudRate" /> instances indexed by their
        /// respective <see cref="BaudRate.ForSerialPort" /> values.
        /// </summary>
        private static IDictionary<int, BaudRate> SerialPortValueLookup { get; set; }

        /// <summary>
        /// Gets the value of the baud rate for packet (serial port baud rate / 1200).
        /// </summary>
        public UInt16 ForPacket { get; private set; }

        /// <summary>
        /// Gets the value of the baud rate for the serial port (baud rate).
        /// </summary>
        public int ForSerialPort { get; private set; }

        /// <summary>
        /// Baud rate encapsulation for 'not a baud rate'.
        /// </summary>
        public static BaudRate None
        {
            get
            {
                // Lazy creation keeps one instance per rate so reference comparison works, apart
                // from the unsynchronized first access.
                if (null == _none)
                {
                    _none = new BaudRate(0);
                }

                return _none;
            }
        }

        /// <summary>
        /// Baud rate encapsulation for 9600 baud.
        /// </summary>
        public static BaudRate Is9600
        {
            get
            {
                if (null == _is9600)
                {
                    _is9600 = new BaudRate(9600);
                }

                return _is9600;
            }
        }

        /// <summary>
        /// Baud rate encapsulation for 19200 baud.
        /// </summary>
        public static BaudRate Is19200
        {
            get
            {
                if (null == _is19200)
                {
                    _is19200 = new BaudRate(19200);
                }

                return _is19200;
            }
        }

        /// <summary>
        /// Baud rate encapsulation for 115200 baud.
        /// </summary>
        public static BaudRate Is115200
        {
            get
            {
                if (null == _is115200)
                {
                    _is115200 = new BaudRate(115200);
                }

                return _is115200;
            }
        }

        /// <summary>
        /// Baud rate encapsulation for 460800 baud.
        /// </summary>
        public static BaudRate Is460800
        {
            get
            {
                if (null == _is460800)
                {
                    _is460800 = new BaudRate(460800);
                }

                return _is460800;
            }
        }

        /// <summary>
        /// Generates a string representation of this instance determined by
        /// the <see cref="ForSerialPort" /> and <see cref="ForPacket" /> values.
        /// </summary>
        /// <returns>
        /// The string representation of this instance which since these are
        /// constants is guaranteed to be unique for each instance.
        /// </returns>
        public override string ToString()
        {
            // For 115200 this yields "[115200,96]".
            return "[" + this.ForSerialPort + "," + this.ForPacket + "]";
        }
    }
}
