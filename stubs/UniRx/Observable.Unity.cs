// Stand-in for UniRx (the Unity-bound Observable factories): coroutines and frame counts run on the
// engine's frame loop (UnityEngine.Host); a subscriber that leaves cancels the coroutine.
using System;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Reactive.Disposables;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static partial class Observable
    {
        // ---- coroutines (run by the engine: yield null, WaitForSeconds, nested IEnumerator, WWW, ...) ----

        /// <summary>Runs the coroutine on the main thread; emits Unit (each yield if asked, and at the end) and completes.</summary>
        public static IObservable<Unit> FromCoroutine(Func<IEnumerator> coroutine, bool publishEveryYield = false) =>
            FromCoroutine<Unit>((observer, cancellationToken) => WrapUnitCoroutine(coroutine(), observer, cancellationToken, publishEveryYield));

        public static IObservable<Unit> FromCoroutine(Func<CancellationToken, IEnumerator> coroutine, bool publishEveryYield = false) =>
            FromCoroutine<Unit>((observer, cancellationToken) => WrapUnitCoroutine(coroutine(cancellationToken), observer, cancellationToken, publishEveryYield));

        /// <summary>Runs the coroutine on the main thread; it reports to the observer itself.</summary>
        public static IObservable<T> FromCoroutine<T>(Func<IObserver<T>, CancellationToken, IEnumerator> coroutine) =>
            Rx.Create<T>(observer =>
            {
                var cancel = new BooleanDisposable();
                var token = new CancellationToken(cancel);
                var guarded = new CancellableObserver<T>(observer, token);
                OnMainThread(() =>
                {
                    if (!cancel.IsDisposed) Host.StartCoroutine(Guard(coroutine(guarded, token), guarded, token));
                });
                return cancel;
            });

        public static IObservable<Unit> ToObservable(this IEnumerator coroutine, bool publishEveryYield = false) =>
            FromCoroutine(() => coroutine, publishEveryYield);

        /// <summary>
        /// Runs the coroutine by stepping it once at subscription and then once a frame; only
        /// `yield return null` has a meaning here.
        /// </summary>
        public static IObservable<T> FromMicroCoroutine<T>(Func<IObserver<T>, CancellationToken, IEnumerator> coroutine, FrameCountType frameCountType = FrameCountType.Update) =>
            Rx.Create<T>(observer =>
            {
                var cancel = new BooleanDisposable();
                var token = new CancellationToken(cancel);
                var guarded = new CancellableObserver<T>(observer, token);
                OnMainThread(() =>
                {
                    if (cancel.IsDisposed) return;
                    var routine = coroutine(guarded, token);
                    if (!Step(routine, guarded, token)) return;
                    Action tick = null;
                    tick = () =>
                    {
                        if (!Step(routine, guarded, token)) Host.Updating -= tick;
                    };
                    // Whatever frameCountType was given, the routine is stepped on Host.Updating.
                    // This stub ignores the argument, unlike UniRx, which runs FixedUpdate and
                    // EndOfFrame micro coroutines at those points of the frame.
                    Host.Updating += tick;
                });
                return cancel;
            });

        public static IObservable<Unit> FromMicroCoroutine(Func<IEnumerator> coroutine, bool publishEveryYield = false, FrameCountType frameCountType = FrameCountType.Update) =>
            FromMicroCoroutine<Unit>((observer, cancellationToken) => WrapUnitCoroutine(coroutine(), observer, cancellationToken, publishEveryYield), frameCountType);

        // ---- frames ----

        /// <summary>Emits 0, 1, 2, ... once a frame, from the next frame on.</summary>
        public static IObservable<long> EveryUpdate() => FromMicroCoroutine<long>(EveryFrame);

        /// <summary>
        /// FromMicroCoroutine ignores the frame type in this stub, so this ticks at the same point
        /// as EveryUpdate, whereas UniRx emits at the end of each frame.
        /// </summary>
        public static IObservable<long> EveryEndOfFrame() => FromMicroCoroutine<long>(EveryFrame, FrameCountType.EndOfFrame);

        /// <summary>Emits 0 after the given number of frames, then completes.</summary>
        public static IObservable<long> TimerFrame(int dueTimeFrameCount, FrameCountType frameCountType = FrameCountType.Update) =>
            FromMicroCoroutine<long>((observer, token) => AfterFrames(dueTimeFrameCount, 0L, observer, token), frameCountType);

        public static IObservable<Unit> NextFrame(FrameCountType frameCountType = FrameCountType.Update) =>
            FromMicroCoroutine<Unit>((observer, token) => AfterFrames(1, Unit.Default, observer, token), frameCountType);

        /// <summary>Passes each notification on the given number of frames later.</summary>
        public static IObservable<T> DelayFrame<T>(this IObservable<T> source, int frameCount, FrameCountType frameCountType = FrameCountType.Update) =>
            Rx.Create<T>(observer =>
            {
                var subscriptions = new System.Reactive.Disposables.CompositeDisposable();
                Action<Action> later = notify =>
                {
                    var wait = TimerFrame(frameCount, frameCountType).Subscribe(_ => notify());
                    subscriptions.Add(wait);
                };
                subscriptions.Add(source.Subscribe(
                    value => later(() => observer.OnNext(value)),
                    error => later(() => observer.OnError(error)),
                    () => later(observer.OnCompleted)));
                return subscriptions;
            });

        // ---- helpers ----

        static void OnMainThread(Action action)
        {
            if (Host.IsMainThread) action();
            else Host.Post(action);
        }

        static IEnumerator EveryFrame(IObserver<long> observer, CancellationToken token)
        {
            long count = 0;
            while (true)
            {
                yield return null;
                if (token.IsCancellationRequested) yield break;
                observer.OnNext(count++);
            }
        }

        static IEnumerator AfterFrames<T>(int frames, T value, IObserver<T> observer, CancellationToken token)
        {
            for (int i = 0; i < frames; i++) yield return null;
            if (token.IsCancellationRequested) yield break;
            observer.OnNext(value);
            observer.OnCompleted();
        }

        static IEnumerator WrapUnitCoroutine(IEnumerator routine, IObserver<Unit> observer, CancellationToken token, bool publishEveryYield)
        {
            while (!token.IsCancellationRequested)
            {
                bool hasNext;
                try { hasNext = routine.MoveNext(); }
                catch (Exception error) { observer.OnError(error); yield break; }
                if (!hasNext) break;
                if (publishEveryYield) observer.OnNext(Unit.Default);
                yield return routine.Current;
            }
            if (token.IsCancellationRequested) yield break;
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
        }

        // Stops stepping the coroutine once its subscriber has gone; an exception becomes OnError.
        static IEnumerator Guard<T>(IEnumerator routine, IObserver<T> observer, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                bool hasNext;
                try { hasNext = routine.MoveNext(); }
                catch (SubscriberException error) { ExceptionDispatchInfo.Capture(error.InnerException).Throw(); throw; }
                catch (Exception error) { observer.OnError(error); yield break; }
                if (!hasNext) yield break;
                yield return routine.Current;
            }
        }

        static bool Step<T>(IEnumerator routine, IObserver<T> observer, CancellationToken token)
        {
            if (token.IsCancellationRequested) return false;
            try { return routine.MoveNext() && !token.IsCancellationRequested; }
            catch (SubscriberException error) { ExceptionDispatchInfo.Capture(error.InnerException).Throw(); throw; }
            catch (Exception error) { observer.OnError(error); return false; }
        }

        sealed class SubscriberException : Exception
        {
            public SubscriberException(Exception inner) : base(inner.Message, inner) { }
        }

        // Passes notifications on until the subscriber has gone, and at most one terminal one.
        sealed class CancellableObserver<T> : IObserver<T>
        {
            readonly IObserver<T> _observer;
            readonly CancellationToken _token;
            bool _stopped;

            public CancellableObserver(IObserver<T> observer, CancellationToken token)
            {
                _observer = observer;
                _token = token;
            }

            // What the subscriber throws is not the coroutine's error: it stops the routine and goes to the log.
            public void OnNext(T value)
            {
                if (_stopped || _token.IsCancellationRequested) return;
                try { _observer.OnNext(value); }
                catch (Exception error) { _stopped = true; throw new SubscriberException(error); }
            }

            public void OnError(Exception error)
            {
                if (_stopped || _token.IsCancellationRequested) return;
                _stopped = true;
                _observer.OnError(error);
            }

            public void OnCompleted()
            {
                if (_stopped || _token.IsCancellationRequested) return;
                _stopped = true;
                _observer.OnCompleted();
            }
        }
    }
}
