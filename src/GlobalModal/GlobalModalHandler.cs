/*
 * Keeps one global modal at a time. Open records the panel, text key and parameters, replaces any
 * shown instance with a fresh one that survives scene loads, and returns a shared subject. Close
 * resets that state, destroys the instance and carries out the chosen command. Only then does it
 * emit the event to every subscriber and complete the subject. MaintenancePanel reads
 * CurrentParameters from this handler while the modal is shown.
 */
using System;
using UniRx;
using UnityEngine;

namespace Elsavio.GlobalModal
{
    /// <summary>
    /// Opens the global modal over any scene: Open shows the GlobalModalController (a prefab in
    /// Resources) with the chosen panel and gives the player's choice once a panel closes it.
    /// Commands that leave the screen (title, store, website, clearing) are carried out here.
    /// </summary>
    public class GlobalModalHandler
    {
        /// <summary>
        /// A path under a Resources folder, given without a file extension as Resources.Load
        /// expects.
        /// </summary>
        private const string PREFAB_PATH = "GlobalModal/GlobalModalController";
        /// <summary>
        /// Scene names passed to SceneManager.LoadScene; each must be a scene in the build, or the
        /// load fails.
        /// </summary>
        private const string LOGIN_SCENE = "Login";
        private const string CUSTOMER_SUPPORT_SCENE = "Contact";

        /// <summary>
        /// The instance shown now, or null; only _destroyModal sets it back to null.
        /// </summary>
        private GlobalModalController _modal;
        /// <summary>
        /// Null between a Close and the next Open, which then creates a new subject.
        /// </summary>
        private Subject<GlobalModalEvent> _closed;

        public GlobalModalPanel CurrentPanel { get; private set; }

        public string CurrentTextKey { get; private set; }

        /// <summary>
        /// The values the panel shows besides its text (maintenance times, store URL).
        /// </summary>
        public object[] CurrentParameters { get; private set; }

        public bool IsOpen
        {
            // Depends on CurrentPanel alone, so it is already false when Close carries out the
            // command and notifies subscribers.
            get { return CurrentPanel != GlobalModalPanel.None; }
        }

        /// <summary>
        /// Shows the panel at once. An Open while another panel is shown replaces that panel; both
        /// callers get the one choice.
        /// </summary>
        public IObservable<GlobalModalEvent> Open(GlobalModalPanel panel, string textKey, params object[] parameters)
        {
            CurrentPanel = panel;
            CurrentTextKey = textKey;
            // A null params array, as in Open(panel, key, null), becomes an empty array, so
            // readers can use Length.
            CurrentParameters = parameters ?? new object[0];

            // Drops the earlier instance first, so the handler never holds two; Unity's Destroy
            // takes effect at the end of the frame.
            _destroyModal();
            var prefab = Resources.Load<GlobalModalController>(PREFAB_PATH);
            _modal = UnityEngine.Object.Instantiate(prefab);
            _modal.gameObject.name = "GlobalModal";
            // Keeps the modal alive across a scene load while it is shown; only _destroyModal
            // removes it.
            UnityEngine.Object.DontDestroyOnLoad(_modal.gameObject);

            if (_closed == null)
            {
                _closed = new Subject<GlobalModalEvent>();
            }
            return _closed;
        }

        public void Close(GlobalModalEvent globalModalEvent)
        {
            // Captured before the fields are reset, because _carryOut needs the URL that was
            // passed to Open.
            var parameters = CurrentParameters;
            CurrentPanel = GlobalModalPanel.None;
            CurrentTextKey = null;
            CurrentParameters = null;
            _destroyModal();

            // Runs before subscribers are told, so a scene load or cache clear is already under
            // way when they see the event; OK, Cancel and Retry do nothing here.
            _carryOut(globalModalEvent.Command, parameters ?? new object[0]);

            // Detached before OnNext, so a subscriber that calls Open from its handler gets a new
            // subject instead of the one being completed.
            var closed = _closed;
            _closed = null;
            // Null when Close is called with no Open before it; the command is still carried out.
            if (closed != null)
            {
                closed.OnNext(globalModalEvent);
                closed.OnCompleted();
            }
        }

        private void _carryOut(GlobalModalCommand command, object[] parameters)
        {
            switch (command)
            {
                case GlobalModalCommand.TransitToLoginScene:
                    UnityEngine.SceneManagement.SceneManager.LoadScene(LOGIN_SCENE);
                    break;
                case GlobalModalCommand.TransitToCustomerSupportScene:
                    UnityEngine.SceneManagement.SceneManager.LoadScene(CUSTOMER_SUPPORT_SCENE);
                    break;
                case GlobalModalCommand.TransitToExternalStore:
                    var storeUrl = _firstUrl(parameters);
                    Application.OpenURL(storeUrl ?? GlobalContainer.MasterManager.ConfigMaster.GetStoreUrl());
                    break;
                case GlobalModalCommand.TransitToOfficialWebsite:
                    var websiteUrl = _firstUrl(parameters);
                    Application.OpenURL(websiteUrl ?? GlobalContainer.MasterManager.ConfigMaster.GetOfficialWebsiteUrl());
                    break;
                case GlobalModalCommand.ClearSession:
                    // Keeps the player id and nulls only the session id before the Login scene
                    // loads.
                    GlobalContainer.SetPlayerIDAndSessionID(GlobalContainer.PlayerID, null);
                    UnityEngine.SceneManagement.SceneManager.LoadScene(LOGIN_SCENE);
                    break;
                case GlobalModalCommand.ClearMaster:
                    // Unlike ClearCache, this leaves the asset bundles, the player id and the
                    // built services in place.
                    GlobalContainer.MasterManager.ClearCache();
                    GlobalContainer.SetMasterVersion(null);
                    GlobalContainer.SetPlayerIDAndSessionID(GlobalContainer.PlayerID, null);
                    UnityEngine.SceneManagement.SceneManager.LoadScene(LOGIN_SCENE);
                    break;
                case GlobalModalCommand.ClearCache:
                    // GlobalContainer.Clear drops the built services, this handler included, so
                    // later GlobalContainer.GlobalModalHandler calls reach a new handler; this one
                    // still completes its own subscribers.
                    GlobalContainer.ClearCache();
                    UnityEngine.SceneManagement.SceneManager.LoadScene(LOGIN_SCENE);
                    break;
            }
        }

        /// <summary>
        /// Scans in order, skipping non-strings and empty strings. For example, parameters {7, "",
        /// "a"} give "a". When nothing qualifies it returns null, and the caller falls back to
        /// ConfigMaster's URL.
        /// </summary>
        private static string _firstUrl(object[] parameters)
        {
            foreach (var parameter in parameters)
            {
                var text = parameter as string;
                if (!string.IsNullOrEmpty(text))
                {
                    return text;
                }
            }
            return null;
        }

        /// <summary>
        /// Does nothing when no modal is shown, so Open and Close can call it unconditionally.
        /// </summary>
        private void _destroyModal()
        {
            if (_modal != null)
            {
                UnityEngine.Object.Destroy(_modal.gameObject);
                _modal = null;
            }
        }
    }
}
