/*
 * Implements ISerialWrapper over a TCP connection to HostName and TcpPort. Open creates the
 * connection and Close drops it so a later Open reconnects. Reads and writes go straight to the
 * underlying socket. Socket failures while reading are rethrown as TimeoutException, matching the
 * exception a serial port read raises when no data arrives. DataReceived cannot be subscribed, so
 * callers must poll BytesToRead or block in Read.
 */
using System;
using System.Net.Sockets;
using System.Text;
using Garteno.Utilities.Full.IO.Serial;

namespace Garteno.Utilities.Full.IO
{
    public class TcpSerialWrapper : ISerialWrapper
    {
        private TcpClient _tcpClient;
        /// <summary>
        /// One-byte buffer reused by every ReadByte call.
        /// </summary>
        private readonly byte[] _readBuffer;

        public TcpSerialWrapper(string hostName, int tcpPort)
        {
            HostName = hostName;
            TcpPort = tcpPort;
            _readBuffer = new byte[1];
        }

        public string HostName { get; }
        public int TcpPort { get; }
        /// <summary>
        /// Bytes already received and not yet read; 0 before Open or after Close.
        /// </summary>
        public int BytesToRead => _tcpClient?.Available ?? 0;
        public int BytesToWrite => throw new NotImplementedException();

        public int ReadBufferSize
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        public int WriteBufferSize
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        public bool XOnXOff
        {
            // Always false; the setter ignores its value.
            get => false;
            set { }
        }

        public string PortName
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        /// <summary>
        /// Only stored; it has no effect on the connection.
        /// </summary>
        public int BaudRate { get; set; }
        /// <summary>
        /// TcpClient.Connected reflects the state as of the last socket operation, so a dropped
        /// peer may still report open until a read or write fails.
        /// </summary>
        public bool IsOpen => _tcpClient?.Connected ?? false;

        public int ReadTimeout
        {
            // Both timeout properties use the live client, so they must be set after Open and are
            // lost when Close discards the client.
            get => _tcpClient.ReceiveTimeout;
            set => _tcpClient.ReceiveTimeout = value;
        }

        public int WriteTimeout
        {
            get => _tcpClient.SendTimeout;
            set => _tcpClient.SendTimeout = value;
        }

        public event EventHandler<EventArgs> DataReceived
        {
            // Adding a handler throws, while removing one is silently ignored.
            add => throw new NotSupportedException();
            remove { }
        }

        public void Open()
        {
            // Does nothing while a client exists, even a disconnected one; Close first to
            // reconnect.
            if (_tcpClient != null) return;
            // Connects synchronously in the constructor. NoDelay turns off Nagle batching so short
            // writes are sent at once.
            _tcpClient = new TcpClient(HostName, TcpPort) {NoDelay = true};
        }

        public void Close()
        {
            if (_tcpClient == null) return;
            // Setting the field to null lets Open create a new connection.
            _tcpClient.Dispose();
            _tcpClient = null;
        }

        public void DiscardInBuffer()
        {
            throw new NotImplementedException();
        }

        public void DiscardOutBuffer()
        {
            throw new NotImplementedException();
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // Blocks until at least one byte arrives and may return fewer than count. It
                // returns 0 once the peer closes, while a receive timeout arrives as
                // SocketException.
                return _tcpClient.Client.Receive(buffer, offset, count, SocketFlags.None);
            }
            catch (SocketException e)
            {
                throw new TimeoutException(@"Socket error.", e);
            }
        }

        public int ReadByte()
        {
            try
            {
                // Receive returns 0 when the peer has closed the connection; no byte will come, so
                // this throws TimeoutException as a silent serial port would.
                if (_tcpClient.Client.Receive(_readBuffer, 1, SocketFlags.None) <= 0) throw new TimeoutException(@"Connection closed.");
            }
            catch (SocketException e)
            {
                throw new TimeoutException(@"Socket error.", e);
            }

            // Widened to int, so values range from 0 to 255.
            return _readBuffer[0];
        }

        public string ReadTo(string value)
        {
            throw new NotImplementedException();
        }

        public void Write(byte[] buffer, int offset, int bytesToWrite)
        {
            // SocketException from Send is not wrapped, unlike on the read side.
            _tcpClient.Client.Send(buffer, offset, bytesToWrite, SocketFlags.None);
        }

        public void Write(string text)
        {
            // UTF-8, so one non-ASCII character such as é becomes two bytes.
            var bytes = Encoding.UTF8.GetBytes(text);
            Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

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
            // Dispose(false) does nothing and leaves Disposed false. Disposing after Close skips
            // straight to setting Disposed.
            if (Disposed  || !disposing) return;
            if (_tcpClient != null)
            {
                _tcpClient.Dispose();
                _tcpClient = null;
            }

            Disposed = true;
        }

        #endregion
    }
}
