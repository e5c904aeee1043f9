/*
 * Loads a modal view from the factory, choosing it by the name given at construction.
 */
namespace Elsavio.BattleScene.UI
{
    public class ModalUIViewModel : AbstractModalUIViewModel<IModalUIView>
    {
        private readonly string _name;

        public ModalUIViewModel(string name)
        {
            _name = name;
        }

        protected override IObservable<IModalUIView> _loadView()
        {
            return SceneContainer.GetFactory().BuildModalUIView(_name);
        }
    }
}
