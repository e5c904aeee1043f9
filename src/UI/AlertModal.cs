using System;
using UniRx;
using UnityEngine;
using Uween;

namespace Elsavio.UI
{
	/// <summary>
	/// A message with one OK button; closing it calls the action given to OnOpen, if any.
	/// </summary>
	public class AlertModal : MonoBehaviour
	{
		[SerializeField]
		private BtnCommon btnOK;

		private Action _onClose;

		private void Awake()
		{
			btnOK.OnEnableClick.Subscribe(_ => _close());
			btnOK.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
		}

		public void OnOpen(Action onClose = null)
		{
			_onClose = onClose;
			gameObject.SetActive(true);
			TweenA.Add(gameObject, 0.1f, 1f).From(0f);
		}

		public void ResetTween()
		{
			gameObject.PauseTweens();
		}

		private void _close()
		{
			TweenA.Add(gameObject, 0.1f, 0f).Then(() => {
				gameObject.SetActive(false);
				if (_onClose != null) {
					_onClose();
				}
			});
		}
	}
}
