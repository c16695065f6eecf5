/*
 * Base for notification sources: it holds the event listeners and an auto-reset wait handle, and
 * signals both when Notify(TEventArgs) is called. Subclasses implement the packet overload, which
 * filters a raw packet and builds the event arguments.
 */
using System;
using System.Threading;
using Garteno.Utilities.Standard;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Notifications
{
    // Please do not modify the behaviour of this class (or its descendants) - use the NotificationManager class to provide your additions etc.
    public abstract class NotificationSourceBase<TEventArgs> : INotificationSource<TEventArgs>, INotificationSource where TEventArgs : EventArgs
    {
        private readonly object _eventLock = new object();
        public abstract void Notify(RemoteUpdateProtocolPacket message);

        protected NotificationSourceBase()
        {
            // The handle starts unsignalled. Each Set releases one waiting thread and the handle
            // resets itself; if no thread is waiting, it stays signalled until the next wait.
            _waitHandle = new AutoResetEvent(false);
        }

        public event EventHandler<TEventArgs> NotifyMessageReceived
        {
            add
            {
                lock (_eventLock)
                {
                    _evt += value;
                }
            }
            remove
            {
                lock (_eventLock)
                {
                    _evt -= value;
                }
            }
        }

        public WaitHandle Wait { get { return _waitHandle; } }

        public void Notify(TEventArgs args)
        {
            // The handle is set only after the event has been raised, so a thread blocked on Wait
            // wakes after the listeners were called.
            _evt.Fire(this, args);
            _waitHandle.Set();
        }

        private EventHandler<TEventArgs> _evt;
        private readonly AutoResetEvent _waitHandle;
    }
}
