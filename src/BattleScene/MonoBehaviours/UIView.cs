/*
 * Gives the battle's UI views one base whose position methods all go through the transform, plus
 * the GameObject and RectTransform cached on Awake for subclasses.
 */
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// Base of the battle's UI views: caches its GameObject and RectTransform in Awake and gives
	/// position access.
	/// </summary>
	public class UIView : Elsavio.MonoBehaviours.MonoBehaviour, IUIView
	{
		protected GameObject _gameObject;

		protected RectTransform _rectTransform;

		protected override void Awake()
		{
			base.Awake();
			_gameObject = gameObject;
			// Stays null when the transform is not a RectTransform, since the as cast yields null
			// instead of throwing.
			_rectTransform = transform as RectTransform;
		}

		public Transform GetTransform()
		{
			return transform;
		}

		public Vector2 GetPosition()
		{
			// World position as Vector2, dropping z.
			return transform.position;
		}

		public void SetPosition(Vector2 position)
		{
			// The Vector2 widens to a Vector3 with z set to 0, so any depth is lost.
			transform.position = position;
		}

		public Vector2 GetLocalPosition()
		{
			return transform.localPosition;
		}

		public void SetLocalPosition(Vector2 localPosition)
		{
			transform.localPosition = localPosition;
		}

		public void SetParent(Elsavio.MonoBehaviours.MonoBehaviour parent, bool worldPositionStays)
		{
			// With worldPositionStays true the view keeps its world position; false keeps its
			// local values.
			transform.SetParent(parent.transform, worldPositionStays);
		}
	}
}
