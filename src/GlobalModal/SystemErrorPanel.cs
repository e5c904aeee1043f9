using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// No connection, a server error or a time-out: the request may be sent again, or the player
    /// goes back to the title.
    /// </summary>
    public class SystemErrorPanel : AbstractPanel
    {
        [SerializeField]
        private Button _retryButton;
        [SerializeField]
        private Button _titleButton;

        private void Start()
        {
            _retryButton.onClick.AddListener(onRetry);
            _titleButton.onClick.AddListener(onTitle);
        }

        public void onRetry()
        {
            _retry();
        }

        public void onTitle()
        {
            _transitToLoginScene();
        }
    }
}
