/*
 * Lists the rewards given through SetRewards as text lines when the result screen shows them; the
 * display call reports whether there was anything to show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Sound;
using Elsavio.Core.WebApi.Response.Possession;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// The result screen's rewards: one line per reward (category, ID, number).
	/// </summary>
	public class ResultItemContainer : UIView
	{
		[SerializeField]
		private Text _rewardsText;

		/// <summary>
		/// Starts empty, so display reports false until SetRewards supplies at least one reward.
		/// </summary>
		private PossessionObject[] _rewards = new PossessionObject[0];

		private readonly Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();

		public IObservable<SoundEvent> GetOnCommandSoundObservable()
		{
			return _onCommandSoundSubject.AsObservable();
		}

		public IObservable<bool> LoadAssets()
		{
			return Observable.Return(true);
		}

		public void SetRewards(IEnumerable<PossessionObject> rewards)
		{
			_rewards = rewards.ToArray();
		}

		public IObservable<bool> TryToDisplayItemContainer()
		{
			// With no rewards the view is not activated and false is emitted.
			if (_rewards.Length == 0)
			{
				return Observable.Return(false);
			}
			SetActive(true);
			if (_rewardsText != null)
			{
				// Each reward becomes one line, e.g. ID 15 and number 3 end as "15 x3".
				_rewardsText.text = string.Join("\n", _rewards.Select(r => string.Format("{0}:{1} x{2}", r.Category, r.ID, r.Num)).ToArray());
			}
			return Observable.Return(true);
		}
	}
}
