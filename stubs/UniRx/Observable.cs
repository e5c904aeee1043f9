// Stand-in for UniRx (Observable operators, ObservableExtensions.Subscribe): extension methods on
// System.IObservable<T> that hand on to System.Reactive; time-based operators run on the main-thread
// scheduler (the engine's frame loop), as UniRx does in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static partial class Observable
    {
        static System.Reactive.Concurrency.IScheduler MainThread => MainThreadScheduler.Instance;

        // ---- creation ----

        public static IObservable<T> Create<T>(Func<IObserver<T>, IDisposable> subscribe) => Rx.Create(subscribe);
        public static IObservable<T> Return<T>(T value) => Rx.Return(value);
        public static IObservable<T> Empty<T>() => Rx.Empty<T>();
        public static IObservable<T> Never<T>() => Rx.Never<T>();
        public static IObservable<T> Throw<T>(Exception error) => Rx.Throw<T>(error);
        public static IObservable<T> Defer<T>(Func<IObservable<T>> observableFactory) => Rx.Defer(observableFactory);

        /// <summary>Runs the function on a thread-pool thread and emits its result.</summary>
        public static IObservable<T> Start<T>(Func<T> function) => Rx.Start(function);
        public static IObservable<Unit> Start(Action action) => Rx.Start(() => { action(); return Unit.Default; });

        public static IObservable<long> Timer(TimeSpan dueTime) => Rx.Timer(dueTime, MainThread);
        public static IObservable<long> Timer(TimeSpan dueTime, TimeSpan period) => Rx.Timer(dueTime, period, MainThread);
        public static IObservable<long> Timer(TimeSpan dueTime, IScheduler scheduler) => Rx.Timer(dueTime, Scheduler.ToRx(scheduler));
        public static IObservable<long> Interval(TimeSpan period) => Rx.Interval(period, MainThread);
        public static IObservable<long> Interval(TimeSpan period, IScheduler scheduler) => Rx.Interval(period, Scheduler.ToRx(scheduler));

        // ---- combining ----

        /// <summary>Waits for every source to complete and emits once the last value of each, in order (the default
        /// value for a source that completed without emitting).</summary>
        public static IObservable<T[]> WhenAll<T>(params IObservable<T>[] sources)
        {
            if (sources.Length == 0) return Rx.Return(new T[0]);
            return Rx.Zip(sources.Select(s => Rx.LastOrDefaultAsync(s))).Select(values => values.ToArray());
        }

        public static IObservable<T[]> WhenAll<T>(this IEnumerable<IObservable<T>> sources) => WhenAll(sources.ToArray());

        public static IObservable<Unit> WhenAll(params IObservable<Unit>[] sources) =>
            WhenAll<Unit>(sources).Select(_ => Unit.Default);

        public static IObservable<Unit> WhenAll(this IEnumerable<IObservable<Unit>> sources) => WhenAll(sources.ToArray());

        public static IObservable<T> Concat<T>(this IEnumerable<IObservable<T>> sources) => Rx.Concat(sources);
        public static IObservable<T> Concat<T>(params IObservable<T>[] sources) => Rx.Concat(sources);
        public static IObservable<T> Concat<T>(this IObservable<T> first, params IObservable<T>[] seconds) => Rx.Concat(Enumerable.Concat(new[] { first }, seconds));
        public static IObservable<T> Merge<T>(this IEnumerable<IObservable<T>> sources) => Rx.Merge(sources);
        public static IObservable<T> Merge<T>(params IObservable<T>[] sources) => Rx.Merge(sources);
        public static IObservable<T> Merge<T>(this IObservable<T> first, params IObservable<T>[] seconds) => Rx.Merge(Enumerable.Concat(new[] { first }, seconds));
        public static IObservable<T> Amb<T>(this IObservable<T> source, IObservable<T> second) => Rx.Amb(source, second);

        public static IObservable<TResult> Zip<TLeft, TRight, TResult>(this IObservable<TLeft> left, IObservable<TRight> right, Func<TLeft, TRight, TResult> selector) =>
            Rx.Zip(left, right, selector);

        public static IObservable<TResult> CombineLatest<TLeft, TRight, TResult>(this IObservable<TLeft> left, IObservable<TRight> right, Func<TLeft, TRight, TResult> selector) =>
            Rx.CombineLatest(left, right, selector);

        // ---- transforming and filtering ----

        public static IObservable<T> AsObservable<T>(this IObservable<T> source) => Rx.AsObservable(source);
        public static IObservable<Unit> AsUnitObservable<T>(this IObservable<T> source) => Rx.Select(source, _ => Unit.Default);
        public static IObservable<TR> Select<T, TR>(this IObservable<T> source, Func<T, TR> selector) => Rx.Select(source, selector);
        public static IObservable<TR> Select<T, TR>(this IObservable<T> source, Func<T, int, TR> selector) => Rx.Select(source, selector);
        public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, bool> predicate) => Rx.Where(source, predicate);
        public static IObservable<TR> Cast<T, TR>(this IObservable<T> source) => Rx.Select(source, x => (TR)(object)x);
        public static IObservable<TR> SelectMany<T, TR>(this IObservable<T> source, Func<T, IObservable<TR>> selector) => Rx.SelectMany(source, selector);
        public static IObservable<TR> SelectMany<T, TR>(this IObservable<T> source, IObservable<TR> other) => Rx.SelectMany(source, _ => other);

        public static IObservable<TR> SelectMany<T, TC, TR>(this IObservable<T> source, Func<T, IObservable<TC>> collectionSelector, Func<T, TC, TR> resultSelector) =>
            Rx.SelectMany(source, collectionSelector, resultSelector);

        public static IObservable<T> Scan<T>(this IObservable<T> source, Func<T, T, T> accumulator) => Rx.Scan(source, accumulator);
        public static IObservable<TA> Scan<T, TA>(this IObservable<T> source, TA seed, Func<TA, T, TA> accumulator) => Rx.Scan(source, seed, accumulator);
        public static IObservable<IList<T>> Buffer<T>(this IObservable<T> source, int count) => Rx.Buffer(source, count);
        public static IObservable<T> Skip<T>(this IObservable<T> source, int count) => Rx.Skip(source, count);
        public static IObservable<T> Take<T>(this IObservable<T> source, int count) => Rx.Take(source, count);
        public static IObservable<T> TakeWhile<T>(this IObservable<T> source, Func<T, bool> predicate) => Rx.TakeWhile(source, predicate);
        public static IObservable<T> TakeUntil<T, TOther>(this IObservable<T> source, IObservable<TOther> other) => Rx.TakeUntil(source, other);
        public static IObservable<T> DistinctUntilChanged<T>(this IObservable<T> source) => Rx.DistinctUntilChanged(source);
        public static IObservable<T> StartWith<T>(this IObservable<T> source, T value) => Rx.StartWith(source, value);
        public static IObservable<T[]> ToArray<T>(this IObservable<T> source) => Rx.ToArray(source);
        public static IObservable<IList<T>> ToList<T>(this IObservable<T> source) => Rx.ToList(source);

        /// <summary>Emits the first value and completes; errors if the source completes empty.</summary>
        public static IObservable<T> First<T>(this IObservable<T> source) => Rx.FirstAsync(source);
        public static IObservable<T> First<T>(this IObservable<T> source, Func<T, bool> predicate) => Rx.FirstAsync(source, predicate);
        public static IObservable<T> FirstOrDefault<T>(this IObservable<T> source) => Rx.FirstOrDefaultAsync(source);
        public static IObservable<T> Last<T>(this IObservable<T> source) => Rx.LastAsync(source);
        public static IObservable<T> LastOrDefault<T>(this IObservable<T> source) => Rx.LastOrDefaultAsync(source);

        // ---- side effects ----

        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext) => Rx.Do(source, onNext);
        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError) => Rx.Do(source, onNext, onError);
        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext, Action onCompleted) => Rx.Do(source, onNext, onCompleted);
        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted) => Rx.Do(source, onNext, onError, onCompleted);
        public static IObservable<T> DoOnError<T>(this IObservable<T> source, Action<Exception> onError) => Rx.Do(source, _ => { }, onError);
        public static IObservable<T> DoOnCompleted<T>(this IObservable<T> source, Action onCompleted) => Rx.Do(source, _ => { }, onCompleted);
        public static IObservable<T> Finally<T>(this IObservable<T> source, Action finallyAction) => Rx.Finally(source, finallyAction);

        // ---- errors ----

        public static IObservable<T> Catch<T, TException>(this IObservable<T> source, Func<TException, IObservable<T>> errorHandler)
            where TException : Exception => Rx.Catch(source, errorHandler);

        /// <summary>On a TException calls errorAction and completes instead of failing.</summary>
        public static IObservable<T> CatchIgnore<T, TException>(this IObservable<T> source, Action<TException> errorAction)
            where TException : Exception =>
            Rx.Catch(source, (TException error) => { errorAction(error); return Rx.Empty<T>(); });

        public static IObservable<T> CatchIgnore<T>(this IObservable<T> source) => Rx.Catch(source, Rx.Empty<T>());

        /// <summary>On a TException calls onError and subscribes to the source again, for as long as it fails so.</summary>
        public static IObservable<T> OnErrorRetry<T, TException>(this IObservable<T> source, Action<TException> onError)
            where TException : Exception
        {
            IObservable<T> retrying = null;
            retrying = Rx.Defer(() => Rx.Catch(source, (TException error) => { onError(error); return retrying; }));
            return retrying;
        }

        public static IObservable<T> Retry<T>(this IObservable<T> source) => Rx.Retry(source);
        public static IObservable<T> Retry<T>(this IObservable<T> source, int retryCount) => Rx.Retry(source, retryCount);

        // ---- time (on the main thread, as in Unity) ----

        /// <summary>Fails with System.TimeoutException, raised on the main thread, if no value comes within dueTime.</summary>
        public static IObservable<T> Timeout<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Timeout(source, dueTime, MainThread);
        public static IObservable<T> Delay<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Delay(source, dueTime, MainThread);
        public static IObservable<T> Throttle<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Throttle(source, dueTime, MainThread);
        public static IObservable<T> Sample<T>(this IObservable<T> source, TimeSpan interval) => Rx.Sample(source, interval, MainThread);

        // ---- threads ----

        public static IObservable<T> ObserveOnMainThread<T>(this IObservable<T> source) => Rx.ObserveOn(source, MainThread);
        public static IObservable<T> SubscribeOnMainThread<T>(this IObservable<T> source) => Rx.SubscribeOn(source, MainThread);
        public static IObservable<T> ObserveOn<T>(this IObservable<T> source, IScheduler scheduler) => Rx.ObserveOn(source, Scheduler.ToRx(scheduler));
        public static IObservable<T> SubscribeOn<T>(this IObservable<T> source, IScheduler scheduler) => Rx.SubscribeOn(source, Scheduler.ToRx(scheduler));

        // ---- sharing ----

        public static IConnectableObservable<T> Publish<T>(this IObservable<T> source) => ConnectableObservable<T>.From(Rx.Publish(source));
        /// <summary>Shares one subscription to the source and gives every subscriber, even a late one, its last value.</summary>
        public static IConnectableObservable<T> PublishLast<T>(this IObservable<T> source) => ConnectableObservable<T>.From(Rx.PublishLast(source));
        public static IConnectableObservable<T> Replay<T>(this IObservable<T> source) => ConnectableObservable<T>.From(Rx.Replay(source));
        public static IObservable<T> RefCount<T>(this IConnectableObservable<T> source) => Rx.RefCount(ConnectableObservable<T>.ToRx(source));
        public static IObservable<T> Share<T>(this IObservable<T> source) => Rx.RefCount(Rx.Publish(source));
    }

    public interface IConnectableObservable<T> : IObservable<T>
    {
        IDisposable Connect();
    }

    sealed class ConnectableObservable<T> : IConnectableObservable<T>, System.Reactive.Subjects.IConnectableObservable<T>
    {
        readonly IObservable<T> _observable;
        readonly Func<IDisposable> _connect;

        ConnectableObservable(IObservable<T> observable, Func<IDisposable> connect)
        {
            _observable = observable;
            _connect = connect;
        }

        internal static ConnectableObservable<T> From(System.Reactive.Subjects.IConnectableObservable<T> source) =>
            new ConnectableObservable<T>(source, source.Connect);

        internal static System.Reactive.Subjects.IConnectableObservable<T> ToRx(IConnectableObservable<T> source) =>
            source as System.Reactive.Subjects.IConnectableObservable<T> ?? new ConnectableObservable<T>(source, source.Connect);

        public IDisposable Connect() => _connect();
        public IDisposable Subscribe(IObserver<T> observer) => _observable.Subscribe(observer);
    }

    public static class ObservableExtensions
    {
        public static IDisposable Subscribe<T>(this IObservable<T> source) =>
            source.Subscribe(System.Reactive.Observer.Create<T>(_ => { }));

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) =>
            source.Subscribe(System.Reactive.Observer.Create(onNext));

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError) =>
            source.Subscribe(System.Reactive.Observer.Create(onNext, onError));

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action onCompleted) =>
            source.Subscribe(System.Reactive.Observer.Create(onNext, onCompleted));

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted) =>
            source.Subscribe(System.Reactive.Observer.Create(onNext, onError, onCompleted));
    }
}
