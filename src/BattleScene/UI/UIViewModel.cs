using System;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI
{
    /// <summary>
    /// The model side of a UI view: LoadView builds the view once through _loadView and keeps it
    /// in _uiView.
    /// </summary>
    public abstract class UIViewModel<T> : IDisposable where T : IUIView
    {
        protected T _uiView;

        public IObservable<T> LoadView()
        {
            return _loadView().Do(v => _uiView = v);
        }

        protected abstract IObservable<T> _loadView();

        public void Dispose()
        {
            if (_uiView != null)
            {
                _uiView.Dispose();
            }
        }
    }
}
