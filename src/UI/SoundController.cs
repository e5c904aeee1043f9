/*
 * Keeps one instance alive across scenes and passes playback and per-type volume to
 * GlobalContainer.SoundManager. LoadSetting turns each stored preference into a sub-volume of 1 or
 * 0, and PlayBGM stops the tracked track before starting the next, so StopBGM knows only the last
 * BGM ID.
 */
using UniRx;
using UnityEngine;
using Elsavio.Core.Game.Sound;

namespace Elsavio.UI
{
	/// <summary>
	/// Plays the BGM and sound effects through the SoundManager, with the player's on/off settings
	/// (PlayerPrefs IsBGMOn, IsSEOn, IsVoiceOn: 0 = on). Lives across scenes.
	/// </summary>
	public class SoundController : MonoBehaviour
	{
		public static SoundController Instance { get; private set; }

		private uint _currentBGM;

		private void Awake()
		{
			// A later copy, such as one a newly loaded scene brings, destroys itself so Instance
			// stays the first.
			if (Instance != null && Instance != this) {
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
		}

		public void LoadSetting()
		{
			// A key never saved reads as 0, so each sound type starts on.
			ChangeSetting(SoundType.Bgm, PlayerPrefs.GetInt("IsBGMOn") == 0);
			ChangeSetting(SoundType.SE, PlayerPrefs.GetInt("IsSEOn") == 0);
			ChangeSetting(SoundType.Voice, PlayerPrefs.GetInt("IsVoiceOn") == 0);
		}

		public void ChangeSetting(SoundType soundType, bool isOn)
		{
			GlobalContainer.SoundManager.SetSubVolume(soundType, isOn ? 1f : 0f);
		}

		public void PlaySE(uint id)
		{
			GlobalContainer.SoundManager.Play(id, string.Empty).Subscribe();
		}

		public void PlaySE(int id)
		{
			PlaySE((uint)id);
		}

		public void PlayBGM(uint id)
		{
			StopBGM();
			_currentBGM = id;
			GlobalContainer.SoundManager.Play(id, string.Empty).Subscribe();
		}

		public void PlayBGM(int id)
		{
			PlayBGM((uint)id);
		}

		public void StopBGM()
		{
			// 0 means no BGM is tracked, so a second StopBGM call does nothing.
			if (_currentBGM != 0) {
				GlobalContainer.SoundManager.Stop(_currentBGM, string.Empty);
				_currentBGM = 0;
			}
		}
	}
}
