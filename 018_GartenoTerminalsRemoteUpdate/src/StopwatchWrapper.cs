/*
 * Puts System.Diagnostics.Stopwatch behind IStopwatch, passing each member straight through, so
 * timing code depends on the interface rather than on Stopwatch directly.
 */
using System;
using System.Diagnostics;

namespace Garteno.Terminals.RemoteUpdate
{
    public class StopwatchWrapper : IStopwatch
    {
        private readonly Stopwatch _stopwatch;

        public StopwatchWrapper(){
            _stopwatch = new Stopwatch();
        }

        public TimeSpan Elapsed => _stopwatch.Elapsed;

        public long ElapsedMilliseconds => _stopwatch.ElapsedMilliseconds;

        public long ElapsedTicks => _stopwatch.ElapsedTicks;

        public bool IsRunning => _stopwatch.IsRunning;

        public void Reset() {
            _stopwatch.Reset();
        }

        /// <summary>
        /// Restart zeroes the elapsed time and keeps counting. Reset zeroes it and leaves the
        /// stopwatch stopped.
        /// </summary>
        public void Restart() {
            _stopwatch.Restart();
        }

        public void Start() {
            _stopwatch.Start();
        }

        public void Stop() {
            _stopwatch.Stop();
        }
    }
}
