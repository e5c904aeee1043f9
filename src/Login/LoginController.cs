/*
 * Drives the login scene from splash screen to game start. On a cold start it shows a splash, then
 * loads the minimum data and signs in with a remembered or new account id. The backend response
 * then drives asset loading, progress bars and the tap-to-start button. `_onExitedSplashSubject`
 * starts the sign-in chain. `_onStartSubject` ends the scene, either into the tutorial battle or
 * into the Main scene. When a session id already exists, sign-in is skipped and the title and
 * buttons are shown directly; the terms, name and cache-clear panels feed back into these subjects
 * through their own observables.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

using System;
using System.Linq;


using UniRx;
using Elsavio.BattleScene.Bridge;
using Elsavio.Core.WebApi.Response.Account;
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.GlobalModal;
using Elsavio.PushNotification;
using Elsavio.Sound;
using Elsavio.UI;

using Uween;
using Elsavio.Login;
using fenvanor;

namespace Elsavio.Login
{
    /// <summary>
    /// MonoBehaviour for the login scene; all referenced panels and UI objects must be assigned in
    /// the inspector, since Awake and Start use them without null checks.
    /// </summary>
    public class LoginController : MonoBehaviour
    {
        [SerializeField]
        private GameObject processing;

        [SerializeField]
        private Animator animTitle;

        [SerializeField]
        private GameObject splashImg;

        [SerializeField]
        private GameObject _splashCriWare;

        /// <summary>
        /// Its OnEnableClick is filtered by `_hasStarted`, so a second tap while the start flow is
        /// running is ignored.
        /// </summary>
        [SerializeField]
        private BtnCommon btnStartGame;
        [SerializeField]
        private GameObject _tapToStart;
        [SerializeField]
        private Text txtID;
        [SerializeField]
        private Text txtAppVersion;

        [SerializeField]
        private GameObject _loadingBarContainer;
        [SerializeField]
        private RectTransform _loadingBar;
        [SerializeField]
        private Text _loadingType;
        [SerializeField]
        private Text _loadedCurrent;
        [SerializeField]
        private Text _loadedMax;

        [SerializeField]
        private GameObject _downloadingBarContainer;
        [SerializeField]
        private RectTransform _downloadingBar;
        [SerializeField]
        private Text _downloadingType;
        [SerializeField]
        private Text _downloadedCurrent;
        [SerializeField]
        private Text _downloadedMax;

        [SerializeField]
        private GameObject _btnContainer;
        [SerializeField]
        private BtnCommon _btnCacheClear;
        [SerializeField]
        private BtnCommon _btnPlayerDebug;
        [SerializeField]
        private TermsPanel termsPanel;
        [SerializeField]
        private ChangeNamePanel changeNamePanel;
        [SerializeField]
        private CacheClearConfirmPanel cacheClearConfirmPanel;
        [SerializeField]
        private AlertModal ngWordAlert;

        private const float FADE_SPLASH_TIME = 0.5f;
        private const float SHOW_SPLASH_TIME = 2f;
        /// <summary>
        /// Seconds between the title image appearing and the buttons fading in, used both on resume
        /// and after a fresh login.
        /// </summary>
        private const float WAIT_BEFORE_SHOW_BUTTON = 3.05f;
        /// <summary>
        /// Filled with the Name of the System.Type reported while loading, giving one localization
        /// key per loaded data type.
        /// </summary>
        private const string TEXT_KEY_FORMAT = "GlobalModal.LoadGauge.{0}.Message";
        private const float WWW_MOVIE_TIMEOUT = 1800f;
        /// <summary>
        /// PlayerPrefs key for the account id returned by the platform game service; its presence
        /// makes `_doLoginUsingRememberedId` take the platform route.
        /// </summary>
        public const string kGameServices_UserId = "GameServices_User_id";
        /// <summary>
        /// PlayerPrefs key for the locally generated "ANON_" id used when the platform service
        /// login fails.
        /// </summary>
        public const string kGeneric_UserId = "Generic_User_id";
        /// <summary>
        /// These two player-id keys are chosen by which user id is set when authentication
        /// succeeds, with the platform id taking precedence.
        /// </summary>
        private const string kGameServices_PlayerId = "GameService_Player_id";
        private const string kGeneric_PlayerId = "Generic_Player_id";
        /// <summary>
        /// Download sizes shown in the download bar text with an "MB" suffix; the smaller one
        /// applies to players who have not reached tutorial step 41.
        /// </summary>
        private const float kAllAssetSize = 100f;
        private const float kTutorialAssetSize = 17f;

        /// <summary>
        /// Defaults to true, so on the resume path, which never authenticates, the scene behaves as
        /// for a registered player and goes to Main.
        /// </summary>
        private bool _hasRegisteredAtLogin = true;
        /// <summary>
        /// Set when start is tapped and cleared only when the terms are cancelled, so the start
        /// button stays inert for the rest of the flow.
        /// </summary>
        private bool _hasStarted = false;
        /// <summary>
        /// Emitting on this starts the load-and-login chain built in Start; it fires after the
        /// splash fades out, or immediately if the scene has already been loaded once.
        /// </summary>
        private UniRx.Subject<bool> _onExitedSplashSubject = new UniRx.Subject<bool>();
        /// <summary>
        /// Emitting on this starts the game; the bool value is not read by the subscribers.
        /// </summary>
        private UniRx.Subject<bool> _onStartSubject = new UniRx.Subject<bool>();
        private bool _isReloadScene = false;
        /// <summary>
        /// Static, so it survives scene reloads: only the first load in the process shows the
        /// splash and initializes advertising.
        /// </summary>
        private static bool _isAfterLaunch = true;
        private string _platformServiceUserId;
        private string _genericUserId; // To be used when not using a platform service.
        /// <summary>
        /// Set when the load status reaches its maximum and used as the total in the download
        /// progress math; it is 0 until then.
        /// </summary>
        private float _assetDownloadSize;

        [SerializeField]
        private GameObject _linkManagerOverlay;
        [SerializeField]
        private GameObject _permissionAccessErrorModal;

        /// <summary>
        /// Puts the scene into its splash state before Start runs: only the splash image is visible
        /// and every overlay, bar and modal is hidden.
        /// </summary>
        private void Awake()
        {
            processing.SetActive(false);
            splashImg.SetActive(true);
            _splashCriWare.SetActive(false);
            _tapToStart.SetActive(false);
            _loadingBarContainer.SetActive(false);
            _btnCacheClear.gameObject.SetActive(false);
            _linkManagerOverlay.SetActive(false);
            _permissionAccessErrorModal.SetActive(false);
        }

        /// <summary>
        /// Chooses between the cold-start and resume paths by whether a session id already exists,
        /// then wires every button and panel observable. Those subscriptions are made on both
        /// paths.
        /// </summary>
        private void Start()
        {
            ServiceManager.Instance.initNetworkConnectivity();
            // Restricts auto-rotation to the two landscape orientations.
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
            Screen.orientation = ScreenOrientation.AutoRotation;

            // 起動直後の動作
            if (GlobalContainer.SessionID == null)
            {
                // Cold path: the container is cleared before the chain is built. The chain then
                // runs in order: show the processing overlay, LoadMinimum, sign in with the
                // remembered id, then authenticate and load assets. If sign-in yields no response,
                // as with no internet, nothing further happens.
                GlobalContainer.Clear();
                /*
                 *  Starting/resuming the app - phase 1
                 *   
                 *  _onExitedSplashSubject is an event emitter that signals that it is safe to load the minimum requirements
                 *  necessary to start the game.
                 */
                _onExitedSplashSubject
                    .Do(_ => processing.SetActive(true))
                    .SelectMany(_ => GlobalContainer.LoadMinimum())
                    .SelectMany(_ => _doLoginUsingRememberedId())  // phase 1
                    .SelectMany(response => _onAuthenticateWithBackendServer(response))
                    .Subscribe(_ =>
                    {

                    })
                    .AddTo(this);

                // First load in the process: advertising is initialized and the splash plays, and
                // the splash's end emits on `_onExitedSplashSubject`. On a reload, such as after a
                // cache clear, the chain is triggered at once.
                if (_isAfterLaunch)
                {
                    _isAfterLaunch = false;
                    GlobalContainer.AdvertisingManager.Initialize();

                    _onStartSubject
                        .Subscribe(_ => 
                            {
                                var notificationManager = GlobalContainer.NotificationManager;
                            })
                        .AddTo(this);

                    _showSplash();
                }
                else
                {
                    _onExitedSplashSubject.OnNext(true);
                }
            }
            // 停止後の復帰動作
            else
            {
                // Resume path: the session is kept, so no login runs. The title is shown and,
                // after WAIT_BEFORE_SHOW_BUTTON seconds, the start and cache-clear buttons.
                _showTopImage();

                GlobalContainer.TimeHandler.Timer(WAIT_BEFORE_SHOW_BUTTON)
                    .Subscribe(_ =>
                    {
                        _showButton();
                        _showTapButton();
                    });

                if (UILoading.Instance != null)
                {
                    UILoading.Instance.AddHistory("Login");
                }
            }

            // Subscribed after the cold-path subscription at the notification step, so when start
            // is emitted that handler runs before `_startGame`.
            _onStartSubject.Subscribe(_ =>
            {
                _startGame();
            }).AddTo(this);

            // Tapping start when not already started routes to registration or straight to game
            // start, depending on `_hasRegisteredAtLogin`.
            this.btnStartGame.OnEnableClick
                .Where(_ => !_hasStarted)
                .Subscribe(_ =>
            {
                _onStartButtonEnableClick();
            });

            btnStartGame.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001005));

            _btnCacheClear.OnEnableClick.Subscribe(_ =>
            {
                this.cacheClearConfirmPanel.OpenCacheClearConfirm();
            });

            _btnCacheClear.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

            // For unregistered players, closing the terms leads to the name panel. Cancelling
            // resets `_hasStarted` and re-shows the tap prompt, so start can be tapped again.
            termsPanel.OnCloseTerms.Subscribe(_ => changeNamePanel.OpenChangeNamePanel());
            termsPanel.OnCancelTerms.Subscribe(_ =>
            {
                this._hasStarted = false;
                _showTapButton();
                
            });

            // Registers the chosen name. On error the name panel stays open with processing
            // hidden, and the NG-word alert opens only when the error flags the name. On success
            // the game starts and the panel closes.
            changeNamePanel.OnDecideName.Subscribe(name =>
            {
                processing.SetActive(true);

                _register(name).Subscribe(res =>
                {
                    if (res.Error != null)
                    {
                        if (res.Error.IncludingNgWordInName)
                        {
                            this.ngWordAlert.OnOpen(null);
                        }

                        this.processing.SetActive(false);
                        return;
                    }

                    this._onStartSubject.OnNext(true);
                    this.changeNamePanel.CloseChangeNamePanel();
                }).AddTo(this);
            });

            // Confirming the cache clear reloads this scene. Because `_isAfterLaunch` is already
            // false, the reloaded scene skips the splash and logs in immediately.
            cacheClearConfirmPanel.OnDecideCacheClear.Subscribe(_ =>
            {
                this._reloadScene();
            });
        }

        /// <summary>
        /// Clears the container cache before reloading, so the next Start finds no session id and
        /// takes the cold path.
        /// </summary>
        private void _reloadScene()
        {
            GlobalContainer.ClearCache();
            SceneManager.LoadScene("Login");
        }

        /// <summary>
        /// Returns a function bound to one backend path that posts a form and parses the reply as a
        /// LoginResponse; the login methods build their form and then call it.
        /// </summary>
        private System.Func<WWWForm, IObservable<LoginResponse>>
        _postBackendServer(string path)
        {
            return (WWWForm form) =>
            {
                return GlobalContainer.WebApiRequester.Post<LoginResponse>(
                    path,
                    form
                );
            };
        }

        /**
		* Shows the optional update panel when the server version is newer than the app,
		* at most once every 24 hours.
		*/
        private void CompareServerVersion()
        {
            // Version.CompareTo returns a negative value when the app version is older than the
            // ServerVersion stored in PlayerPrefs. Nothing happens if no server version has been
            // stored.
            Version appVersion = new Version("1.0.8");
            if (PlayerPrefs.HasKey("ServerVersion"))
            {
                Version serverVersion = new Version(PlayerPrefs.GetString("ServerVersion"));

                int x = appVersion.CompareTo(serverVersion);
                string payloadStore = "https://play.google.com/store/apps/details?id=com.flixygames.mahaar";
                if (x < 0)
                {
                    if (PlayerPrefs.HasKey("UpdateCoolDown"))
                    {
                        // The cooldown is stored as a DateTime.ToBinary string. For example, with
                        // a stored end one hour in the past, Difference is about -3600 seconds, so
                        // the panel opens and the end moves to now plus 24 hours.
                        long Cooldown = Convert.ToInt64(PlayerPrefs.GetString("UpdateCoolDown"));

                        DateTime CooldownEnd = DateTime.FromBinary(Cooldown);

                        var Difference = CooldownEnd.Subtract(DateTime.Now);

                        if (Difference.TotalSeconds < 0)
                        {
                            GlobalContainer.GlobalModalHandler.Open(GlobalModalPanel.OptionalUpdatePanel, "Default", payloadStore).Subscribe();
                            DateTime CooldownDateTime = DateTime.Now;
                            DateTime newCooldownDateTime = CooldownDateTime.AddHours(24);

                            string expiredTime = newCooldownDateTime.ToBinary().ToString();
                            PlayerPrefs.SetString("UpdateCoolDown", expiredTime);
                            PlayerPrefs.Save();
                        }
                    }
                    else
                    {
                        // No cooldown recorded yet: the panel opens and the first 24-hour cooldown
                        // is written.
                        GlobalContainer.GlobalModalHandler.Open(GlobalModalPanel.OptionalUpdatePanel, "Default", payloadStore).Subscribe();
                        DateTime CooldownDateTime = DateTime.Now.AddHours(24);
                        string expired = CooldownDateTime.ToBinary().ToString();
                        PlayerPrefs.SetString("UpdateCoolDown", expired);
                        PlayerPrefs.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Turns a login response into the loading sequence. An error response yields a single
        /// false and nothing else happens, leaving the processing overlay on. On success the ids
        /// are saved, registration state is read, progress UI is wired and the asset, sound and
        /// preload chain runs. It then emits true once the buttons are shown.
        /// </summary>
        private IObservable<bool> _onAuthenticateWithBackendServer(LoginResponse response)
        {
            if (response.Error == null)
            {
                GlobalContainer.AdvertisingManager.RelatePlayerID(response.PlayerID);

                // The player id is stored under the key of whichever user id was used to log in,
                // so the platform id wins when both are set. The Save below also flushes user ids
                // written earlier without a Save.
                if (!String.IsNullOrEmpty(_platformServiceUserId))
                {
                    PlayerPrefs.SetInt(kGameServices_PlayerId, (int)response.PlayerID);
                }
                else if (!String.IsNullOrEmpty(_genericUserId))
                {
                    PlayerPrefs.SetInt(kGeneric_PlayerId, (int)response.PlayerID);
                }



                PlayerPrefs.Save();

                GlobalContainer.SetPlayerIDAndSessionID(
                    response.PlayerID, response.SessionID
                );

                // PlayerStatus == null if not registered.
                this._hasRegisteredAtLogin = (response.PlayerStatus != null);

                // Progress notifiers are created per login and passed to the asset manager, which
                // reports the current data type, item counts and download amounts through them.
                _ResetProgress();

                var progressLoadTypeNotifier = new ScheduledNotifier<System.Type>();
                progressLoadTypeNotifier.Subscribe(_onProgressLoadType);

                var progressLoadStatusNotifier = new ScheduledNotifier<ProgressStatus>();
                progressLoadStatusNotifier.Subscribe(_onProgressLoadStatus);

                // Runs when the load count reaches its max, before downloading starts. It fixes
                // `_assetDownloadSize`, for example 100 for a player at tutorial step 41 or later,
                // or 17 for a new player with no PlayerStatus. If the asset manager says a
                // download is due, it swaps the load bar for the download bar.
                progressLoadStatusNotifier.Subscribe(x =>
                {
                    if (x.Current == x.Max)
                    {
                        bool needToDownload = GlobalContainer.AssetBundleManager.AssetManager.shouldShowDownloadStatus(response);
                        if (response.PlayerStatus != null && response.PlayerStatus.TutorialStep >= 41)
                        {
                            _assetDownloadSize = kAllAssetSize;
                        }
                        else
                        {
                            _assetDownloadSize = kTutorialAssetSize;
                        }
                        if (needToDownload)
                        {
                            _downloadingBarContainer.SetActive(true);
                            _loadingBarContainer.SetActive(false);
                        }
                    }
                });

                var progressLoadEventTypeNotifier = new ScheduledNotifier<ProgressStatus>();
                progressLoadEventTypeNotifier.Subscribe(_onProgressLoadStatus);

                var progressDownloadTypeNotifier = new ScheduledNotifier<float>();
                progressDownloadTypeNotifier.Subscribe(_onProgressDownloadStatus);

                _showLoadImage();
                _showLoading();
                processing.SetActive(false);
                CompareServerVersion();

                // Steps run in sequence: assets for the tutorial step, sound setup, preloading
                // four sound ids, showing the title. After WAIT_BEFORE_SHOW_BUTTON seconds the
                // bars are hidden and the buttons shown.
                return
                    GlobalContainer.AssetBundleManager.AssetManager.LoadBasedOnTutorialStep(response, progressLoadTypeNotifier, progressLoadStatusNotifier, progressLoadEventTypeNotifier, progressDownloadTypeNotifier)
                        .SelectMany(_ => GlobalContainer.SoundManager.SetUp(1f, 1f, 1f))
                        .SelectMany(_ => GlobalContainer.SoundManager.PreloadSounds(new uint[] { 1001002, 2001001, 2001005, 2001034 })) // BGM, SE(ボタン再生用)
                        .Do(_ =>
                        {
                            processing.SetActive(false);
                            _showTopImage();
                        })
                        .Delay(TimeSpan.FromSeconds(WAIT_BEFORE_SHOW_BUTTON))
                        .Do(_ =>
                        {
                            _hideLoading();
                            _showButton();
                            _showTapButton();
                        })
                        .Select(_ => true);
            }

            return Observable.Return(false);
        }

        /// <summary>
        /// Moves both bars back to offset 0 and blanks their texts. The blank texts make the
        /// download handler's parsing fail until a new load status arrives.
        /// </summary>
        private void _ResetProgress()
        {
            this._loadingBar.anchoredPosition = new Vector2(0f, 0f);
            this._loadingType.text = string.Empty;
            this._loadedMax.text = string.Empty;
            this._loadedCurrent.text = string.Empty;

            this._downloadingBar.anchoredPosition = new Vector2(0f, 0f);
            this._downloadedMax.text = string.Empty;
            this._downloadedCurrent.text = string.Empty;
        }

        /// <summary>
        /// Called at the start of each data type, so the bar restarts from zero for every type and
        /// the label shows that type's localized message.
        /// </summary>
        private void _onProgressLoadType(System.Type type)
        {
            this._ResetProgress();
            string key = string.Format(TEXT_KEY_FORMAT, type.Name);
            this._loadingType.text = GlobalContainer.LocalizationManager.GetText(key);
        }

        /// <summary>
        /// Derives downloaded megabytes from the load counters shown on screen plus a fraction
        /// `curr` of the next item. If those texts are blank, parsing throws and the catch leaves
        /// the bar as it was.
        /// </summary>
        private void _onProgressDownloadStatus(float curr)
        {
            try
            {
                float _loadingStartCnt = float.Parse(_loadedCurrent.text);
                float _loadingProgressCnt = float.Parse(_loadedMax.text);

                float _totalDownload = 0f;
                // MB per item. Example: size 17, max "10", current "4", curr 0.5 gives 1.7 per
                // item and 4.5 × 1.7 = 7.65 MB.
                _totalDownload = _assetDownloadSize / _loadingProgressCnt;

                float downloaded = (_loadingStartCnt + curr) * _totalDownload;

                float progressBarMaxWidth = _downloadingBar.sizeDelta.x;

                // Bar offset scales with the downloaded share. Continuing the example with a
                // 400-unit bar gives 400 × 7.65 / 17 = 180.
                float newWidth = (progressBarMaxWidth * downloaded) / _assetDownloadSize;

                this._downloadingBar.anchoredPosition = new Vector2(newWidth, 0f);
                this._downloadedCurrent.text = downloaded.ToString("0.00");
                this._downloadedMax.text = (_assetDownloadSize).ToString() + " MB";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Moves the bar by its own width times Current/Max. For example, width 400 with 3 of 10
        /// gives an x of 120. Max is shown on screen before Current.
        /// </summary>
        private void _onProgressLoadStatus(ProgressStatus progressStatus)
        {
            float newWidth = this._loadingBar.sizeDelta.x * (float)progressStatus.Current / (float)progressStatus.Max;
            this._loadingBar.anchoredPosition = new Vector2(newWidth, 0f);
            this._loadedMax.text = progressStatus.Max.ToString();
            this._loadedCurrent.text = progressStatus.Current.ToString();
        }

        private IObservable<bool> _loadOpeningMovie()
        {
            return Observable.Return(true);
        }

        /// <summary>
        /// Posts the chosen name to Player/Register; the caller checks the response's Error,
        /// including its NG-word flag.
        /// </summary>
        private IObservable<RegisterResponse> _register(string name)
        {
            WWWForm form = new WWWForm();
            form.AddField("name", name);

            return GlobalContainer.WebApiRequester.Post<RegisterResponse>(
                "Player/Register",
                form
            );
        }

        /// <summary>
        /// Fades the second splash object in over 0.5s, holds it 2s, fades it out over 0.5s, and
        /// only then emits on `_onExitedSplashSubject` to start login.
        /// </summary>
        private void _showSplash()
        {
            this.processing.SetActive(false);
            _splashCriWare.SetActive(true);

            TweenA.Add(this._splashCriWare, 0.5f, 1f).From(0f)
                .Then(() =>
                {
                    TweenA.Add(this._splashCriWare, 0.5f, 0f).Delay(2f)
                        .Then(() =>
                        {
                            this._onExitedSplashSubject.OnNext(true);
                        })
                    ;
                })
            ;
        }

        /// <summary>
        /// Shows the version and player id, fades out and deactivates the splash image, and starts
        /// the title animation. When a SoundController exists it reloads its settings before
        /// restarting the title BGM and playing a sound effect.
        /// </summary>
        private void _showTopImage()
        {
            this.txtAppVersion.text = "1.0.8";
            this.txtID.text = GlobalContainer.PlayerID.ToString();

            // 非アクティブ化
            TweenA.Add(this.splashImg, 0.3f, 0f).Delay(0.2f)
                .Then(() =>
                {
                    this.splashImg.SetActive(false);
                })
            ;

            // タイトル画像アニメ再生
            this.animTitle.enabled = true;

            if (Elsavio.UI.SoundController.Instance != null)
            {
                SoundController.Instance.LoadSetting();

                SoundController.Instance.StopBGM();
                SoundController.Instance.PlayBGM(1001002);
                SoundController.Instance.PlaySE(2001034);
            }
        }

        /// <summary>
        /// Same visual changes as `_showTopImage` but without sound, used while assets are still
        /// loading.
        /// </summary>
        private void _showLoadImage()
        {
            this.txtAppVersion.text = "1.0.8";
            this.txtID.text = GlobalContainer.PlayerID.ToString();

            // 非アクティブ化
            TweenA.Add(this.splashImg, 0.3f, 0f).Delay(0.2f)
                .Then(() =>
                {
                    this.splashImg.SetActive(false);
                })
            ;
            // タイトル画像アニメ再生
            this.animTitle.enabled = true;
        }

        /// <summary>
        /// Fades in the button container. The cache-clear button is enabled only for registered
        /// players, and the debug button only for registered players in debug builds.
        /// </summary>
        private void _showButton()
        {
            if (this._hasRegisteredAtLogin) {
                this._btnCacheClear.gameObject.SetActive(true);
            }

            if (Debug.isDebugBuild && this._hasRegisteredAtLogin)
            {
                this._btnPlayerDebug.gameObject.SetActive(true);
            }

            TweenA.Add(this._btnContainer, 0.2f, 1f).From(0f);
        }

        private void _showLoading()
        {
            this._loadingBarContainer.SetActive(true);
        }

        private void _hideLoading()
        {
            this._loadingBarContainer.SetActive(false);
            this._downloadingBarContainer.SetActive(false);
        }

        /// <summary>
        /// Re-enables the start button each time the prompt is shown, which lets it be tapped again
        /// after the terms are cancelled.
        /// </summary>
        private void _showTapButton()
        {
            this._tapToStart.SetActive(true);

            this.btnStartGame.SetEnable(true);
        }

        private void _hideTapButton()
        {
            this._tapToStart.SetActive(false);
        }

        /// <summary>
        /// Registered players start immediately. Others must first load the terms text, see the
        /// terms panel, then pick a name, and `_startGame` runs only after registration succeeds.
        /// </summary>
        private void _onStartButtonEnableClick()
        {
            this._hasStarted = true;
            this._hideTapButton();

            if (this._hasRegisteredAtLogin)
            {
                this._onStartSubject.OnNext(false);
            }
            else
            {
                GlobalContainer.LoadTermsText().Subscribe(_ =>
                {
                    termsPanel.OpenTerms();
                });
            }
        }

        /// <summary>
        /// Records the game start for advertising and analytics, then leaves the scene:
        /// unregistered players go to the tutorial battle once its text has loaded, registered
        /// players to the Main scene.
        /// </summary>
        private void _startGame()
        {
            GlobalContainer.AdvertisingManager.TrackGameStart();
            ServiceManager.Instance.Analytics.logStart();
            AssetManager assetManager = GlobalContainer.AssetBundleManager.AssetManager;

            // Background asset downloading is only started when reachability reports a local-area
            // network connection rather than carrier data.
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                assetManager.tryDownloadAssets();
            }

            if (!this._hasRegisteredAtLogin)
            {
                this.processing.SetActive(false);
                SoundController.Instance.StopBGM();

                GlobalContainer.LoadFirstBattleText().Subscribe(_ =>
                {
                    Transition.TransitToTutorialBattle();
                });
            }
            else
            {
                processing.SetActive(true);
                SceneManager.LoadScene("Main");
            }
        }

        /// <summary>
        /// Sends the platform id, or else the generic id, as deviceIdentifier.
        /// </summary>
        private IObservable<LoginResponse> _loginWithElsavioAccount()
        {
            WWWForm form = new WWWForm();

            string deviceIdentifier = string.Empty;

            if (!String.IsNullOrEmpty(_platformServiceUserId))
            { 
                deviceIdentifier = _platformServiceUserId;
            }
            else
            {
                deviceIdentifier = _genericUserId;
            }

            form.AddField("deviceIdentifier", deviceIdentifier);

            return this._postBackendServer("Account/LoginWithElsavioAccount")(form);
        }

        /// <summary>
        /// Both ids go to the same endpoint as idToken; `anon` only chooses which stored id is
        /// sent.
        /// </summary>
        private IObservable<LoginResponse> _loginWithGoogleAccount(bool anon = false)
        {
            WWWForm form = new WWWForm();
            if (!anon)
            {
                form.AddField("idToken", _platformServiceUserId);
            }
            else
            {
                form.AddField("idToken", _genericUserId);
            }

            return this._postBackendServer("Account/LoginWithGooglePlayGamesAccount")(form);
        }

        /// <summary>
        /// Same form shape as the Google route, sent to the Game Center endpoint.
        /// </summary>
        private IObservable<LoginResponse> _loginWithGameCenterAccount(bool anon = false)
        {
            WWWForm form = new WWWForm();

            if (!anon)
            {
                form.AddField("idToken", _platformServiceUserId);
            }
            else
            {
                form.AddField("idToken", _genericUserId);
            }

            return this._postBackendServer("Account/LoginWithGameCenterAccount")(form);
        }

        /// <summary>
        /// Loads any stored ids and picks the login route. With no internet it shows the connection
        /// modal and returns an empty observable, so the chain in Start ends without a response.
        /// </summary>
        private IObservable<LoginResponse> _doLoginUsingRememberedId()
        {
            if (PlayerPrefs.HasKey(kGameServices_UserId))
            {
                this._platformServiceUserId = PlayerPrefs.GetString(kGameServices_UserId);
                Debug.Log("### platform-id loaded");
            }

            if (PlayerPrefs.HasKey(kGeneric_UserId))
            {
                this._genericUserId = PlayerPrefs.GetString(kGeneric_UserId);
                Debug.Log("### generic-id loaded");
            }


            bool hasInternet = ServiceManager.Instance.isConnectedToInternet();


            if (!hasInternet)
            {
                GlobalContainer.GlobalModalHandler.Open(GlobalModalPanel.ConnectionErrorPanel, "NoInternet", null).Subscribe();
                return Observable.Empty<LoginResponse>();
            }

            // First login: a platform service login is tried. On success its id is stored and
            // sent; on failure a generic anonymous id is created and sent instead.
            if (String.IsNullOrEmpty(_platformServiceUserId) && String.IsNullOrEmpty(_genericUserId))
            {
                Debug.Log("### First time login");

                return _doPlatformServiceLogin().SelectMany(result =>
                {
                    if (!result)
                    {
                        return _loginFallback();
                    }

                    // Written without a Save here; the Save in `_onAuthenticateWithBackendServer`
                    // flushes it after a successful login.
                    PlayerPrefs.SetString(kGameServices_UserId, this._platformServiceUserId);
                    Debug.Log("### google login");
                    return this._loginWithGoogleAccount();
                });
            }
            else if (!String.IsNullOrEmpty(_platformServiceUserId))
            {
                // A remembered platform id is sent at once. The platform login is also started,
                // but its result is not waited for before posting.
                _doPlatformServiceLogin().Subscribe(_ =>
                {
                    return;
                });

                Debug.Log("### google login");
                return this._loginWithGoogleAccount();
            }

            // Only a generic id is stored, so it is reused.
            Debug.Log("### fallback login");
            return this._loginFallback();
        }

        /// <summary>
        /// Creates and stores an "ANON_" plus GUID id only when none exists, so repeated fallbacks
        /// keep the same id, then posts it through the Google route with `anon` set.
        /// </summary>
        private IObservable<LoginResponse> _loginFallback()
        {
            if (String.IsNullOrEmpty(_genericUserId))
            {
                _genericUserId = "ANON_" + Guid.NewGuid().ToString();
                Debug.Log("### Generic_id created");
                PlayerPrefs.SetString(kGeneric_UserId, _genericUserId);
            }

            return this._loginWithGoogleAccount(true);
        }

        /// <summary>
        /// Adapts the platform login to a bool stream: true after storing the returned id in
        /// `_platformServiceUserId`, false on error. The subject is never completed.
        /// </summary>
        private IObservable<bool> _doPlatformServiceLogin()
        {
            Subject<bool> serviceLoginComplete = new UniRx.Subject<bool>();

            ServiceManager.Instance.DoGameLogin().Subscribe(
                (string id) => {

                    this._platformServiceUserId = id;
                    serviceLoginComplete.OnNext(true);
                },
                (System.Exception ex) =>
                {
                    serviceLoginComplete.OnNext(false);
                }
            );

            return serviceLoginComplete;
        }

        /// <summary>
        /// The link overlay is only toggled on iOS and Android players; on other platforms the call
        /// does nothing.
        /// </summary>
        private void _setLActiveWithLinkManagerOverlayObject(bool active)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                _linkManagerOverlay.SetActive(active);
            }
        }

        /// <summary>
        /// Asks Android's ContextCompat.checkSelfPermission about the current activity. The using
        /// blocks release the Java references after the call.
        /// </summary>
        private bool _checkPermission(string permissionName)
        {
            using (AndroidJavaClass curActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            using (AndroidJavaObject context = curActivity.GetStatic<AndroidJavaObject>("currentActivity"))
            using (AndroidJavaClass compatCls = new AndroidJavaClass("android.support.v4.content.ContextCompat"))
            {
                // The value Android's PackageManager uses for a granted permission; any other
                // result returns false.
                const int PERMISSION_GRANTED = 0;
                int permissionResult = compatCls.CallStatic<int>("checkSelfPermission", context, permissionName);

                if (permissionResult == PERMISSION_GRANTED)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Quitting is only done on Android; on other platforms the click does nothing.
        /// </summary>
        public void OnApplicationQuitClick()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                Application.Quit();
            }
        }

        /// <summary>
        /// Polls `_isReloadScene` every frame; the flag is cleared before reloading, so one request
        /// causes exactly one reload.
        /// </summary>
        private void Update()
        {
            if (_isReloadScene)
            {
                _isReloadScene = false;
                _reloadScene();
            }
        }
    }
}
