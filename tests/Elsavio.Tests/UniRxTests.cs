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

        IEnumerator TwoFrames(List<string> log)
        {
            log.Add("start");
            yield return null;
            yield return null;
            log.Add("end");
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

        public class Probe : MonoBehaviour { }
    }
}
