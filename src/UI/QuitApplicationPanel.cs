/*
 * Modal quit confirmation. OpenQuitApplication fades it in over 0.1 s and marks a modal open in
 * BackButtonController. Confirm quits the application. Cancel or the back button fades it out,
 * deactivates it, and clears the modal flag.
 */
using System;
using UnityEngine;
using UniRx;
using Uween;

namespace Elsavio.UI
{
	public class QuitApplicationPanel : MonoBehaviour
	{
		[SerializeField]
		private BtnCommon btnCloseApplication;
		[SerializeField]
		private BtnCommon btnCancelCloseApplication;

		private bool isOpen;

		void Start()
		{
			btnCloseApplication.OnEnableClick
				.Subscribe((_) =>
				           {
								Application.Quit();
							});


			btnCancelCloseApplication.OnEnableClick
				.Subscribe((_) =>
				           {
								CloseQuitApplication();
							});

			btnCancelCloseApplication.OnPlaySE
				.Subscribe((_) =>
				           {
								SoundController.Instance.PlaySE(2001003);
							});

			// バックボタンで閉じる
			BackButtonController.Instance.OnCloseModal
				.Subscribe((_) =>
				           {
								// Back-button events arrive even while this panel is closed, so
								// isOpen keeps a hidden panel from closing and playing a sound.
								if (!isOpen)
								{
									return;
								}
								
								CloseQuitApplication ();
								SoundController.Instance.PlaySE (2001003);
							})
				.AddTo(this);
		}

		private void CloseQuitApplication()
		{
			TweenA.Add(gameObject, 0.1f, 0)
				.Then(() =>
				      {
						// isOpen clears only after the fade-out finishes, so a back press during
						// the fade still closes the panel again.
						this.isOpen = false;
						this.gameObject.SetActive(false);

						BackButtonController.Instance.IsModalOpen (false);
					});
		}

		public void OpenQuitApplication ()
		{
			isOpen = true;
			gameObject.SetActive(true);

			TweenA.Add(gameObject, 0.1f, 1)
				.From(0);

			BackButtonController.Instance.IsModalOpen (true);
		}
	}
}
