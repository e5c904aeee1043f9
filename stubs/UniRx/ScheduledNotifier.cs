// Stand-in for UniRx (ScheduledNotifier<T>): an IProgress<T> that the game subscribes to; each Report
// is passed on to the subscribers through its scheduler (immediately by default).
using System;

namespace UniRx
{
    public class ScheduledNotifier<T> : IObservable<T>, IProgress<T>
    {
        readonly IScheduler _scheduler;
        readonly Subject<T> _trigger = new Subject<T>();

        public ScheduledNotifier() : this(Scheduler.Immediate) { }

        public ScheduledNotifier(IScheduler scheduler)
        {
            _scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
        }

        public void Report(T value) => _scheduler.Schedule(() => _trigger.OnNext(value));

        public IDisposable Report(T value, TimeSpan dueTime) => _scheduler.Schedule(dueTime, () => _trigger.OnNext(value));

        public IDisposable Subscribe(IObserver<T> observer) => _trigger.Subscribe(observer);
    }
}
