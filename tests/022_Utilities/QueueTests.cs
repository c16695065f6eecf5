using System;
using System.Collections.Generic;
using System.Threading;
using Garteno.Utilities;
using Xunit;

namespace Tests
{
    public class UtilitiesQueueTests
    {
        [Fact]
        public void SynchronisedQueue_HandsItemsOverBetweenThreadsInOrder()
        {
            var queue = new SynchronisedQueue<string>("handover");
            var received = new List<string>();
            var consumer = new Thread(() =>
            {
                while (received.Count < 3)
                {
                    var item = queue.Dequeue(5000);
                    if (item == null) break;
                    received.Add(item);
                }
            });
            consumer.Start();

            foreach (var item in new[] { "a", "b", "c" })
            {
                queue.Enqueue(item);
                Thread.Sleep(10);
            }

            Assert.True(consumer.Join(10000));
            Assert.Equal(new[] { "a", "b", "c" }, received);
        }

        [Fact]
        public void SynchronisedQueue_EmptyTimeoutSortingPushAndCancel()
        {
            var queue = new SynchronisedQueue<string>("errors", StringComparer.Ordinal);

            // Nothing queued: the wait times out and gives default.
            Assert.Null(queue.Dequeue(50));

            queue.Enqueue("c");
            queue.Enqueue("a");
            Assert.Equal("a", queue.Peek());
            Assert.Throws<InvalidOperationException>(() => queue.Push("z"));

            // After FindAndRemoveFirst empties the list the event is still set; Dequeue must not throw.
            queue.FindAndRemoveFirst(s => s == "a");
            queue.FindAndRemoveFirst(s => s == "c");
            Assert.Null(queue.Dequeue(0));

            queue.Enqueue("x");
            queue.Cancel();
            Assert.Null(queue.Dequeue(1000));
        }
    }
}
