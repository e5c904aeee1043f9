using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Elsavio
{
	/// <summary>
	/// The game's button. A click while enabled plays its sound (OnPlaySE) and reports its id
	/// (OnEnableClick); a click while disabled reports OnDisableClick instead.
	/// </summary>
	public class BtnCommon : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
	{
		public int id;

		public bool isEnable = true;

		public bool isSelect;

		public Subject<int> OnEnableClick = new Subject<int>();

		public Subject<int> OnDisableClick = new Subject<int>();

		public Subject<bool> OnPlaySE = new Subject<bool>();

		public Subject<int> OnEnableTouch = new Subject<int>();

		public Subject<int> OnEnableRelease = new Subject<int>();

		public void SetEnable(bool enable)
		{
			isEnable = enable;
		}

		public void SetSelect(bool select)
		{
			isSelect = select;
		}

		public virtual void OnPointerClick(PointerEventData ped)
		{
			if (!isEnable) {
				OnDisableClick.OnNext(id);
				return;
			}
			OnPlaySE.OnNext(true);
			OnEnableClick.OnNext(id);
		}

		public void OnPointerDown(PointerEventData ped)
		{
			if (isEnable) {
				OnEnableTouch.OnNext(id);
			}
		}

		public void OnPointerUp(PointerEventData ped)
		{
			if (isEnable) {
				OnEnableRelease.OnNext(id);
			}
		}
	}
}
