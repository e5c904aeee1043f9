/*
 * Callers report which layers are open through the Is... setters, and Update reads those flags on
 * each frame that Escape goes down, sending true on exactly one subject. Only the setters change
 * the flags, so whoever opens a layer must clear its flag on close. IsEnable(false) makes presses
 * do nothing.
 */
using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// Turns the Android back key into one close event: for the topmost open layer (common parts
	/// child, common parts, modal child, modal), or OnBack when none is open. Lives across scenes.
	/// </summary>
	public class BackButtonController : MonoBehaviour
	{
		public static BackButtonController Instance { get; private set; }

		public Subject<bool> OnBack = new Subject<bool>();
		public Subject<bool> OnCloseModal = new Subject<bool>();
		public Subject<bool> OnCloseModalChild = new Subject<bool>();
		public Subject<bool> OnCloseCommonParts = new Subject<bool>();
		public Subject<bool> OnCloseCommonPartsChild = new Subject<bool>();

		private bool _isEnable = true;
		private bool _isModalOpen;
		private bool _isModalChildOpen;
		private bool _isCommonPartsOpen;
		private bool _isCommonPartsChildOpen;

		private void Awake()
		{
			// A duplicate destroys its whole GameObject and returns, so only the first instance
			// keeps Instance and sees key presses.
			if (Instance != null && Instance != this) {
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
		}

		private void Update()
		{
			if (!_isEnable || !Input.GetKeyDown(KeyCode.Escape)) {
				return;
			}
			// Innermost layer first: with a modal and its child both open, only OnCloseModalChild
			// fires.
			if (_isCommonPartsChildOpen) {
				OnCloseCommonPartsChild.OnNext(true);
			} else if (_isCommonPartsOpen) {
				OnCloseCommonParts.OnNext(true);
			} else if (_isModalChildOpen) {
				OnCloseModalChild.OnNext(true);
			} else if (_isModalOpen) {
				OnCloseModal.OnNext(true);
			} else {
				OnBack.OnNext(true);
			}
		}

		public void IsEnable(bool enable)
		{
			_isEnable = enable;
		}

		public void IsModalOpen(bool open)
		{
			_isModalOpen = open;
		}

		public void IsModalChildOpen(bool open)
		{
			_isModalChildOpen = open;
		}

		public void IsCommonPartsOpen(bool open)
		{
			_isCommonPartsOpen = open;
		}

		public void IsCommonPartsChildOpen(bool open)
		{
			_isCommonPartsChildOpen = open;
		}
	}
}
