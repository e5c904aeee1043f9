/*
 * Drives a loading gauge: a localized message chosen by a type's name, plus a slider and number
 * labels set from a ProgressStatus.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Elsavio.MonoBehaviours;

namespace Elsavio.Login {

    public class LoadGauge : Elsavio.MonoBehaviours.MonoBehaviour {

        const string TEXT_KEY_FORMAT = "GlobalModal.LoadGauge.{0}.Message";

        [SerializeField]
        private Slider _slider;

        [SerializeField]
        private Text _messageText;
        [SerializeField]
        private Text _maxNumText;
        [SerializeField]
        private Text _currentNumText;

        private ProgressStatus _progressStatus;

        public void SwitchType(Type type) {
            // For a type named Foo, the key becomes GlobalModal.LoadGauge.Foo.Message; Name leaves
            // out the namespace.
            var key = string.Format(TEXT_KEY_FORMAT, type.Name);
            _messageText.text = GlobalContainer.LocalizationManager.GetText(key);
        }

        public void SetProgressStatus(ProgressStatus progressStatus) {
            _progressStatus = progressStatus;
            // Float division gives the fraction, so Current 3 of Max 4 sets 0.75. A Max of 0
            // yields NaN or infinity rather than throwing.
            _slider.value = (float)progressStatus.Current / (float)progressStatus.Max;
            _maxNumText.text = progressStatus.Max.ToString();
            _currentNumText.text = progressStatus.Current.ToString();
        }

    }

}
