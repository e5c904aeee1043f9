using UniRx;
using UnityEngine;
using Uween;

namespace Elsavio.UI
{
	/// <summary>
	/// A home-screen button that loads its scene (sceneName, set per button) when tapped. It starts
	/// locked: a tap then reports OnDisableClick; SetEnable or the unlock animation opens it.
	/// </summary>
	public class BtnLoadLevel : BtnCommon
	{
		[SerializeField]
		private string sceneName;

		[SerializeField]
		private GameObject lockIcon;

		private void Awake()
		{
			SetEnable(false, false);
			OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			OnEnableClick.Subscribe(_ => UILoading.Instance.LoadScene(sceneName));
		}

		/// <summary>
		/// Sets the enabled state (the lock shows while disabled) and the selected state.
		/// </summary>
		public void SetEnable(bool enable, bool select)
		{
			SetEnable(enable);
			SetSelect(select);
			lockIcon.SetActive(!enable);
		}

		/// <summary>
		/// The lock fades out and the button opens.
		/// </summary>
		public void StartUnlockAnimation()
		{
			SetEnable(true);
			TweenA.Add(lockIcon, 0.5f, 0f).Then(() => lockIcon.SetActive(false));
		}
	}
}
