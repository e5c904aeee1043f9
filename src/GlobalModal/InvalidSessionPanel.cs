using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// The session is unknown or timed out: the player logs in again from the title.
    /// </summary>
    public class InvalidSessionPanel : AbstractPanel
    {
        [SerializeField]
        private Button _okButton;

        private void Start()
        {
            _okButton.onClick.AddListener(onOK);
        }

        public void onOK()
        {
            _clearSession();
        }
    }
}
