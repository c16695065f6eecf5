namespace Garteno.Utilities.Full.IO.Serial
{
    using System;

    /// <summary>
    /// Abstracts a serial port so callers can be driven by a substitute without a real device.
    /// The serial interface that SerialWrapper, TcpSerialWrapper and TestSerialWrapper implement
    /// and that the login and upgrade code (016, 017) talks to.
    /// </summary>
    public interface ISerialWrapper : IDisposable
    {
        int BytesToRead { get; }

        int BytesToWrite { get; }

        int ReadBufferSize { get; set; }

        int WriteBufferSize { get; set; }

        bool XOnXOff { get; set; }

        string PortName { get; set; }

        int BaudRate { get; set; }

        bool IsOpen { get; }

        void Open();

        void Close();

        /// <summary>
        /// Raised when the port has incoming data; handlers should then read via ReadByte, Read or
        /// ReadTo.
        /// </summary>
        event EventHandler<EventArgs> DataReceived;

        /// <summary>
        /// Returns an int rather than a byte so a value outside the byte range can signal no data.
        /// </summary>
        int ReadByte();

        int Read(Byte[] buffer, int offset, int count);

        void Write(Byte[] buffer, int offset, int bytesToWrite);

        /// <summary>
        /// Bounds how long a read waits for data before giving up.
        /// </summary>
        int ReadTimeout { get; set; }

        int WriteTimeout { get; set; }

        String ReadTo(String value);

        void Write(String text);

        void DiscardInBuffer();

        void DiscardOutBuffer();
    }
}
