using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// The server has newer master data: the masters are dropped and the title loads them again.
    /// </summary>
    public class InvalidMasterVersionPanel : AbstractPanel
    {
        [SerializeField]
        private Button _okButton;

        private void Start()
        {
            _okButton.onClick.AddListener(onOK);
        }

        public void onOK()
        {
            _clearMaster();
        }
    }
}
