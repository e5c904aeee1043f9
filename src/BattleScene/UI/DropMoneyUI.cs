/*
 * Wraps a money drop's view, tied to the character it drops from. LoadView builds the view and
 * attaches it to the world UI canvas. Drop then plays the drop at that character.
 */
using UniRx;

namespace Elsavio.BattleScene.UI
{
    public class DropMoneyUI : UIViewModel<IDropMoneyUIView>
    {
        ICharacterView _characterView;

        public int Value { get; private set; }

        public DropMoneyUI(int value, ICharacterView characterView)
        {
            Value = value;
            _characterView = characterView;
        }

        public IObservable<DropMoneyUI> LoadView(IUIController uiController)
        {
            // Runs once the view has loaded, so the view is attached to the world canvas before
            // subscribers receive this instance.
            return LoadView()
                .Do(v => { uiController.SetToWorldUICanvas(v); })
                .Select(_ => { return this; });
        }

        protected override IObservable<IDropMoneyUIView> _loadView()
        {
            return SceneContainer.GetFactory().BuildDropMoneyUIView();
        }

        public IObservable<DropMoneyUI> Drop()
        {
            // Requires LoadView to have finished, and emits this instance each time the view's
            // drop observable emits.
            return _uiView.Drop(_characterView)
                .Select(_ => this);
        }
    }
}
