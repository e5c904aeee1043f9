/*
 * Sets up push notifications when constructed. It asks the service manager in fenvanor to register
 * for push and reports success or failure to analytics. On success it posts the returned device
 * identifier to the server as an Android client. It also logs to analytics each notification
 * received and each launch that came from one.
 */
using System;
using UniRx;
using Elsavio.Cache;
using Elsavio.Core.WebApi.Response.Purchase;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.Game.Purchase;
using Elsavio.Core.Game.Player;
using Elsavio.Core.WebApi.Response.PushNotification;
using Elsavio.Core.Game.PushNotification;
using Flaggs.Security;
using VoxelBusters.NativePlugins;

namespace Elsavio.PushNotification
{
	public class NotificationManager
	{
		// Google　APIダッシュボードで取得できる番号
		static readonly string _productNumber = "YOUR_PROJECT_NUMBER";  
		public NotificationManager()
		{
			fenvanor.ServiceManager.Instance.registerForPushNotificationService()
				.Subscribe(id => {
					RemoteRegistrationSucceeded(id);
				}, RemoteRegistrationFailed);

			fenvanor.ServiceManager.Instance.RecievedPushNotificationObservable
				.Subscribe(_ => {
					fenvanor.ServiceManager.Instance.Analytics.logPushNotificationRecieved();
				});
				
			fenvanor.ServiceManager.Instance.LaunchedWithPushNotificationObservable
				.Subscribe(_ => {
					fenvanor.ServiceManager.Instance.Analytics.logPushNotificationLaunched();				
				});
		}

		public static void RemoteRegistrationFailed (Exception ex)
		{
			fenvanor.ServiceManager.Instance.Analytics.logPushNotificationRegistration(false);
		}
		
		/// <summary>
		/// Logs success to analytics and then posts the identifier; the result is subscribed only
		/// to start the request, and its response is not used.
		/// </summary>
		public static void RemoteRegistrationSucceeded (string identifier)
		{
			fenvanor.ServiceManager.Instance.Analytics.logPushNotificationRegistration(true);
			
			// サーバーに送る
			WebApiRequester
			.SetIdentifier(ClientPlatform.Android, identifier)
			  .Subscribe();
		
		}

	}
}
