using System;
using UniRx;

namespace Elsavio {

    /// <summary>
    /// The clock of the game: the server's Unix time (kept by the offset that each response's
    /// ServerUnixTime gives), and timers that run on the main thread's frame loop.
    /// </summary>
    public class TimeHandler {
        private long _offsetSeconds;

        public uint UnixTime {
            get { return (uint)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + _offsetSeconds); }
        }

        public void SynchronizeWithServerTime(uint serverUnixTime) {
            _offsetSeconds = (long)serverUnixTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// Emits once after the given seconds (at once for zero or less).
        /// </summary>
        public IObservable<long> Timer(float seconds) {
            return Observable.Timer(TimeSpan.FromSeconds(Math.Max(0f, seconds)));
        }

        /// <summary>
        /// Emits every given seconds until disposed.
        /// </summary>
        public IObservable<long> Interval(float seconds) {
            return Observable.Interval(TimeSpan.FromSeconds(seconds));
        }
    }

}
