using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Elsavio.Tests
{
    // Imported inside the namespace so UniRx's Subscribe is found before any other in scope.
    using UniRx;
    using UniRx.Triggers;
    using UnityEngine;

    /// <summary>The UniRx stand-in's behaviours that the game's code rests on.</summary>
    public class UniRxTests
    {
        public UniRxTests() { Host.Reset(); }

        // WebApiRequester queues its requests: the first starts at once, each later one when the one
        // before it emitted, and each runs request.PublishLast().RefCount(). (The game's class itself
        // doesn't compile yet; this is the shape it builds, on the stand-in.)
        [Fact]
        public void PublishLastRefCountRunsTheSourceOnceForSeveralSubscribers()
        {
            int runs = 0;
            var response = new Subject<string>();
            var request = Observable.Defer(() => { runs++; return response.AsObservable(); });
            var shared = request.PublishLast().RefCount();

            var got = new List<string>();
            shared.Subscribe(got.Add);
            shared.Subscribe(got.Add);
            Assert.Equal(1, runs);
            response.OnNext("first");
            Assert.Empty(got);                  // PublishLast gives only the last value, at completion
            response.OnNext("last");
            response.OnCompleted();
            Assert.Equal(new[] { "last", "last" }, got);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void QueuedRequestsRunOneAfterAnother()
        {
            var triggers = new Queue<Subject<Unit>>();
            var log = new List<string>();
            IObservable<string> Enqueue(string name, Subject<string> response)
            {
                var request = Observable.Defer(() => { log.Add("run " + name); return response.AsObservable(); });
                var trigger = new Subject<Unit>();
                triggers.Enqueue(trigger);
                var start = triggers.Count == 1 ? Observable.Return(Unit.Default) : trigger.AsObservable();
                return start.SelectMany(_ => request.PublishLast().RefCount()).Do(_ =>
                {
                    triggers.Dequeue();
                    if (triggers.Count > 0)
                    {
                        var next = triggers.Peek();
                        next.OnNext(Unit.Default);
                        next.OnCompleted();
                    }
                });
            }
            var a = new Subject<string>();
            var b = new Subject<string>();
            var c = new Subject<string>();
            Enqueue("a", a).Subscribe(v => log.Add("got " + v));
            Enqueue("b", b).Subscribe(v => log.Add("got " + v));
            Enqueue("c", c).Subscribe(v => log.Add("got " + v));
            Assert.Equal(new[] { "run a" }, log);
            a.OnNext("A"); a.OnCompleted();     // a's Do starts b before a's subscriber gets A
            Assert.Equal(new[] { "run a", "run b", "got A" }, log);
            b.OnNext("B"); b.OnCompleted();
            c.OnNext("C"); c.OnCompleted();
            Assert.Equal(new[] { "run a", "run b", "got A", "run c", "got B", "got C" }, log);
        }

        class OtherError : Exception { }

        [Fact]
        public void CatchHandlesOnlyItsExceptionType()
        {
            var handledBy = new List<string>();
            IObservable<int> Chain(Exception error) => Observable.Throw<int>(error)
                .Catch((System.TimeoutException e) => { handledBy.Add("timeout"); return Observable.Return(1); })
                .Catch((WWWErrorException e) => { handledBy.Add("www"); return Observable.Return(2); })
                .Catch((Exception e) => { handledBy.Add("other"); return Observable.Return(3); });

            var values = new List<int>();
            Chain(new System.TimeoutException()).Subscribe(values.Add);
            Chain(new OtherError()).Subscribe(values.Add);
            Assert.Equal(new[] { 1, 3 }, values);
            Assert.Equal(new[] { "timeout", "other" }, handledBy);

            Exception passed = null;
            Observable.Throw<int>(new OtherError())
                .Catch((System.TimeoutException e) => Observable.Return(1))
                .Subscribe(_ => { }, e => passed = e);
            Assert.IsType<OtherError>(passed);
        }

        [Fact]
        public void TimeoutRaisesTimeoutExceptionOnTheMainThread()
        {
            Exception error = null;
            bool onMainThread = false;
            new Subject<int>().Timeout(TimeSpan.FromMilliseconds(50))
                .Subscribe(_ => { }, e => { error = e; onMainThread = Host.IsMainThread; });
            Thread.Sleep(100);
            Assert.Null(error);                 // fires only when the frame loop runs
            Assert.True(Host.RunUntil(() => error != null, 5));
            Assert.IsType<System.TimeoutException>(error);
            Assert.True(onMainThread);
        }

        [Fact]
        public void TimeoutLetsAValueInTimeThrough()
        {
            var values = new List<int>();
            Exception error = null;
            Observable.Timer(TimeSpan.FromMilliseconds(10)).Select(_ => 7)
                .Timeout(TimeSpan.FromSeconds(5))
                .Subscribe(values.Add, e => error = e);
            Assert.True(Host.RunUntil(() => values.Count == 1, 5));
            Host.Run(0.05f);
            Assert.Null(error);
        }

        [Fact]
        public void WhenAllEmitsTheLastValueOfEverySourceInOrder()
        {
            int[] result = null;
            Observable.WhenAll(
                    Observable.Timer(TimeSpan.FromMilliseconds(60)).Select(_ => 1),
                    Observable.Return(2),
                    Observable.Timer(TimeSpan.FromMilliseconds(20)).Select(_ => 3))
                .Subscribe(r => result = r);
            Assert.Null(result);
            Assert.True(Host.RunUntil(() => result != null, 5));
            Assert.Equal(new[] { 1, 2, 3 }, result);

            bool[] none = null;
            new List<IObservable<bool>>().WhenAll().Subscribe(r => none = r);
            Assert.Empty(none);
        }

        [Fact]
        public void AddToDisposesWhenItsGameObjectIsDestroyed()
        {
            var go = new GameObject("owner");
            var component = go.AddComponent<Probe>();
            int disposed = 0;
            Disposable.Create(() => disposed++).AddTo(go);
            Disposable.Create(() => disposed++).AddTo(component);
            var list = new List<IDisposable>();
            Disposable.Create(() => disposed++).AddTo(list);
            Host.Frame();
            Assert.Equal(0, disposed);

            UnityEngine.Object.Destroy(go);
            Host.Frame();
            Assert.Equal(2, disposed);

            Disposable.Create(() => disposed++).AddTo(go);   // already destroyed: disposed at once
            Assert.Equal(3, disposed);
            Assert.Single(list);
        }

        [Fact]
        public void ObserveOnMainThreadDeliversOnTheFrameLoop()
        {
            bool? startedOnMainThread = null;
            bool deliveredOnMainThread = false;
            int frameAtDelivery = -1;
            Host.Frame();
            Observable.Start(() => { startedOnMainThread = Host.IsMainThread; return 5; })
                .ObserveOnMainThread()
                .Subscribe(_ => { deliveredOnMainThread = Host.IsMainThread; frameAtDelivery = Time.frameCount; });
            Assert.True(SpinWait.SpinUntil(() => startedOnMainThread != null, 5000));
            Assert.Equal(-1, frameAtDelivery);  // not before a frame runs
            Assert.True(Host.RunUntil(() => frameAtDelivery >= 0, 5));
            Assert.False(startedOnMainThread.Value);
            Assert.True(deliveredOnMainThread);
        }

        [Fact]
        public void FrameOperatorsCountFrames()
        {
            var ticks = new List<long>();
            var every = Observable.EveryUpdate().Subscribe(ticks.Add);
            bool timerDone = false, next = false;
            Observable.TimerFrame(3).Subscribe(_ => { }, () => timerDone = true);
            Observable.NextFrame().Subscribe(_ => next = true);
            Host.Frame();
            Assert.True(next);
            Host.Frame();
            Assert.False(timerDone);
            Host.Frame();
            Assert.True(timerDone);
            every.Dispose();
            Host.Frame();
            Assert.Equal(new long[] { 0, 1, 2 }, ticks);
        }

        IEnumerator TwoFrames(List<string> log)
        {
            log.Add("start");
            yield return null;
            yield return null;
            log.Add("end");
        }

        [Fact]
        public void FromCoroutineRunsOnTheFrameLoopAndStopsWhenUnsubscribed()
        {
            var log = new List<string>();
            bool completed = false;
            Observable.FromCoroutine(() => TwoFrames(log)).Subscribe(_ => log.Add("next"), () => completed = true);
            Assert.True(Host.RunUntil(() => completed, 5));
            Assert.Equal(new[] { "start", "end", "next" }, log);

            var cancelled = new List<string>();
            var subscription = Observable.FromCoroutine<int>((observer, token) => Counting(observer, token, cancelled))
                .Subscribe(v => cancelled.Add("value " + v));
            Host.Frame();
            subscription.Dispose();
            Host.Run(0.05f);
            Assert.DoesNotContain("end", cancelled);
        }

        IEnumerator Counting(IObserver<int> observer, CancellationToken token, List<string> log)
        {
            for (int i = 0; i < 5; i++)
            {
                observer.OnNext(i);
                yield return null;
            }
            log.Add("end");
            observer.OnCompleted();
        }

        [Fact]
        public void TimerFiresOnTheMainThreadAfterItsDueTime()
        {
            var started = DateTime.UtcNow;
            DateTime? firedAt = null;
            bool onMainThread = false;
            Observable.Timer(TimeSpan.FromMilliseconds(80)).Subscribe(_ => { firedAt = DateTime.UtcNow; onMainThread = Host.IsMainThread; });
            Assert.True(Host.RunUntil(() => firedAt != null, 5));
            Assert.True(firedAt.Value - started >= TimeSpan.FromMilliseconds(75));
            Assert.True(onMainThread);
        }

        [Fact]
        public void UpdateAsObservableFollowsTheComponentsUpdateUntilDestroyed()
        {
            var go = new GameObject("updating");
            var probe = go.AddComponent<Probe>();
            int updates = 0;
            bool completed = false;
            probe.UpdateAsObservable().Subscribe(_ => updates++, () => completed = true);
            Host.Frame();
            Host.Frame();
            Assert.Equal(2, updates);
            UnityEngine.Object.Destroy(go);
            Host.Frame();
            Assert.True(completed);
        }

        [Fact]
        public void GetWWWFailsWithWWWErrorExceptionAndReportsSuccess()
        {
            var dir = Path.Combine(Path.GetTempPath(), "unirx-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "hello.txt");
            File.WriteAllText(file, "hello");

            string text = null;
            ObservableWWW.GetWWW(new Uri(file).AbsoluteUri).Select(www => www.text).Subscribe(t => text = t);
            Assert.True(Host.RunUntil(() => text != null, 5));
            Assert.Equal("hello", text);

            Exception error = null;
            ObservableWWW.GetWWW(new Uri(Path.Combine(dir, "missing.txt")).AbsoluteUri).Subscribe(_ => { }, e => error = e);
            Assert.True(Host.RunUntil(() => error != null, 5));
            Assert.IsType<WWWErrorException>(error);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ScheduledNotifierPassesReportsToItsSubscribers()
        {
            var notifier = new ScheduledNotifier<float>();
            var got = new List<float>();
            notifier.Subscribe(got.Add);
            IProgress<float> progress = notifier;
            progress.Report(0.5f);
            progress.Report(1f);
            Assert.Equal(new[] { 0.5f, 1f }, got);
        }

        public class Probe : MonoBehaviour { }
    }
}
