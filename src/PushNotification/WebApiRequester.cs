/*
 * Wraps the push-notification endpoints. It registers a device identifier with its client
 * platform, fetches the current settings and replaces them with new target and time flags.
 * Configure returns the same response type as GetConfig.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using Elsavio.Core.WebApi.Response.PushNotification;
using Elsavio.Core.Game.Player;
using Elsavio.Core.Game.PushNotification;

namespace Elsavio.PushNotification
{
	/// <summary>
	/// プッシュ通知 WebAPI リクエスト機能を提供します。
	/// </summary>
	internal class WebApiRequester
	{

		private class SetIdentifierRequest
		{
			public byte ClientPlatform { get; set; }

			public string Identifier { get; set; }
        }

		/// <summary>
		/// The flags are sent as ushort arrays, not as the enum types.
		/// </summary>
		private class ConfigureRequest
		{
			public ushort[] TargetFlags { get; set; }

			public ushort[] TimeFlags { get; set; }
		}
		
		///<summary>
		/// プッシュ通知機能におけるデバイス識別子を登録について
		///</summary>
		public static IObservable<SetIdentifierResponse> SetIdentifier(ClientPlatform clientPlatform, string identifier)
		{
			return GlobalContainer.WebApiRequester.Post<SetIdentifierRequest, SetIdentifierResponse>(
				"PushNotification/SetIdentifier", new SetIdentifierRequest () {
					ClientPlatform = (byte)clientPlatform,
					Identifier = identifier
				}
			);
		}

		///<summary>
		/// プッシュ通知機能における設定情報の取得について
		///</summary>
		public static IObservable<GetConfigResponse> GetConfig()
		{
			return GlobalContainer.WebApiRequester.Get<GetConfigResponse>(
				"PushNotification/GetConfig"
			);
		}

		///<summary>
		/// プッシュ通知機能における設定について
		///</summary>
		public static IObservable<GetConfigResponse> Configure(IEnumerable<TargetFlag> targetFlags, IEnumerable<TimeFlag> timeFlags)
		{
			// Each flag enum value is cast to ushort, and both sequences are turned into arrays
			// when the request is built. An empty sequence sends an empty array, and duplicate
			// flags are kept as given.
			return GlobalContainer.WebApiRequester.Post<ConfigureRequest, GetConfigResponse>(
				"PushNotification/Configure", new ConfigureRequest () {
					TargetFlags = targetFlags.Select(targetFlag => (ushort)targetFlag).ToArray(),
					TimeFlags = timeFlags.Select(timeFlag => (ushort)timeFlag).ToArray()
				}
			);
		}
		
	}
}
