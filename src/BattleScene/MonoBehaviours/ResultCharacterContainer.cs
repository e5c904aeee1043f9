using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Sound;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// The result screen's own characters: one line per character with its level and the
	/// experience it gained (levels up, and the bar from the previous to the current ratio).
	/// </summary>
	public class ResultCharacterContainer : UIView
	{
		[SerializeField]
		private Text _charactersText;

		private CharacterThumbnail[] _thumbnails = new CharacterThumbnail[0];

		private readonly Dictionary<byte, string> _progressTexts = new Dictionary<byte, string>();

		private readonly Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();

		public IObservable<SoundEvent> GetOnCommandSoundObservable()
		{
			return _onCommandSoundSubject.AsObservable();
		}

		public IObservable<bool> LoadAssets()
		{
			return Observable.Return(true);
		}

		public void SetCharacterThumbnails(IEnumerable<CharacterThumbnail> characterThumbnails)
		{
			_thumbnails = characterThumbnails.ToArray();
		}

		/// <summary>
		/// no is the character's 1-based place in the thumbnails.
		/// </summary>
		public void SetCharacterProgress(byte no, float previousExpRatio, float currentExpRatio, ushort levelUpNum)
		{
			_progressTexts[no] = string.Format("+{0} Lv {1:0%} -> {2:0%}", levelUpNum, previousExpRatio, currentExpRatio);
		}

		public IObservable<bool> TryToDisplayCharacterContainer()
		{
			if (_thumbnails.Length == 0)
			{
				return Observable.Return(false);
			}
			SetActive(true);
			if (_charactersText != null)
			{
				_charactersText.text = string.Join("\n", _thumbnails.Select((t, i) =>
				{
					string progress;
					_progressTexts.TryGetValue((byte)(i + 1), out progress);
					return string.Format("{0} Lv.{1} {2}", t.CharacterID, t.Level, progress);
				}).ToArray());
			}
			return Observable.Return(true);
		}
	}
}
