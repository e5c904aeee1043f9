using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Elsavio.UI
{
	/// <summary>
	/// An icon that shows a caption while it is held: reports its id when pressed and when released.
	/// </summary>
	public class BtnCaption : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
	{
		public int id;

		public Subject<int> OnTouchBtn = new Subject<int>();

		public Subject<int> OnReleaseBtn = new Subject<int>();

		public void OnPointerDown(PointerEventData ped)
		{
			OnTouchBtn.OnNext(id);
		}

		public void OnPointerUp(PointerEventData ped)
		{
			OnReleaseBtn.OnNext(id);
		}
	}
}
