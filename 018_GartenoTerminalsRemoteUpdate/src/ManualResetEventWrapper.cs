/*
 * Puts a ManualResetEvent behind IManualResetEvent: WaitOne, Set and Reset pass straight through
 * to the event created in the constructor.
 */
using System;
using System.Threading;

namespace Garteno.Terminals.RemoteUpdate
{
    public class ManualResetEventWrapper : IManualResetEvent
    {
        private ManualResetEvent _manualResetEvent;

        public ManualResetEventWrapper(bool initialState){
            _manualResetEvent = new ManualResetEvent(initialState);
        }

        public bool WaitOne(int milliseconds) {
            return _manualResetEvent.WaitOne(milliseconds);
        }
        
        public bool Set() {
            return _manualResetEvent.Set();
        }
        
        public bool Reset() {
            return _manualResetEvent.Reset();
        }

        /// <summary>
        /// The null check makes a second Dispose harmless. Once disposed, the field is null, so
        /// WaitOne, Set and Reset must not be called afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing && _manualResetEvent != null)
            {
                _manualResetEvent.Dispose();
                _manualResetEvent = null;
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
