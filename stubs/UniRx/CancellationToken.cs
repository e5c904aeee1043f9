// Stand-in for UniRx (CancellationToken): tells a coroutine run by FromCoroutine/FromMicroCoroutine
// that its subscriber has gone.
using System;

namespace UniRx
{
    public struct CancellationToken
    {
        readonly System.Reactive.Disposables.BooleanDisposable _source;

        internal CancellationToken(System.Reactive.Disposables.BooleanDisposable source) { _source = source; }

        public static CancellationToken None => default(CancellationToken);

        public bool IsCancellationRequested => _source != null && _source.IsDisposed;

        public void ThrowIfCancellationRequested()
        {
            if (IsCancellationRequested) throw new OperationCanceledException();
        }
    }
}
