using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// A gauge (a Slider from 0 to 1). Values above 1 count whole laps: animating to 2.3 fills the
	/// gauge twice, emitting true at each lap, and stops at 0.3; the last emission is false.
	/// </summary>
	public class GaugeView : UIView
	{
		[SerializeField]
		private Slider _slider;

		private readonly Subject<float> _onValueChangeSubject = new Subject<float>();

		public IObservable<float> GetOnValueChangeObservalbe()
		{
			return _onValueChangeSubject.AsObservable();
		}

		public void SetValue(float value)
		{
			if (_slider != null)
			{
				_slider.value = value;
			}
			_onValueChangeSubject.OnNext(value);
		}

		/// <summary>
		/// Moves the value up to the target at speed per second.
		/// </summary>
		public IObservable<bool> SetAnimationValue(float value, float speed, bool isLoop)
		{
			var current = _slider != null ? _slider.value : 0f;
			var target = isLoop ? value : Math.Min(value, 1f);
			return Observable.Create<bool>(observer =>
			{
				return Observable.EveryUpdate().Subscribe(_ =>
				{
					current = Math.Min(target, current + speed * Time.deltaTime);
					if (current >= 1f && target >= 1f)
					{
						current -= 1f;
						target -= 1f;
						SetValue(1f);
						observer.OnNext(true);
					}
					SetValue(current);
					if (current >= target)
					{
						observer.OnNext(false);
						observer.OnCompleted();
					}
				});
			});
		}
	}
}
