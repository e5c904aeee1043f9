/*
 * Fills the sibling Text component once, at Start, with the localized string looked up by the
 * serialized ID.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.Localization {

    [RequireComponent(typeof(Text))]
    public class LocalizationUIText : MonoBehaviour {

        [SerializeField]
        private string _textID;

        // Use this for initialization
        void Start() {
            var uiText = GetComponent<Text>();
            uiText.text = GlobalContainer.LocalizationManager.GetText(_textID);
        }

    }

}
