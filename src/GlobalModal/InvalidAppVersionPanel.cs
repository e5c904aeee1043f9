using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// The app is too old for the server: the only way on is the store.
    /// </summary>
    public class InvalidAppVersionPanel : AbstractPanel
    {
        [SerializeField]
        private Button _storeButton;

        private void Start()
        {
            _storeButton.onClick.AddListener(onStore);
        }

        public void onStore()
        {
            _transitToExternalStore();
        }
    }
}
