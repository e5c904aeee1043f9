using System;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// The server is under maintenance: shows from when to when (the handler's parameters are
    /// the opening and closing Unix times and the official website), and lets the player try
    /// again or open the website.
    /// </summary>
    public class MaintenancePanel : AbstractPanel
    {
        private const string PERIOD_TEXT_KEY = "GlobalModal.MaintenancePanel.Period";
        private const string TIME_FORMAT = "yyyy/MM/dd HH:mm";

        [SerializeField]
        private Text _period;
        [SerializeField]
        private Button _retryButton;
        [SerializeField]
        private Button _officialWebsiteButton;

        private void Start()
        {
            _retryButton.onClick.AddListener(onRetry);
            _officialWebsiteButton.onClick.AddListener(onOfficialWebsite);
        }

        public override void SetTexts(string textKey)
        {
            base.SetTexts(textKey);
            var parameters = GlobalContainer.GlobalModalHandler.CurrentParameters;
            if (parameters == null || parameters.Length < 2)
            {
                _period.text = string.Empty;
                return;
            }
            _period.text = GlobalContainer.LocalizationManager.GetText(PERIOD_TEXT_KEY, _toLocalTime(parameters[0]), _toLocalTime(parameters[1]));
        }

        public void onRetry()
        {
            _retry();
        }

        public void onOfficialWebsite()
        {
            _transitToOfficialWeb();
        }

        private static string _toLocalTime(object unixTime)
        {
            return DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(unixTime)).ToLocalTime().ToString(TIME_FORMAT);
        }
    }
}
