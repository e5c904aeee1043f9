/*
 * Generic pool of disposable items: Get emits one, Stock hands one back.
 */
using System;
using UniRx;

namespace Elsavio.BattleScene.Cache {
    public interface ICache<T> : IDisposable where T : IDisposable {
        IObservable<T> Get();
        void Stock(T content);
    }
}
