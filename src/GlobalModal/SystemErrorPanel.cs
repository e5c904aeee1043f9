using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// No connection, a server error or a time-out: the request may be sent again, the player
    /// goes back to the title, or opens the support contact form (assumed: only this panel offers it;
    /// behind the others the server is down or refuses the session or version, so no ticket goes).
    /// </summary>
    public class SystemErrorPanel : AbstractPanel
    {
        [SerializeField]
        private Button _retryButton;
        [SerializeField]
        private Button _titleButton;
        [SerializeField]
        private Button _supportButton;

        private void Start()
        {
            _retryButton.onClick.AddListener(onRetry);
            _titleButton.onClick.AddListener(onTitle);
            _supportButton.onClick.AddListener(onSupport);
        }

        public void onRetry()
        {
            _retry();
        }

        public void onTitle()
        {
            _transitToLoginScene();
        }

        public void onSupport()
        {
            _transitToCustomerSupportScene();
        }
    }
}
