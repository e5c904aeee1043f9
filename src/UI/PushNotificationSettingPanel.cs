/*
 * Edits push notification settings with five event toggles and seven time-window toggles. The
 * first open fetches the saved config, turns on the matching toggles, sets isSet and calls
 * OpenPushNotificationSettingPanel again to show the panel. After that, OnToggleSetting records
 * changes, and closing sends the full toggle state to the server only if something changed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.PushNotification;
using UniRx;
using Uween;
using Elsavio.Core.WebApi.Response.PushNotification;

namespace Elsavio.UI
{
	public class PushNotificationSettingPanel : MonoBehaviour
	{

		[SerializeField]
		private Toggle 
		toggleStaminaMax,
		toggleBPMax,
		toggleSkillPointMax,
		toggleAppearRaidBoss,
		toggleAppearBigRaidBoss,
		toggleTime0007,
		toggleTime0710,
		toggleTime1012,
		toggleTime1214,
		toggleTime1418,
		toggleTime1822,
		toggleTime2200;

		[SerializeField]
		private BtnCommon btnClosePushNotificationSetting;

		[SerializeField]
		private BtnCommon btnClosePushNotificationSettingOverlay;

		/// <summary>
		/// isOpen gates the back button, isSet marks the config as loaded, and isChange marks
		/// toggles edited since the last close.
		/// </summary>
		private bool isOpen;
		private bool isSet;
		private bool isChange;

		// Use this for initialization
		void Start ()
		{

			btnClosePushNotificationSetting.OnEnableClick.Subscribe (_ => {
				ClosePushNotificationSettingPanel ();
			});

			btnClosePushNotificationSetting.OnPlaySE.Subscribe (_ => {
				SoundController.Instance.PlaySE (2001003);
			});

			btnClosePushNotificationSettingOverlay.OnEnableClick.Subscribe (_ => {
				ClosePushNotificationSettingPanel ();
			});

			btnClosePushNotificationSettingOverlay.OnPlaySE.Subscribe (_ => {
				SoundController.Instance.PlaySE (2001003);
			});

			// Listens to the child-modal back event, which is separate from the OnCloseModal event
			// the present box uses.
			BackButtonController.Instance.OnCloseModalChild.Subscribe (_ => {

				if (!isOpen)
					return;

				ClosePushNotificationSettingPanel ();
				SoundController.Instance.PlaySE (2001003);
			}).AddTo (this);

		}


		private void GetNotificationSetting(){

			Elsavio.PushNotification.WebApiRequester.GetConfig ().Do (res => {

				// Toggles are only turned on here: toggles whose flag is absent keep their current
				// state, and flag values with no case are skipped.
				foreach(var targetFlag in res.TargetFlags){

					switch(targetFlag){

					case Elsavio.Core.Game.PushNotification.TargetFlag.MaxStamina:
						toggleStaminaMax.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TargetFlag.MaxBP:
						toggleBPMax.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TargetFlag.MaxActionPoint:
						toggleSkillPointMax.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TargetFlag.NormalRaidBossDiscovery:
						toggleAppearRaidBoss.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TargetFlag.BigRaidBossDiscovery:
						toggleAppearBigRaidBoss.isOn = true;
						break;

					}

				}

				foreach(var timeFlag in res.TimeFlags){

					switch(timeFlag){

					// Each time toggle maps to one time flag, in the same pairs as in
					// SetNotificationSetting.
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_00_06:
						toggleTime0007.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_70_09:
						toggleTime0710.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_10_11:
						toggleTime1012.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_12_13:
						toggleTime1214.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_14_17:
						toggleTime1418.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_18_21:
						toggleTime1822.isOn = true;
						break;
					case Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_22_23:
						toggleTime2200.isOn = true;
						break;

					}

				}

				// isSet is set only after the toggles are filled, so OnToggleSetting calls made
				// while filling neither mark a change nor play a sound; the reopen then takes the
				// normal show path.
				isSet = true;
				OpenPushNotificationSettingPanel();

			}).Subscribe (_ => {

			});

		}

		private void SetNotificationSetting(){

			// Both lists are rebuilt from scratch, so the request carries the whole current state
			// rather than just the edits, and an empty list is sent when nothing is on.
			var targetFlags = new List<TargetFlag>();
			var timeFlags = new List<Elsavio.Core.Game.PushNotification.TimeFlag>();

			if (toggleStaminaMax.isOn)
				targetFlags.Add (Elsavio.Core.Game.PushNotification.TargetFlag.MaxStamina);
			if (toggleBPMax.isOn)
				targetFlags.Add (Elsavio.Core.Game.PushNotification.TargetFlag.MaxBP);
			if (toggleSkillPointMax.isOn)
				targetFlags.Add (Elsavio.Core.Game.PushNotification.TargetFlag.MaxActionPoint);
			if (toggleAppearRaidBoss.isOn)
				targetFlags.Add (Elsavio.Core.Game.PushNotification.TargetFlag.NormalRaidBossDiscovery);
			if (toggleAppearBigRaidBoss.isOn)
				targetFlags.Add (Elsavio.Core.Game.PushNotification.TargetFlag.BigRaidBossDiscovery);

			if (toggleTime0007.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_00_06);
			if (toggleTime0710.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_70_09);
			if (toggleTime1012.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_10_11);
			if (toggleTime1214.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_12_13);
			if (toggleTime1418.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_14_17);
			if (toggleTime1822.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_18_21);
			if (toggleTime2200.isOn)
				timeFlags.Add (Elsavio.Core.Game.PushNotification.TimeFlag.HOUR_22_23);

			// Subscribe with no handlers starts the request and ignores its result.
			Elsavio.PushNotification.WebApiRequester.Configure (targetFlags, timeFlags).Subscribe ();

		}

		public void OpenPushNotificationSettingPanel ()
		{

			// Until the config has loaded, opening only starts the fetch, and the panel appears
			// from the fetch callback.
			if (!isSet) {
				GetNotificationSetting ();
				return;
			}

			isOpen = true;
			gameObject.SetActive (true);
			TweenA.Add (gameObject, 0.1f, 1f).From (0f);
			BackButtonController.Instance.IsModalChildOpen (true);

		}



		public void ClosePushNotificationSettingPanel ()
		{

			// Settings are sent before the fade starts, and isChange is cleared even when nothing
			// was sent.
			if (isChange) {
				SetNotificationSetting ();
			}
			isChange = false;

			TweenA.Add (gameObject, 0.1f, 0f).Then (() => {
				isOpen = false;
				gameObject.SetActive (false);
				BackButtonController.Instance.IsModalChildOpen (false);
			});

		}


		public void OnToggleSetting(){

			// Before the config has loaded, toggle changes are ignored.
			if (isSet) {
				isChange = true;
				SoundController.Instance.PlaySE (2001014);
			}

		}
	}
}
