/*
 * Wraps a dropped item's view: the factory builds it from the item ID, and it stays hidden until
 * Drop shows it and plays the drop at a character using this item's drop number. LoadView must
 * have delivered the view before Drop or GetOnCommandSoundObservable is called, since both use
 * _uiView.
 */
using UniRx;

namespace Elsavio.BattleScene.UI
{
    public class DropItemUI : UIViewModel<IDropItemUIView>
    {
        public readonly uint ItemID;

        public readonly byte No;

        public DropItemUI(uint itemId, byte dropItemNo)
        {
            ItemID = itemId;
            No = dropItemNo;
        }

        /// <summary>
        /// Maps the loaded view to this instance, so callers chaining on the load get the view
        /// model rather than the view.
        /// </summary>
        public IObservable<DropItemUI> LoadView(IUIController uiController)
        {
            return LoadView()
                .Select(_ => { return this; });
        }

        protected override IObservable<IDropItemUIView> _loadView()
        {
            return SceneContainer.GetFactory().BuildDropItemUIView(ItemID)
                .Do(v =>
                {
                    // The view starts hidden so it only appears once Drop runs.
                    v.SetActive(false);
                    return;
                });
        }

        public IObservable<Elsavio.BattleScene.Sound.SoundEvent> GetOnCommandSoundObservable()
        {
            return _uiView.GetOnCommandSoundObservable();
        }

        public void Drop(ICharacterView characterView, bool isMultiDrop)
        {
            _uiView.SetActive(true);
            _uiView.Drop(characterView, No, isMultiDrop);
            return;
        }
    }
}
