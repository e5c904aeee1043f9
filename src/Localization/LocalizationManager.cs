using System.Collections.Generic;
using UnityEngine;

namespace Elsavio.Localization {

    /// <summary>
    /// The texts of TextMaster by their key. A key that has no text gives an empty text (callers
    /// such as the story's speaker name fall back to another key on it).
    /// </summary>
    public class LocalizationManager {

        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        /// <summary>
        /// Takes every text of the loaded TextMaster.
        /// </summary>
        public void LoadAll() {
            var dynamicTexts = GlobalContainer.MasterManager.TextMaster.GetAllDynamicTexts();
            if (dynamicTexts == null) {
                return;
            }
            foreach (var dynamicText in dynamicTexts) {
                _texts[dynamicText.ID] = dynamicText.Text;
            }
        }

        public string GetText(string key) {
            if (key == null) {
                return string.Empty;
            }
            string text;
            return _texts.TryGetValue(key, out text) ? text : string.Empty;
        }

        /// <summary>
        /// The text with {0}, {1}, ... replaced by the parameters.
        /// </summary>
        public string GetText(string key, params string[] parameters) {
            return string.Format(GetText(key), parameters);
        }
    }

}
