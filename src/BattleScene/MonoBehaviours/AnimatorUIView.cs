using System;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// A UI part shown by its Animator: PlayAnimation shows it, restarts the animator's state and
	/// emits true once when the state has played.
	/// </summary>
	public class AnimatorUIView : UIView
	{
		[SerializeField]
		private string _stateName = "Play";

		public IObservable<bool> PlayAnimation()
		{
			SetActive(true);
			var animator = GetComponent<Animator>();
			if (animator != null)
			{
				animator.Play(_stateName, -1, 0f);
			}
			return SceneContainer.GetTimeHandler().Timer(Animator.StateLength).Select(_ => true);
		}
	}
}
