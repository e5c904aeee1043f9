// Stand-in for UniRx (IScheduler, Scheduler.MainThread/Immediate/ThreadPool): the main-thread scheduler
// runs work on the engine's frame loop (UnityEngine.Host), as UniRx does in Unity; a timed item fires in
// the first frame after its due time has passed. The others hand on to System.Reactive's schedulers.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using UnityEngine;
using RxScheduler = System.Reactive.Concurrency.IScheduler;

namespace UniRx
{
    public interface IScheduler
    {
        DateTimeOffset Now { get; }
        IDisposable Schedule(Action action);
        IDisposable Schedule(TimeSpan dueTime, Action action);
    }

    public static class Scheduler
    {
        public static readonly IScheduler MainThread = new SchedulerAdapter(MainThreadScheduler.Instance);
        public static readonly IScheduler Immediate = new SchedulerAdapter(System.Reactive.Concurrency.Scheduler.Immediate);
        public static readonly IScheduler ThreadPool = new SchedulerAdapter(System.Reactive.Concurrency.ThreadPoolScheduler.Instance);
        public static readonly IScheduler CurrentThread = new SchedulerAdapter(System.Reactive.Concurrency.Scheduler.CurrentThread);

        /// <summary>
        /// Always false in this stub, unlike UniRx, where it reports whether the current-thread
        /// scheduler's trampoline has yet to start on this thread.
        /// </summary>
        public static bool IsCurrentThreadSchedulerScheduleRequired => false;

        internal static RxScheduler ToRx(IScheduler scheduler)
        {
            if (scheduler is SchedulerAdapter adapter) return adapter.Inner;
            return new ForeignScheduler(scheduler);
        }
    }

    sealed class SchedulerAdapter : IScheduler
    {
        internal readonly RxScheduler Inner;
        internal SchedulerAdapter(RxScheduler inner) { Inner = inner; }

        public DateTimeOffset Now => Inner.Now;

        public IDisposable Schedule(Action action) =>
            Inner.Schedule(action, (_, a) => { a(); return System.Reactive.Disposables.Disposable.Empty; });

        public IDisposable Schedule(TimeSpan dueTime, Action action) =>
            Inner.Schedule(action, dueTime, (_, a) => { a(); return System.Reactive.Disposables.Disposable.Empty; });
    }

    // A scheduler written by someone else against UniRx's interface, seen by System.Reactive.
    sealed class ForeignScheduler : RxScheduler
    {
        readonly IScheduler _scheduler;
        internal ForeignScheduler(IScheduler scheduler) { _scheduler = scheduler; }

        public DateTimeOffset Now => _scheduler.Now;

        public IDisposable Schedule<TState>(TState state, Func<RxScheduler, TState, IDisposable> action) =>
            Run(d => _scheduler.Schedule(() => d.Disposable = action(this, state)));

        public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<RxScheduler, TState, IDisposable> action) =>
            Run(d => _scheduler.Schedule(dueTime, () => d.Disposable = action(this, state)));

        public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<RxScheduler, TState, IDisposable> action) =>
            Schedule(state, dueTime - Now, action);

        static IDisposable Run(Func<SingleAssignmentDisposable, IDisposable> schedule)
        {
            var work = new SingleAssignmentDisposable();
            return new CompositeDisposable(schedule(work), work);
        }
    }

    /// <summary>Runs work on the main thread during a later frame of the engine's loop.</summary>
    sealed class MainThreadScheduler : RxScheduler
    {
        public static readonly MainThreadScheduler Instance = new MainThreadScheduler();

        sealed class TimedItem
        {
            public DateTimeOffset DueTime;
            public long Order;
            public Action Run;
            public SingleAssignmentDisposable Work;
        }

        readonly object _gate = new object();
        readonly List<TimedItem> _timed = new List<TimedItem>();
        long _order;
        readonly Action _tick;

        MainThreadScheduler() { _tick = Tick; }

        public DateTimeOffset Now => DateTimeOffset.UtcNow;

        public IDisposable Schedule<TState>(TState state, Func<RxScheduler, TState, IDisposable> action)
        {
            var work = new SingleAssignmentDisposable();
            Host.Post(() =>
            {
                if (!work.IsDisposed) work.Disposable = action(this, state);
            });
            return work;
        }

        /// <summary>
        /// Delays are measured on the wall clock, since Now is DateTimeOffset.UtcNow, so
        /// Time.timeScale does not stretch them, unlike UniRx's main-thread scheduler, which waits
        /// in scaled game time.
        /// </summary>
        public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<RxScheduler, TState, IDisposable> action) =>
            Schedule(state, Now + (dueTime < TimeSpan.Zero ? TimeSpan.Zero : dueTime), action);

        public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<RxScheduler, TState, IDisposable> action)
        {
            var work = new SingleAssignmentDisposable();
            var item = new TimedItem { DueTime = dueTime, Work = work };
            item.Run = () => { if (!work.IsDisposed) work.Disposable = action(this, state); };
            lock (_gate)
            {
                item.Order = _order++;
                _timed.Add(item);
                // Host.Reset() drops every Updating handler, so hook again each time (never twice).
                Host.Updating -= _tick;
                Host.Updating += _tick;
            }
            return work;
        }

        /// <summary>Drops the timed work of an earlier run (Host.Reset), as it would go with the process that scheduled it.</summary>
        internal void Reset()
        {
            lock (_gate) _timed.Clear();
        }

        void Tick()
        {
            var now = Now;
            List<TimedItem> due = null;
            lock (_gate)
            {
                for (int i = _timed.Count - 1; i >= 0; i--)
                {
                    var item = _timed[i];
                    if (item.Work.IsDisposed) { _timed.RemoveAt(i); continue; }
                    if (item.DueTime > now) continue;
                    _timed.RemoveAt(i);
                    (due ??= new List<TimedItem>()).Add(item);
                }
                if (_timed.Count == 0) Host.Updating -= _tick;
            }
            if (due == null) return;
            due.Sort((a, b) => a.DueTime != b.DueTime ? a.DueTime.CompareTo(b.DueTime) : a.Order.CompareTo(b.Order));
            for (int i = 0; i < due.Count; i++)
            {
                try { due[i].Run(); }
                catch
                {
                    // The error goes on to the frame loop; the items not yet run stay queued.
                    lock (_gate)
                    {
                        for (int j = i + 1; j < due.Count; j++) _timed.Add(due[j]);
                        if (_timed.Count > 0) { Host.Updating -= _tick; Host.Updating += _tick; }
                    }
                    throw;
                }
            }
        }
    }
}
