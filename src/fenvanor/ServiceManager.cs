/*
 * Wraps native plugin services (notifications, game-services login, sharing, network connectivity,
 * analytics and purchases) in one persistent MonoBehaviour singleton, and turns native callbacks
 * into UniRx observables. Awake picks the single instance. OnEnable forwards native notification
 * events into subjects and starts connectivity tracking. Start then initialises analytics, the
 * local-notification controller, the notification types and the purchase handler, so
 * PurchaseHandler stays null until Start has run. Login and push registration hand back
 * observables that emit once the native callback fires, with failures arriving as ServiceException
 * errors.
 */
using System;
using UnityEngine;
using VoxelBusters.NativePlugins;
using UniRx;
using Elsavio;

namespace fenvanor
{
	/// <summary>
	/// Exception that carries a native error string and returns it unchanged from both Message and
	/// ToString.
	/// </summary>
	public class ServiceException: Exception
	{
		private string _message;

		public ServiceException(string message) 
		{
			_message = message;
		}

		public override string Message
		{
			get { return _message; }
		}

		public override string ToString ()
		{
			return _message;
		}
	}


    /// <summary>
    /// Generic class to interact with native billing, notification service, etc
    /// </summary>
    public class ServiceManager : MonoBehaviour
    {
		/// <summary>
		/// Set by the first Awake and kept for the rest of the app's life.
		/// </summary>
		private static ServiceManager _instance;
        /// <summary>
        /// Carries the device token, or a ServiceException, out of the registration callback.
        /// </summary>
        private Subject<string> _remoteNotificationRegistrationCompletion = new Subject<string> ();
		private Subject<CrossPlatformNotification> _receivedRemoteNotification = new Subject<CrossPlatformNotification> ();
        private Subject<CrossPlatformNotification> _launcedWithRemoteNotification = new Subject<CrossPlatformNotification> ();

		private Subject<CrossPlatformNotification> _receivedLocalNotification = new Subject<CrossPlatformNotification> ();
		private Subject<CrossPlatformNotification> _launcedWithLocalNotification = new Subject<CrossPlatformNotification> ();

        /// <summary>
        /// Created in Start, so it is null while Awake and OnEnable run.
        /// </summary>
        private PurchaseHandler _purchaseHandler;

        private Analytics _analytics = new Analytics();

        private LNController _lnController = new LNController();

        /// <summary>
        /// Turns true only after the remaining-text load in LoadTexts emits.
        /// </summary>
        public bool HasLoadedTextFiles = false;

        public ServiceManager() { }

		public static ServiceManager Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Emits the local user's identifier on each successful authentication and is swapped for a
		/// new subject after a failure.
		/// </summary>
		private Subject<string> _loginProgress = new Subject<string> ();

		/// <summary>
		/// Subject does not replay, so subscribers only see notifications that arrive after they
		/// subscribe.
		/// </summary>
		public IObservable<CrossPlatformNotification> RecievedPushNotificationObservable
		{
			get { return _receivedRemoteNotification.AsObservable (); }
		}

        public IObservable<CrossPlatformNotification> LaunchedWithPushNotificationObservable
        {
            get { return _launcedWithRemoteNotification.AsObservable (); }
        }

		public IObservable<CrossPlatformNotification> RecievedLocalNotificationObservable
		{
			get { return _receivedLocalNotification.AsObservable (); }
		}

		public IObservable<CrossPlatformNotification> LaunchedWithLocalNotificationObservable
		{
			get { return _launcedWithLocalNotification.AsObservable (); }
		}

		/// <summary>
		/// Native registration starts before the handler is attached, and the token only reaches
		/// callers who subscribe to the returned observable. A null or empty error counts as
		/// success and emits the token; any other error ends the stream with a ServiceException.
		/// </summary>
		public IObservable<string> registerForPushNotificationService()
        {
			NPBinding.NotificationService.RegisterForRemoteNotifications();
			NotificationService.DidFinishRegisterForRemoteNotificationEvent += (deviceToken, error) => {
				if (string.IsNullOrEmpty(error))
				{
					_remoteNotificationRegistrationCompletion.OnNext (deviceToken);
				}
				else
				{
					_remoteNotificationRegistrationCompletion.OnError (new ServiceException(error));
				}
			};
			return _remoteNotificationRegistrationCompletion.AsObservable();
        }

		/// <summary>
		/// The setter discards its value; the handler only ever comes from Start.
		/// </summary>
		public PurchaseHandler PurchaseHandler
        {
			get {return _purchaseHandler;}
			set {}
        }

        public Analytics Analytics
        {
            get { return _analytics; }
            set { }
        }

		void scheduleLocalNotification(CrossPlatformNotification xpNotif) {
			NPBinding.NotificationService.ScheduleLocalNotification (xpNotif);
		}

		void cancelLocalNotification(string notifId) {
			NPBinding.NotificationService.CancelLocalNotification (notifId);
		}

		void cancelAllLocalNotification() {
			NPBinding.NotificationService.CancelAllLocalNotification ();
		}

		/// <summary>
		/// When game services are unavailable, authentication is never started and the returned
		/// observable emits nothing. On failure the old subject is moved aside and replaced before
		/// OnError is raised, so the error ends only the old stream and the next call returns a
		/// live observable.
		/// </summary>
		public IObservable<string> DoGameLogin()
		{
			if (NPBinding.GameServices.IsAvailable ()) {
				NPBinding.GameServices.LocalUser.Authenticate (
					(bool success, string error)=>{
						if (success) {
							_loginProgress.OnNext (NPBinding.GameServices.LocalUser.Identifier);
						} else {
							Subject<string> _failedLogin = _loginProgress;
							_loginProgress = new Subject<string> ();
							_failedLogin.OnError(new ServiceException(error));
						}
					}
				);
			}
			return _loginProgress.AsObservable ();
		}

        /// <summary>
        /// Later duplicates remove only this component, not their GameObject.
        /// </summary>
        void Awake()
        {
            if (_instance == null){
				_instance = this;
                DontDestroyOnLoad(this);
            } else {
                DestroyImmediate(this);
            }
        }

		/// <summary>
		/// Cancels every pending local notification and schedules none.
		/// </summary>
		public void createAndScheduleNotifications() {
			NPBinding.NotificationService.CancelAllLocalNotification();
		}

		/// <summary>
		/// Runs after Awake and OnEnable, so connectivity is already initialised when these
		/// services start.
		/// </summary>
		void Start () {
            _analytics.init();
            _lnController.init();
            NPBinding.NotificationService.RegisterNotificationTypes (NotificationType.Alert | NotificationType.Badge | NotificationType.Sound);
            _purchaseHandler = new PurchaseHandler();
		}

        public void initNetworkConnectivity() {
            NPBinding.NetworkConnectivity.Initialise();
        }

        public void LoadTexts()
        {
            Elsavio.GlobalContainer.LoadRemainingText().Subscribe(_ =>
            {
                HasLoadedTextFiles = true;
            });
        }

		/// <summary>
		/// Each native notification event is relayed unchanged to the matching subject.
		/// </summary>
		void OnEnable() 
		{
			NotificationService.DidLaunchWithRemoteNotificationEvent += (notification) => _launcedWithRemoteNotification.OnNext(notification);
			NotificationService.DidReceiveRemoteNotificationEvent += (notification) => _receivedRemoteNotification.OnNext (notification);
			NotificationService.DidLaunchWithLocalNotificationEvent += (notification) => _launcedWithLocalNotification.OnNext(notification);
			NotificationService.DidReceiveLocalNotificationEvent += (notification) => _receivedLocalNotification.OnNext (notification);
            initNetworkConnectivity();
		}

		/// <summary>
		/// Builds a notification that fires a given number of seconds after the local clock's
		/// current time. For example, content "X" with 60 seconds gives title "X", ticker "tickerX"
		/// and alert body "alert bodyX" (no space added), firing one minute from now. The user info
		/// holds one fixed "data" entry.
		/// </summary>
		CrossPlatformNotification CreateNotification (string content, long _fireAfterSec, eNotificationRepeatInterval _repeatInterval)
		{

			//=================================================
			//   USER INFO
			//=================================================
			// Setting user info (i.e additional info could be passed to the receiving device)
			System.Collections.IDictionary  _userInfo	= new System.Collections.Generic.Dictionary<string, string>();
			_userInfo ["data"] = "Notification";

			//=================================================
			//   NOTIFICATION PROPERTIES (ANDROID)
			//=================================================
			// Create android specific notification properties
			CrossPlatformNotification.AndroidSpecificProperties	_androidProperties					= new CrossPlatformNotification.AndroidSpecificProperties();
			_androidProperties.ContentTitle			= content;
			_androidProperties.TickerText			= "ticker" + content;
			_androidProperties.LargeIcon			= "NativePlugins.png";

			CrossPlatformNotification _notification = new CrossPlatformNotification();
			_notification.AlertBody         = "alert body" + content;
			_notification.FireDate			= System.DateTime.Now.AddSeconds(_fireAfterSec);
			_notification.RepeatInterval	= _repeatInterval;
			_notification.UserInfo			= _userInfo;
			_notification.AndroidProperties	= _androidProperties;

			return _notification;
		}

		/// <summary>
		/// Opens the native share view with a text that lists store links for both platforms,
		/// anchored at the last touch for popover-style presentation.
		/// </summary>
		public void ShareTextMessageOnWhatsApp()
		{
            string android_link = "https://play.google.com/store/apps/details?id=com.example.game";
            string ios_link = " https://itunes.apple.com/in/app/id0000000000";
			ShareSheet _shareSheet = new ShareSheet();

            _shareSheet.Text  = "Join Me! Download 'Avatars Clash' here: " +
                                "\nAndroid: " + android_link +
                                " \nIOS: " + ios_link;

			NPBinding.UI.SetPopoverPointAtLastTouchPosition();
			NPBinding.Sharing.ShowView(_shareSheet, FinishedSharing);
		}

		/// <summary>
		/// Only a COMPLETED result grants the 10000-gold reward; a cancelled or failed share grants
		/// nothing.
		/// </summary>
		private void FinishedSharing(eShareResult _result){
			Debug.Log ("Finished sharing. Free Coins Earned");
			Debug.Log ("Share Result = " + _result);
			if (_result == eShareResult.COMPLETED) AddGold (10000);
		}

		public bool isConnectedToInternet(){
	      	return NPBinding.NetworkConnectivity.IsConnected;
		}

		/// <summary>
		/// Computes the new total, clamps it to 0..99999999 and sends it to the server. For
		/// example, 99995000 + 10000 = 100005000, which is clamped to 99999999. Subscribe triggers
		/// the request. Do then logs the server's gold and raises the local display by the raw
		/// value.
		/// </summary>
		private void AddGold(int value)
		{
			int currentGold = (int)Elsavio.UI.PlayerInfo.Instance.HaveGold;
			currentGold += value;
			// Check earned amount isn't negative
			if (currentGold > 99999999)
			{
				currentGold = 99999999;
			}
			if (currentGold < 0)
			{
				currentGold = 0;
			}
			Elsavio.Player.WebApiRequester.ChangeGold ((uint)currentGold).Do(response => 
            {
			    //add how much player got
			    currentGold = (int)response.PlayerStatus.Gold;
				Debug.Log("Current gold: "+currentGold);
				Elsavio.UI.PlayerInfo.Instance.ChangeHaveGold (value);
			}).Subscribe();
		}

        /// <summary>
        /// Called both when the app pauses and when it resumes, so notifications are rescheduled on
        /// each change.
        /// </summary>
        void OnApplicationPause(bool pauseStatus) {
            _lnController.scheduleNotifications();
        }
    }
}
