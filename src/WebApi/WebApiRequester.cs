/*
 * Sends GET and POST calls to the configured web API through Unity's WWW and UniRx, and turns each
 * response into the typed content of a server envelope. Parameter objects are read by reflection
 * into query strings or forms. Every call goes through _request, which lets one request run at a
 * time in call order, checks the connection, applies a timeout and decrypts or unpacks the body in
 * _deserialize. Failures become nested GlobalException types that open a modal, where the user can
 * retry or give up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using UniRx;
using UnityEngine;

namespace Elsavio.WebApi
{
	public class WebApiRequester : IWebApiRequester
	{
		private readonly string _baseUrl;
		/// <summary>
		/// One trigger per pending call, in call order; the head is the running request, and the
		/// rest wait for their trigger to fire.
		/// </summary>
		private Queue<Subject<Unit>> _requestTriggers = new Queue<Subject<Unit>> ();
		private readonly TimeSpan DUE_TIME = TimeSpan.FromSeconds (60);

		public WebApiRequester ()
		{
			_baseUrl = GlobalContainer.Config.WebApiHost + "/api/";
		}

		/// <summary>
		/// Rebuilt on every access, so a session ID or master version set after construction is
		/// sent with the next request; either header is left out while its value is null or empty.
		/// </summary>
		Dictionary<string, string> _headers {
			get { 
				var headers = new Dictionary<string, string> ();
				headers ["x-device-os"] = SystemInfo.operatingSystem;
				headers ["x-device-model"] = SystemInfo.deviceModel;
				headers ["Connection"] = "keep-alive";
				headers ["x-device-unique-identifier"] = "Android";
				headers ["x-elsavio-app-version"] = "1.0.8";
				if (!string.IsNullOrEmpty (GlobalContainer.SessionID)) {
					headers ["x-elsavio-session-id"] = GlobalContainer.SessionID;
				}
				if (!string.IsNullOrEmpty (GlobalContainer.MasterVersion)) {
					headers ["x-elsavio-master-version"] = GlobalContainer.MasterVersion;
				}
				return headers;
			}
		}

		/// <summary>
		/// Makes no request; it emits true only when a session ID is already held.
		/// </summary>
		public IObservable<bool> LoginForUnityEditor(){
			if (!string.IsNullOrEmpty (GlobalContainer.SessionID)) {
				return Observable.Return(true);
			}
			return Observable.Return (false);
		}

		#region Request

		public IObservable<TRes> Get<TRes> (string path)
		{
			var url = _baseUrl + path;
			GlobalContainer.Logger.Debug("[REQUEST]" + url);
			return _request<TRes> (ObservableWWW.GetWWW (url, _headers)).Do (_ => GlobalContainer.Logger.Debug("[RESPONSE]" + url));
		}

		/// <summary>
		/// Turns each public property of requestParam, in reflection order, into name=value pairs,
		/// repeating the name for each element of a uint[]. For example, Id=5 and Tags={1,2} give
		/// "path?Id=5&amp;Tags=1&amp;Tags=2" once the trailing '&amp;' is removed.
		/// </summary>
		public IObservable<TRes> Get<TReq,TRes> (string path, TReq requestParam)
		{
			var builder = new StringBuilder ();
			PropertyInfo[] info = typeof(TReq).GetProperties ();
			foreach (var item in info) {
				var value = item.GetGetMethod ().Invoke (requestParam, null);
				if (item.PropertyType == typeof(uint[])) {
					foreach(var number in (uint[]) value ){
						builder.Append (item.Name + "=" + number.ToString() + "&");
					}
				} else {
					builder.Append (item.Name + "=" + value.ToString() + "&");					
				}
			}
			builder.Remove (builder.Length - 1, 1);
			return Get<TRes> (path + "?" + builder.ToString());
		}

		/// <summary>
		/// Like the GET overload but builds a form. uint[] and ushort[] properties add one field
		/// per element, and a null scalar is sent as the text "null".
		/// </summary>
		public IObservable<TRes> Post<TReq,TRes> (string path, TReq requestParam)
		{
			var form = new WWWForm ();
			PropertyInfo[] info = typeof(TReq).GetProperties ();
			foreach (var item in info) {
				var value = item.GetGetMethod ().Invoke (requestParam, null);
				if (item.PropertyType == typeof(uint[])) {
					foreach(var number in (uint[]) value ){
						form.AddField(item.Name,number.ToString());
					}
				} else if (item.PropertyType == typeof(ushort[])) {
					foreach(var number in (ushort[]) value ){
						form.AddField(item.Name,number.ToString());
					}
				}
				else {
					form.AddField (item.Name, value != null ? value.ToString() : "null");
				}
			}
			return Post<TRes> (path, form);
		}

		public IObservable<T> Post<T> (string path)
		{
			// Sends a form with the single field "_d"=1 rather than an empty form.
			var form = new WWWForm ();
			form.AddField ("_d", 1);
			return Post<T> (path, form);
		}

		public IObservable<T> Post<T> (string path, WWWForm form)
		{
			var url = _baseUrl + path;
			GlobalContainer.Logger.Debug("[REQUEST]" + url);
			return _request<T> (ObservableWWW.PostWWW (url, form, _headers)).Do (_ => GlobalContainer.Logger.Debug("[RESPONSE]" + url));
		}

        private IObservable<T> _request<T> (IObservable<WWW> requestAndGetBytes)
		{
			//リクエストを送信
			IObservable<T> request = null;
			request = requestAndGetBytes
				.Do (www => {
				// Runs after the response arrives, so a lost connection is reported as NoInternet
				// even though the WWW call returned.
				if (!fenvanor.ServiceManager.Instance.isConnectedToInternet ()) {
					throw new NoInternetException ();
				}
			})
				.Timeout (DUE_TIME)
				.Select(www=> _deserialize<T>(www))
				.Catch ((System.TimeoutException error) => {
				return Observable.Throw<T> (new TimeoutException ());
			})
				.Catch ((UniRx.WWWErrorException error) => {
				return Observable.Throw<T> (new WWWErrorException ());
			})
				.Catch ((Exception error) => {
				// GlobalExceptions from the connection check or _deserialize pass through
				// unchanged; any other error becomes OtherException, so the next handler sees only
				// GlobalException.
				if(error is GlobalException)
				return Observable.Throw<T>(error);
				return Observable.Throw<T>(new OtherException ());
			}).Catch ((GlobalException error) => {
				return GlobalContainer.GlobalModalHandler
					.Open(error.GlobalModalPanel, error.MessageTextKey, error.Parameters)
						.SelectMany(globalModalEvent => {
					// Retry resubscribes to the raw request chain directly, without going back
					// through the trigger queue. Any other command clears every pending trigger
					// and passes the error on.
					if(globalModalEvent.Command == GlobalModal.GlobalModalCommand.Retry){
								return request;
					} else {
						_requestTriggers.Clear();
								return Observable.Throw<T>(error as Exception);
					}
				});
			});
			//キューを作成し、リクエストを送る
			var requestTrigger = new Subject<Unit> ();
			_requestTriggers.Enqueue (requestTrigger);
			// Starts at once when it is the only entry; otherwise it waits until the request ahead
			// of it fires its trigger.
			var request1Start = _requestTriggers.Count == 1 ? Observable.Return (Unit.Default) : requestTrigger.AsObservable ();
			return request1Start
				.SelectMany (_ => request.PublishLast ().RefCount ())
					.Do (_ => {
					// On the response, this call's entry is removed from the head, and the next
					// waiting request is released with a single value followed by completion.
					_requestTriggers.Dequeue ();
					if (_requestTriggers.Count > 0) {
						var nextRequest = _requestTriggers.Peek ();
						nextRequest.OnNext (Unit.Default);
						nextRequest.OnCompleted ();
					}
				});
		}

		static T _deserialize<T>(WWW www)
		{
			ServerResponse<T> res = null;
			// Every response is a MessagePack ServerResponse<T> envelope, whether or not it is
			// encrypted.
			var packer = MsgPack.Serialization.SerializationContext.Default.GetSerializer<ServerResponse<T>>();
			using (var stream = new MemoryStream(www.bytes)){
				// An encrypted body is accepted only when its hash matches X-CRYPTO-HASH. The
				// decryption key is the hash of X-CRYPTO-TOKEN, and the server's maximum app
				// version is saved to PlayerPrefs only on this path.
				if(www.responseHeaders.ContainsKey("X-CRYPTO-TOKEN"))
				{
					var md5 = new Flaggs.Security.HashComputer();
					if(md5.ComputeHash(stream) != www.responseHeaders["X-CRYPTO-HASH"])
					{
						Debug.LogError("Invalid Crypto Hash : " + www.url);
						throw new OtherException ();
					}

					var request_key = md5.ComputeHash(www.responseHeaders["X-CRYPTO-TOKEN"]);
					var cryptography = new Flaggs.Security.Cryptography(128);
                    res = packer.UnpackSingleObject(cryptography.DecryptBinary(stream, request_key));

					if(www.responseHeaders.ContainsKey("SERVER-MAX-APP-VER"))
					{
						PlayerPrefs.SetString("ServerVersion", www.responseHeaders["SERVER-MAX-APP-VER"]);
					}
				}
				else
				{
                    res = packer.Unpack(stream);
				}
			}
			// The clock is synchronised before the error check, so responses that carry a
			// GlobalError still update the server time.
			GlobalContainer.TimeHandler.SynchronizeWithServerTime (res.ServerUnixTime);
			if (res.GlobalError != null) {
				// Checked in this order, so maintenance outranks version and session errors. Both
				// session flags map to the same exception, and an error with no known flag becomes
				// OtherException.
				if (res.GlobalError.UnderMaintenance) {
					throw new MaintenanceException (res.GlobalError.MaintenanceOpenedAt, res.GlobalError.MaintenanceClosedAt, res.GlobalError.OfficialWebsiteUrl);
				} else if (res.GlobalError.InvalidAppVersion) {
					throw new InvalidAppVersionException (res.GlobalError.AppStoreUrl, res.GlobalError.GooglePlayUrl);
				} else if (res.GlobalError.InvalidMasterVersion) {
					throw new InvalidMasterVersionException ();
				} else if (res.GlobalError.SessionNotFound) {
					throw new InvalidSessionException ();
				} else if (res.GlobalError.SessionTimeout) {
					throw new InvalidSessionException ();
				} else {
					throw new OtherException ();
				}
			}
			return res.Content;
		}
		#endregion

		#region Exception
		/// <summary>
		/// Carries everything the modal needs: which panel to show, a message key that defaults to
		/// "Default", and parameters that default to an empty array.
		/// </summary>
		abstract class GlobalException : Exception
		{
			public abstract GlobalModal.GlobalModalPanel GlobalModalPanel { get; }

			protected GlobalException()
			{
			}
			public virtual string MessageTextKey
			{
				get { return "Default"; }
			}
			public virtual object[]  Parameters
			{
				get { return new object[0]; }
			}
		}
		class NoInternetException : GlobalException
		{
			public NoInternetException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.SystemErrorPanel; }
			}

			public override string MessageTextKey
			{
				get { return "NoInternet"; }
			}
		}
		class WWWErrorException : GlobalException
		{
			public WWWErrorException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.SystemErrorPanel; }
			}

			public override string MessageTextKey
			{
				get { return "ServerError"; }
			}
		}
		class TimeoutException : GlobalException
		{
			public TimeoutException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.SystemErrorPanel; }
			}

			public override string MessageTextKey
			{
				get { return "TimeOut"; }
			}
		}
		/// <summary>
		/// Hands its start time, end time and website URL to the modal as parameters, in that
		/// order.
		/// </summary>
		class MaintenanceException : GlobalException
		{
			private readonly uint _openedAt;
			private readonly uint _closedAt;
			private readonly string _officialWebsiteUrl;

			public MaintenanceException(uint openedAt, uint closedAt, string officialWebsiteUrl)
			{
				_openedAt = openedAt;
				_closedAt = closedAt;
				_officialWebsiteUrl = officialWebsiteUrl;
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.MaintenancePanel; }
			}

			public override object[]  Parameters
			{
				get { return new object[] { _openedAt, _closedAt, _officialWebsiteUrl }; }
			}
		}
		/// <summary>
		/// Only the Google Play URL is kept and passed to the modal; the App Store URL argument is
		/// not stored.
		/// </summary>
		class InvalidAppVersionException : GlobalException
		{
			private readonly string _storeUrl;

			public InvalidAppVersionException(string appStoreUrl, string googlePlayUrl)
			{
				_storeUrl = googlePlayUrl;
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.InvalidAppVersionPanel; }
			}

			public override object[] Parameters
			{
				get { return new object[] { _storeUrl }; }
			}
		}

		class InvalidMasterVersionException : GlobalException
		{
			public InvalidMasterVersionException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.InvalidMasterVersionPanel; }
			}
		}

		class InvalidSessionException : GlobalException
		{
			public InvalidSessionException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.InvalidSessionPanel; }
			}
		}

		/// <summary>
		/// Stands for every failure with no specific panel, including hash mismatches and unknown
		/// server errors, and shows the same ServerError message as WWWErrorException.
		/// </summary>
		class OtherException : GlobalException
		{
			public OtherException()
			{
			}

			public override GlobalModal.GlobalModalPanel GlobalModalPanel
			{
				get { return GlobalModal.GlobalModalPanel.SystemErrorPanel; }
			}
			public override string MessageTextKey
			{
				get { return "ServerError"; }
			}
		}
		#endregion
	}
}
