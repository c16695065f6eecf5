using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace Garteno.Utilities.Full.IO.Serial
{
    /// <summary>
    /// This class contains all the methods used to communicate with the serial interface of the CCM.
    /// </summary>
    public class SerialWrapper : ISerialWrapper
    {
        //Setters & Getters

        #region Properties

        private object EventObject { get; set; }

        /// <summary>
        /// The SerialPort is supplied by the caller and disposed by this wrapper.
        /// </summary>
        private SerialPort Port { get; set; }

        private EventHandler<EventArgs> DataReceivedEvent { get; set; }

        #endregion

        /// <summary>
        /// Constructor.  Initialize SerialWrapper instance with the given serial port.
        /// </summary>
        /// <param name="serialPort">Serial Port.</param>
        public SerialWrapper(SerialPort serialPort)
        {
            PerformDisposeCheck();
            EventObject = new object();
            Port = serialPort;
            // SerialPort raises DataReceived on a secondary thread, so forwarded handlers run
            // there, not on the caller's thread.
            Port.DataReceived += OnDataReceived;
        }

        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            PerformDisposeCheck();
            // Handlers receive this wrapper as sender and empty args; the SerialPort event data is
            // not passed on.
            DataReceivedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets and gets port name
        /// </summary>
        public string PortName
        {
            get
            {
                PerformDisposeCheck();
                return Port.PortName;
            }
            set
            {
                PerformDisposeCheck();
                Port.PortName = value;
            }
        }

        /// <summary>
        /// Returns true if serial port is open, false otherwise
        /// </summary>
        public bool IsOpen
        {
            get
            {
                PerformDisposeCheck();
                return Port.IsOpen;
            }
        }

        /// <summary>
        /// Opens serial port connection
        /// </summary>
        public void Open()
        {
            PerformDisposeCheck();
            // Opening a port that is already open would throw InvalidOperationException, so Open
            // can be called repeatedly.
            if (Port.IsOpen == false)
            {
                Port.Open();
            }
        }

        /// <summary>
        /// Closes serial port connection
        /// </summary>
        public void Close()
        {
            PerformDisposeCheck();
            if (Port.IsOpen)
            {
                // Waits for the output buffer to drain, polling every 20 ms, so queued bytes go
                // out before the port closes. The wait ends when BytesToWrite reaches 0, or when
                // the buffer stops shrinking for WriteTimeout (or, if WriteTimeout is infinite, for
                // as long as the pending bytes take to send at the baud rate); remaining bytes are
                // then discarded.
                int pending = Port.BytesToWrite;
                Stopwatch stalled = Stopwatch.StartNew();
                while (pending != 0)
                {
                    Thread.Sleep(20);
                    int remaining = Port.BytesToWrite;
                    if (remaining < pending)
                    {
                        pending = remaining;
                        stalled.Restart();
                    }
                    else if (stalled.ElapsedMilliseconds >= (Port.WriteTimeout == SerialPort.InfiniteTimeout ? 20 + pending * 10000L / Port.BaudRate : Port.WriteTimeout))
                    {
                        Port.DiscardOutBuffer();
                        break;
                    }
                }
                Port.Close();
            }
        }

        /// <summary>
        /// Returns the number of bytes to read from the serial port buffer.
        /// </summary>
        public int BytesToRead
        {
            get
            {
                PerformDisposeCheck();
                // SerialPort.BytesToRead throws InvalidOperationException on a closed port; a
                // closed port reports 0 here instead.
                return Port.IsOpen ? Port.BytesToRead : 0;
            }
        }

        /// <summary>
        /// Returns the number of bytes to write from the serial port buffer.
        /// </summary>
        public int BytesToWrite
        {
            get
            {
                PerformDisposeCheck();
                // Same closed-port rule as BytesToRead.
                return Port.IsOpen ? Port.BytesToWrite : 0;
            }
        }

        /// <summary>
        /// Gets or sets the size of the serial port's read buffer
        /// </summary>
        public int ReadBufferSize
        {
            get
            {
                PerformDisposeCheck();
                return Port.ReadBufferSize;
            }
            set
            {
                PerformDisposeCheck();
                Port.ReadBufferSize = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the serial port uses the XOn XOff protocol.
        /// </summary>
        /// <value><c>true</c> if [X on X off]; otherwise, <c>false</c>.</value>
        public bool XOnXOff
        {
            get
            {
                PerformDisposeCheck();
                // True only for plain XOnXOff; RequestToSendXOnXOff reads as false.
                return Port.Handshake == Handshake.XOnXOff;
            }
            set
            {
                PerformDisposeCheck();
                // Setting false selects Handshake.None, which also clears any RTS handshaking set
                // on the port.
                Port.Handshake = value ? Handshake.XOnXOff : Handshake.None;
            }
        }

        /// <summary>
        /// Gets or sets the size of the serial port's write buffer
        /// </summary>
        /// <value>The size of the write buffer.</value>
        public int WriteBufferSize
        {
            get
            {
                PerformDisposeCheck();
                return Port.WriteBufferSize;
            }
            set
            {
                PerformDisposeCheck();
                Port.WriteBufferSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the serial baud rate.
        /// </summary>
        public int BaudRate
        {
            get
            {
                PerformDisposeCheck();
                return Port.BaudRate;
            }
            set
            {
                PerformDisposeCheck();
                Port.BaudRate = value;
            }
        }

        /// <summary>
        /// Occurs when data is received on the serial port.
        /// </summary>
        public event EventHandler<EventArgs> DataReceived
        {
            add
            {
                PerformDisposeCheck();
                // Add and remove are serialized on EventObject; raising the event reads the
                // delegate without the lock.
                lock (EventObject)
                {
                    DataReceivedEvent += value;
                }
            }
            remove
            {
                PerformDisposeCheck();
                lock (EventObject)
                {
                    DataReceivedEvent -= value;
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Serial port read methods
        /// </summary>
        public int ReadByte()
        {
            PerformDisposeCheck();
            // Blocks until a byte arrives or ReadTimeout elapses, then throws TimeoutException.
            return Port.ReadByte();
        }

        /// <summary>
        /// Serial port read method: reads an entire buffer of bytes from the serial port.  Will NOT read data through a protocol such as RPI
        /// </summary>
        /// <param name="buffer">byte buffer: store inbound serial port data into buffer</param>
        /// <param name="offset">the starting buffer index location to store data</param>
        /// <param name="count">the size of the data to store in buffer</param>
        public int Read(byte[] buffer, int offset, int count)
        {
            PerformDisposeCheck();
            // Returns once at least one byte is available, so it may return fewer than count
            // bytes.
            return Port.Read(buffer, offset, count);
        }

        /// <summary>
        /// Serial port write method: writes an entire buffer of bytes to the serial port.  Will NOT format data through a protocol such as RPI
        /// </summary>
        /// <param name="buffer">byte buffer: the buffer of data to write to the serial port</param>
        /// <param name="offset">the starting buffer index location to write data on the serial port</param>
        /// <param name="bytesToWrite">the size of the data to write to the serial port</param>
        public void Write(byte[] buffer, int offset, int bytesToWrite)
        {
            PerformDisposeCheck();
            Port.Write(buffer, offset, bytesToWrite);
        }

        #endregion

        #region Private Methods

        private void PerformDisposeCheck()
        {
            if (Disposed)
            {
                // ToString gives the type name, which becomes the object name in the exception.
                throw new ObjectDisposedException(ToString());
            }
        }

        #endregion

        #region ISerialWrapper Members

        public int ReadTimeout
        {
            get { return Port.ReadTimeout; }
            set { Port.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return Port.WriteTimeout; }
            set { Port.WriteTimeout = value; }
        }

        public string ReadTo(string value)
        {
            // Blocks until value is read or ReadTimeout elapses; the returned text excludes value
            // and is decoded with the port's Encoding.
            return Port.ReadTo(value);
        }

        public void Write(string text)
        {
            // Text is encoded with the port's Encoding, not with UTF-8 as in the TCP wrapper.
            Port.Write(text);
        }

        public void DiscardInBuffer()
        {
            Port.DiscardInBuffer();
        }

        public void DiscardOutBuffer()
        {
            Port.DiscardOutBuffer();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Gets or sets a value indicating whether this instance has been disposed.
        /// </summary>
        /// <value><c>true</c> if disposed; otherwise, <c>false</c>.</value>
        protected bool Disposed { get; private set; }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">If set to <c>true</c>, dispose all resources, otherwise just free unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (Disposed)
            {
                return;
            }

            // The port is disposed only on the explicit Dispose path; the handler list and lock
            // are cleared on both paths.
            if (disposing)
            {
                if (Port != null)
                {
                    Port.Dispose();
                }
            }

            if (DataReceivedEvent != null)
            {
                DataReceivedEvent = null;
            }

            if (EventObject != null)
            {
                EventObject = null;
            }
            
            Disposed = true;
        }

        #endregion
    }
}
