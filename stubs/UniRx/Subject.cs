// Stand-in for UniRx (Subject<T>): a hot observable the game pushes values into; hands on to
// System.Reactive's Subject<T>.
using System;

namespace UniRx
{
    public class Subject<T> : IObserver<T>, IObservable<T>, IDisposable
    {
        readonly System.Reactive.Subjects.Subject<T> _inner = new System.Reactive.Subjects.Subject<T>();

        public bool HasObservers => _inner.HasObservers;

        public void OnNext(T value) => _inner.OnNext(value);
        public void OnError(Exception error) => _inner.OnError(error);
        public void OnCompleted() => _inner.OnCompleted();
        public IDisposable Subscribe(IObserver<T> observer) => _inner.Subscribe(observer);
        public void Dispose() => _inner.Dispose();
    }
}
