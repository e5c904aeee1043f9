/*
 * On Start, shows only the panel that GlobalContainer.GlobalModalHandler marks as current and
 * hides the other scene-assigned panels. The handler's CurrentPanel and CurrentTextKey must
 * already be set when this component starts.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Elsavio.GlobalModal
{
    /// <summary>
    ///  グローバルモーダルコントローラ
    /// </summary>
    public class GlobalModalController : MonoBehaviour
    {
        [SerializeField]
        private SystemErrorPanel _systemErrorPanel;
        [SerializeField]
        private MaintenancePanel _maintenancePanel;
        [SerializeField]
        private InvalidAppVersionPanel _invalidAppVersionPanel;
        [SerializeField]
        private InvalidMasterVersionPanel _invalidMasterVersionPanel;
        [SerializeField]
        private InvalidSessionPanel _invalidSessionPanel;
        [SerializeField]
        private ConnectionErrorPanel _connectionErrorPanel;
        [SerializeField]
        private OptionalUpdatePanel _optionalUpdatePanel;


        private void Start()
        {
            // Maps each GlobalModalPanel value to its serialized panel. A value with no entry here
            // is never shown by this controller.
            Dictionary<GlobalModalPanel, IPanel> panels = new Dictionary<GlobalModalPanel, IPanel>()
            {
                { GlobalModalPanel.SystemErrorPanel, _systemErrorPanel },
                { GlobalModalPanel.MaintenancePanel, _maintenancePanel },
                { GlobalModalPanel.InvalidAppVersionPanel, _invalidAppVersionPanel },
                { GlobalModalPanel.InvalidMasterVersionPanel, _invalidMasterVersionPanel },
                { GlobalModalPanel.InvalidSessionPanel, _invalidSessionPanel },
                { GlobalModalPanel.ConnectionErrorPanel, _connectionErrorPanel },
                { GlobalModalPanel.OptionalUpdatePanel, _optionalUpdatePanel },
            };

            foreach (var item in panels)
            {
                var isCurrentPanel = item.Key == GlobalContainer.GlobalModalHandler.CurrentPanel;

                // Texts are set before activation, so the localized message is already in place
                // when the panel appears.
                if (isCurrentPanel)
                {
                    item.Value.SetTexts(GlobalContainer.GlobalModalHandler.CurrentTextKey);
                }

                // Every other panel is deactivated explicitly. Because dictionary keys are unique,
                // at most one panel ends up active.
                item.Value.SetActive(isCurrentPanel);
            }
        }
    }
}
