/*
 * Base class for global modal panels. Each panel starts hidden, takes its message from a
 * localization key built from its concrete class name, and closes the modal through
 * GlobalContainer.GlobalModalHandler. Subclasses hook their buttons to the protected helpers. Each
 * helper sends one GlobalModalCommand in a GlobalModalEvent, and the handler decides what that
 * command does.
 */
using Elsavio.MonoBehaviours;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.GlobalModal
{
    public abstract class AbstractPanel : Elsavio.MonoBehaviours.MonoBehaviour, IPanel
    {
        [SerializeField]
        private Text _message;

        /// <summary>
        /// The {0} slot takes the panel's class name and the {1} slot takes the caller's key. For
        /// example, ConnectionErrorPanel with key "Timeout" gives
        /// "GlobalModal.ConnectionErrorPanel.Timeout.Message".
        /// </summary>
        private const string MESSAGE_TEXT_KEY_FORMAT = "GlobalModal.{0}.{1}.Message";

        private void Awake()
        {
            base.Awake();
            // Panels stay hidden until GlobalModalController activates the current one.
            base.SetActive(false);
        }

        public virtual void SetTexts(string textKey)
        {
            // GetType() returns the runtime subclass rather than AbstractPanel, so each panel type
            // looks up its own set of keys.
            _message.text = GlobalContainer.LocalizationManager.GetText(string.Format(MESSAGE_TEXT_KEY_FORMAT, GetType().Name, textKey));
        }

        protected void _retry()
        {
            // The helpers from here on differ only in the command passed to Close.
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.Retry });
        }

        protected void _cancel()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.Cancel });
        }

        protected void _transitToLoginScene()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.TransitToLoginScene });
        }

        protected void _transitToCustomerSupportScene()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.TransitToCustomerSupportScene });
        }

        protected void _transitToExternalStore()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.TransitToExternalStore });
        }


        protected void _transitToOfficialWeb()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.TransitToOfficialWebsite });
        }

        protected void _clearSession()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.ClearSession });
        }

        protected void _clearMaster()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.ClearMaster });
        }

        protected void _clearCache()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.ClearCache });
        }

        protected void _ok()
        {
            GlobalContainer.GlobalModalHandler.Close(new GlobalModalEvent { Command = GlobalModalCommand.OK });
        }
    }
}
