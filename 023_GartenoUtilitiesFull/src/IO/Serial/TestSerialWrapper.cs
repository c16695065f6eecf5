/*
 * Implements ISerialWrapper over an in-memory byte queue instead of a device. Bytes reach the
 * queue through PutDataOnSerialPort, which also raises DataReceived once per call. Write copies a
 * slice of the caller's buffer and hands it to the instance in ReceiveSerialWrapper, so two
 * instances pointed at each other pass bytes both ways. Reads dequeue from the front in arrival
 * order. Every public member that touches the queue or event first runs PerformDisposeCheck, so
 * any use after Dispose throws ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Garteno.Utilities.Full.IO.Serial
{
    public class TestSerialWrapper : ISerialWrapper
    {
        private Queue<byte> _serialQueue;
        private object _dataReceivedEventLock;

        private Queue<byte> SerialQueue
        {
            get
            {
                PerformDisposeCheck();
                // Created on first access. Dispose sets the field back to null, but the dispose
                // check above throws before it could be recreated.
                return _serialQueue ?? (_serialQueue = new Queue<byte>());
            }
        }

        private object DataReceivedEventLock
        {
            get
            {
                PerformDisposeCheck();
                return _dataReceivedEventLock ?? (_dataReceivedEventLock = new object());
            }
        }

        private event EventHandler<EventArgs> DataReceivedEvent;

        /// <summary>
        /// Target of Write. It must be set before Write is called, or the forwarding call
        /// dereferences null.
        /// </summary>
        public TestSerialWrapper ReceiveSerialWrapper { get; set; }

        private ILog Log { get; set; }

        public TestSerialWrapper(ILog log)
        {
            Log = log;
        }

        /// <summary>
        /// Each call raises DataReceived exactly once, even when data is empty.
        /// </summary>
        public void PutDataOnSerialPort(IEnumerable<byte> data)
        {
            PerformDisposeCheck();

            if (Log.IsDebugEnabled)
            {
                // Each byte becomes two uppercase hex digits, so {0x0A, 0xFF} is logged as 0x0AFF.
                // The data is enumerated here and again by the loop below.
                var byteValues = data.Select(b => b.ToString("X2"));
                Log.DebugFormat("Data arrived on serial port:\n\t0x{0}", string.Concat(byteValues.ToArray()));
            }

            foreach (var byteData in data)
            {
                SerialQueue.Enqueue(byteData);
            }

            RaiseDataReceivedEvent();
        }

        private void RaiseDataReceivedEvent()
        {
            PerformDisposeCheck();
            Log.DebugFormat("Raised a data received event from the serial port.");
            // Handlers run synchronously on the thread that called PutDataOnSerialPort, which for
            // a paired instance is the thread inside the other instance's Write.
            DataReceivedEvent?.Invoke(this, EventArgs.Empty);
        }

        public int BytesToRead
        {
            get
            {
                PerformDisposeCheck();
                return SerialQueue.Count;
            }
        }

        public int BytesToWrite
        {
            get
            {
                PerformDisposeCheck();
                return SerialQueue.Count;
            }
        }

        public int ReadBufferSize
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public int WriteBufferSize
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool XOnXOff
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Only stored; nothing here reads it.
        /// </summary>
        public int BaudRate { get; set; }

        public string PortName
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool IsOpen
        {
            get
            {
                PerformDisposeCheck();
                // Reports open unconditionally; Open and Close only check for disposal.
                return true;
            }
        }

        public void Open()
        {
            PerformDisposeCheck();
        }

        public void Close()
        {
            PerformDisposeCheck();
        }

        public event EventHandler<EventArgs> DataReceived
        {
            add
            {
                PerformDisposeCheck();
                lock (DataReceivedEventLock)
                {
                    DataReceivedEvent += value;
                }
            }
            remove
            {
                PerformDisposeCheck();
                lock (DataReceivedEventLock)
                {
                    DataReceivedEvent -= value;
                }
            }
        }

        public int ReadByte()
        {
            PerformDisposeCheck();
            // Returns the oldest queued byte. It does not wait for data, and Queue.Dequeue throws
            // InvalidOperationException when the queue is empty.
            return SerialQueue.Dequeue();
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            PerformDisposeCheck();
            // All-or-nothing: asking for more bytes than are queued throws instead of returning a
            // partial count. For example, offset 2 and count 3 with a 5-byte buffer and at least 3
            // queued bytes fills indices 2 to 4.
            if (offset + count > buffer.Length || count > SerialQueue.Count)
            {
                throw new ArgumentOutOfRangeException();
            }

            int index;
            for (index = offset; index < offset + count; index++)
            {
                buffer[index] = SerialQueue.Dequeue();
            }

            // The loop ends at offset + count, so this always equals count (3 in the example
            // above).
            return index - offset;
        }

        public void Write(byte[] buffer, int offset, int bytesToWrite)
        {
            PerformDisposeCheck();
            if (offset + bytesToWrite > buffer.Length)
            {
                throw new ArgumentOutOfRangeException();
            }

            // The copy gives the receiver its own array. Later changes to the caller's buffer do
            // not affect queued data.
            var data = new byte[bytesToWrite];
            Array.Copy(buffer, offset, data, 0, bytesToWrite);
            // The receiver enqueues the bytes and raises its DataReceived before Write returns.
            ReceiveSerialWrapper.PutDataOnSerialPort(data);
        }

        private void PerformDisposeCheck()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        /// <summary>
        /// ReadTimeout and WriteTimeout are only stored; no read or write here waits.
        /// </summary>
        public int ReadTimeout { get; set; }

        public int WriteTimeout { get; set; }

        public string ReadTo(string value)
        {
            throw new NotImplementedException();
        }

        public void Write(string text)
        {
            throw new NotImplementedException();
        }

        public void DiscardInBuffer()
        {
            throw new NotImplementedException();
        }

        public void DiscardOutBuffer()
        {
            throw new NotImplementedException();
        }

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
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
        protected virtual void Dispose( bool disposing )
        {
            // Repeated calls return here, so clearing happens once.
            if ( Disposed )
                return;

            // Dropping subscribers, the lock and the queue releases them; the accessors cannot
            // recreate them because the dispose check runs first.
            if ( DataReceivedEvent != null )
            {
                DataReceivedEvent = null;
            }

            if ( _dataReceivedEventLock != null )
            {
                _dataReceivedEventLock = null;
            }

            if ( _serialQueue != null )
            {
                _serialQueue = null;
            }

            Disposed = true;
        }

        #endregion
    }
}
