// Stand-in for UniRx.Triggers (ObservableDestroyTrigger, ObservableUpdateTrigger and their extension
// methods): small MonoBehaviours added to a GameObject whose lifecycle messages (called by the engine
// stand-in) drive the observables.
using System;
using UnityEngine;

namespace UniRx.Triggers
{
    public class ObservableDestroyTrigger : MonoBehaviour
    {
        bool _calledDestroy;
        Subject<Unit> _onDestroy;
        CompositeDisposable _disposablesOnDestroy;

        public bool IsCalledOnDestroy => _calledDestroy;

        void OnDestroy()
        {
            if (_calledDestroy) return;
            _calledDestroy = true;
            _disposablesOnDestroy?.Dispose();
            if (_onDestroy != null)
            {
                _onDestroy.OnNext(Unit.Default);
                _onDestroy.OnCompleted();
            }
        }

        /// <summary>Disposes the item when this GameObject is destroyed (at once if it already was).</summary>
        public void AddDisposableOnDestroy(IDisposable disposable)
        {
            if (_calledDestroy)
            {
                disposable.Dispose();
                return;
            }
            (_disposablesOnDestroy ??= new CompositeDisposable()).Add(disposable);
        }

        public IObservable<Unit> OnDestroyAsObservable()
        {
            if (_calledDestroy) return Observable.Return(Unit.Default);
            return _onDestroy ??= new Subject<Unit>();
        }
    }

    public class ObservableUpdateTrigger : MonoBehaviour
    {
        Subject<Unit> _update;

        void Update() => _update?.OnNext(Unit.Default);

        void OnDestroy() => _update?.OnCompleted();

        public IObservable<Unit> UpdateAsObservable() => _update ??= new Subject<Unit>();
    }

    public static class ObservableTriggerExtensions
    {
        /// <summary>Emits once each Update of the component's GameObject; completes when it is destroyed.</summary>
        public static IObservable<Unit> UpdateAsObservable(this Component component)
        {
            if (component == null || component.gameObject == null) return Observable.Empty<Unit>();
            return GetOrAdd<ObservableUpdateTrigger>(component.gameObject).UpdateAsObservable();
        }

        public static IObservable<Unit> OnDestroyAsObservable(this Component component)
        {
            if (component == null || component.gameObject == null) return Observable.Return(Unit.Default);
            return GetOrAdd<ObservableDestroyTrigger>(component.gameObject).OnDestroyAsObservable();
        }

        public static IObservable<Unit> OnDestroyAsObservable(this GameObject gameObject)
        {
            if (gameObject == null) return Observable.Return(Unit.Default);
            return GetOrAdd<ObservableDestroyTrigger>(gameObject).OnDestroyAsObservable();
        }

        static T GetOrAdd<T>(GameObject gameObject) where T : Component
        {
            var trigger = gameObject.GetComponent<T>();
            if (trigger == null) trigger = gameObject.AddComponent<T>();
            return trigger;
        }
    }
}
