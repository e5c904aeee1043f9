/*
 * Sets moviePath from OpeningMovieController before base start-up. Each frame it compares the
 * player status with the last one seen and publishes only changes to subscribers.
 */
using UnityEngine;
using UniRx;
using CriMana;

namespace Elsavio.UI
{
	using Player = CriMana.Player;
	public class OpeningMoviePlayer : CriManaMovieControllerForUI
	{
		private Player.Status _status;
		private Subject<Player.Status> _onStatusChangeSubject = new Subject<Player.Status>();

		void Start()
		{
			moviePath = OpeningMovieController.getOpeningMoviePath ();
			base.Start();
		}

		private void Update()
		{
			base.Update();

			if (_status != player.status)
			{
				_status = player.status;
				_onStatusChangeSubject.OnNext(_status);
			}
		}

		public IObservable<Player.Status> GetOnStatusChangeObservable()
		{
			return _onStatusChangeSubject.AsObservable();
		}
	}
}
