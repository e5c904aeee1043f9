using System;
using UniRx;

namespace Elsavio.BattleScene.UI
{
    /// <summary>
    /// The model side of a modal: Open builds the view on first use and opens it; a click on its
    /// close button closes it.
    /// </summary>
    public abstract class AbstractModalUIViewModel<T> : UIViewModel<T> where T : IModalUIView
    {
        private bool _isLoaded;

        public IObservable<T> Open()
        {
            var load = _isLoaded ? Observable.Return(_uiView) : LoadView().Do(v =>
            {
                _isLoaded = true;
                v.GetClickCloseObservable().Subscribe(_ => Close().Subscribe());
            });
            return load.SelectMany(v => v.Open()).Select(_ => _uiView);
        }

        public IObservable<T> Close()
        {
            return _uiView.Close().Select(_ => _uiView);
        }
    }
}
