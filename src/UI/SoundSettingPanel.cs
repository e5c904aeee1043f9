/*
 * Child modal for switching BGM, SE and voice on or off. Start reads each toggle from PlayerPrefs,
 * where 0 means on, so a missing key reads as on. Each toggle handler applies the setting to
 * SoundController, plays a click, and saves 0 or 1. Opening and closing fade over 0.1 s and use
 * the modal-child flag and OnCloseModalChild instead of the top-level modal ones.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
	public class SoundSettingPanel : MonoBehaviour
	{

		[SerializeField]
		private Toggle toggleBGM;
		[SerializeField]
		private Toggle toggleSE;
		[SerializeField]
		private Toggle toggleVoice;
		[SerializeField]
		private BtnCommon btnCloseSoundSetting;
		[SerializeField]
		private BtnCommon btnCloseSoundSettingOverlay;

		private bool isOpen = false;
		private bool isSet = false;

		void Start()
		{
			// サウンドのON, OFF設定
			toggleBGM.isOn = PlayerPrefs.GetInt ("IsBGMOn") == 0;
			toggleSE.isOn = PlayerPrefs.GetInt ("IsSEOn") == 0;
			toggleVoice.isOn = PlayerPrefs.GetInt ("IsVoiceOn") == 0;

			// Raised only after the initial toggle values are assigned, so any handler call they
			// trigger skips the click sound.
			isSet = true;

			btnCloseSoundSetting.OnEnableClick
				.Subscribe((_) =>
				           {
								CloseSoundSettingPanel();
							});

			btnCloseSoundSetting.OnPlaySE
				.Subscribe((_) =>
				           {
								SoundController.Instance.PlaySE(2001003);
							});

			btnCloseSoundSettingOverlay.OnEnableClick
				.Subscribe((_) =>
				           {
								CloseSoundSettingPanel();
							});

			btnCloseSoundSettingOverlay.OnPlaySE
				.Subscribe((_) =>
				           {
								SoundController.Instance.PlaySE(2001003);
							});

			// バックボタンで閉じる
			BackButtonController.Instance.OnCloseModalChild
				.Subscribe((_) =>
				           {
								// Child-modal back events arrive whether or not this panel is
								// shown, so a closed panel ignores them.
								if (!isOpen)
								{
									return;
								}
								
								CloseSoundSettingPanel ();
								SoundController.Instance.PlaySE (2001003);
							})
				.AddTo(this);
		}

		public void OpenSoundSettingPanel ()
		{
			isOpen = true;
			gameObject.SetActive(true);
			TweenA.Add(gameObject, 0.1f, 1)
				.From(0);

			BackButtonController.Instance.IsModalChildOpen (true);
		}

		public void CloseSoundSettingPanel ()
		{
			TweenA.Add(gameObject, 0.1f, 0)
				.Then(()=>
				      {
						// isOpen and the modal-child flag stay set until the fade-out completes.
						this.isOpen = false;
						this.gameObject.SetActive(false);

						BackButtonController.Instance.IsModalChildOpen (false);
					});
		}

		public void OnToggleBGM (bool isOn)
		{
			// Stored inverted: on is saved as 0 and off as 1, matching the == 0 check in Start.
			int playerPrefsBGMSetting = isOn ? 0 : 1;
			SoundController.Instance.ChangeSetting (Elsavio.Core.Game.Sound.SoundType.Bgm, isOn);
			
			// Switching BGM on starts track 1001001 right away, and switching it off stops
			// playback.
			if (isOn) {
				SoundController.Instance.PlayBGM (1001001);
			} else {
				SoundController.Instance.StopBGM ();
			}

			if (isSet) 
			{
				SoundController.Instance.PlaySE (2001014);
			}

			PlayerPrefs.SetInt ("IsBGMOn", playerPrefsBGMSetting);
			PlayerPrefs.Save ();
		}

		public void OnToggleSE (bool isOn)
		{
			int playerPrefsSESetting = isOn ? 0 : 1;
			// The SE setting changes before the click plays, so turning SE off may silence its own
			// click.
			SoundController.Instance.ChangeSetting (Elsavio.Core.Game.Sound.SoundType.SE, isOn);
			
			if (isSet) 
			{
				SoundController.Instance.PlaySE (2001014);
			}

			PlayerPrefs.SetInt ("IsSEOn", playerPrefsSESetting);
			PlayerPrefs.Save ();
		}

		public void OnToggleVoice (bool isOn)
		{
			int playerPrefsVoiceSetting = isOn ? 0 : 1;
			SoundController.Instance.ChangeSetting (Elsavio.Core.Game.Sound.SoundType.Voice, isOn);
			
			if (isSet) 
			{
				SoundController.Instance.PlaySE (2001014);
			}

			PlayerPrefs.SetInt ("IsVoiceOn", playerPrefsVoiceSetting);
			PlayerPrefs.Save ();
		}
	}
}
