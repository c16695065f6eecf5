using System;
using System.Collections.Generic;
using System.Threading;
using Garteno.Utilities.Standard;
using Xunit;

namespace Tests
{
    public class StandardThreadingTests
    {
        private class NullLog : ILogWrapper
        {
            public bool IsDebugEnabled { get { return true; } }
            public void DebugFormat(string format, params object[] args) { string.Format(format, args); }
            public void WarnFormat(string format, params object[] args) { string.Format(format, args); }
        }

        [Fact]
        public void SynchronisedQueue_HandsItemsOverBetweenThreads()
        {
            var queue = new SynchronisedQueue<string>("handover", new NullLog());
            string[] received = null;
            var consumer = new Thread(() => received = new[] { queue.Dequeue(5000), queue.Dequeue(5000) });
            consumer.Start();

            queue.Enqueue("first");
            Thread.Sleep(20);
            queue.Enqueue("second");

            Assert.True(consumer.Join(10000));
            Assert.Equal(new[] { "first", "second" }, received);
        }

        [Fact]
        public void SynchronisedQueue_EmptyTimeoutAndEmptiedByRemove()
        {
            var queue = new SynchronisedQueue<string>("errors", new NullLog());
            Assert.Null(queue.Dequeue(50));

            // Remove leaves the event set; Dequeue on the now empty list returns default.
            queue.Enqueue("x");
            queue.Remove(s => s == "x");
            Assert.Null(queue.Dequeue(0));
        }

        [Fact]
        public void ThreadEventQueue_ProcessesItemsInOrderOnItsThread()
        {
            var processed = new List<int>();
            var threads = new HashSet<int>();
            var done = new ManualResetEvent(false);
            using (var queue = new ThreadEventQueue<string>("worker", item =>
            {
                lock (processed) { processed.Add(int.Parse(item)); threads.Add(Thread.CurrentThread.ManagedThreadId); }
                if (processed.Count == 3) done.Set();
                return 0;
            }, new NullLog()) { WaitTime = 100 })
            {
                queue.Enqueue("1");
                queue.Enqueue("2");
                queue.Enqueue("3");
                Assert.True(done.WaitOne(10000));
            }

            Assert.Equal(new[] { 1, 2, 3 }, processed);
            Assert.DoesNotContain(Thread.CurrentThread.ManagedThreadId, threads);
        }

        [Fact]
        public void ThreadEventQueue_DisposedRightAfterConstructionStopsItsThread()
        {
            // Each queue is disposed before its thread has started running; Dispose must still
            // end the thread instead of waiting on it for good.
            for (var i = 0; i < 20; i++)
            {
                var disposer = new Thread(() => new ThreadEventQueue<string>("early", item => 0, new NullLog()).Dispose()) { IsBackground = true };
                disposer.Start();
                Assert.True(disposer.Join(5000), "Dispose still waiting after " + i + " queues");
            }
        }

        [Fact]
        public void ActionWorkerQueue_RunsOnWorkerAndRethrows()
        {
            using (var worker = new ActionWorkerQueue("worker"))
            {
                worker.Start();
                int workerThread = 0;
                worker.Invoke(() => workerThread = Thread.CurrentThread.ManagedThreadId);
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workerThread);

                var ex = Assert.Throws<AggregateException>(() => worker.Invoke(() => { throw new InvalidOperationException("boom"); }));
                Assert.IsType<InvalidOperationException>(ex.InnerException);

                var ran = new ManualResetEvent(false);
                worker.BeginInvoke(() => ran.Set());
                Assert.True(ran.WaitOne(5000));

                // Back-to-back calls: each is queued just as the worker finds the queue empty, so
                // a wake-up lost there leaves Invoke waiting for good.
                var calls = 0;
                var caller = new Thread(() => { for (var i = 0; i < 500000; i++) worker.Invoke(() => calls++); }) { IsBackground = true };
                caller.Start();
                Assert.True(caller.Join(120000), "Invoke still waiting after " + calls + " calls");
                Assert.Equal(500000, calls);
            }
        }

        [Fact]
        public void EventFiringProxy_FiresSynchronouslyAndAsynchronously()
        {
            EventHandler<EventArgs<int>> handler = null;
            EventFiringProxy.Fire(handler, this, new EventArgs<int>(1)); // no subscribers

            handler += (s, e) => e.Data++;
            handler += (s, e) => e.Data *= 10;
            var args = new EventArgs<int>(1);
            handler.Fire(this, args);
            Assert.Equal(20, args.Data);

            var callbackDone = new ManualResetEvent(false);
            var result = EventFiringProxy.BeginFire(handler, this, args, r => callbackDone.Set(), "state");
            Assert.Equal("state", result.AsyncState);
            EventFiringProxy.EndFire(result);
            Assert.Equal(210, args.Data);
            Assert.True(callbackDone.WaitOne(5000));
        }

        [Fact]
        public void EventFiringProxy_EndFireReportsFailuresWithResourceMessages()
        {
            EventHandler<EventArgs> failing = (s, e) => { throw new InvalidOperationException("handler failed"); };
            var failed = Assert.Throws<AsyncOperationFailedException>(() => EventFiringProxy.EndFire(EventFiringProxy.BeginFire(failing, this, EventArgs.Empty)));
            Assert.IsType<InvalidOperationException>(failed.InnerException);
            Assert.Equal("An asynchronous operation failed", failed.Message);

            var wrong = Assert.Throws<ArgumentException>(() => EventFiringProxy.EndFire(new AsyncResult(null)));
            Assert.StartsWith("Returned result did not come from the same method", wrong.Message);
        }
    }
}
