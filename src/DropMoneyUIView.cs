/*
 * Shows a money-drop effect for a set lifetime, then disposes itself and notifies listeners. Drop
 * activates the view and schedules Dispose after _lifeTime seconds. Dispose then emits true,
 * completes the observable and runs the base disposal.
 */
using System;
using DG.Tweening;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.BattleScene.UI;
using Elsavio.BattleScene.Sound;
using Elsavio.BattleScene.Actions;

namespace Elsavio
{
	namespace BattleScene
	{
		namespace MonoBehaviours
		{
			public class DropMoneyUIView : UIView, IDropMoneyUIView
			{
				[SerializeField]
				private float _lifeTime 	= 1.0f;
				private Subject<bool> _onDisposeSubject  = new Subject<bool>();

				private void Awake() {
					base.Awake ();
					this.SetActive (false);
				}

				/// <summary>
				/// ドロップお金開始
				/// </summary>
				public IObservable<bool> Drop(ICharacterView characterView) {
					this.SetActive (true);
					// Invoke looks the method up by its string name, so renaming Dispose would
					// stop this timer without any compile error.
					this.Invoke ("Dispose", _lifeTime);
					return _onDisposeSubject.AsObservable ();
				}

				/// <summary>
				/// 破棄
				/// ライフタイム経過後に呼び出される
				/// </summary>
				public override void Dispose() {
					// Subscribers are notified before the base cleanup runs, and completing the
					// subject ends the stream.
					_onDisposeSubject.OnNext (true);
					_onDisposeSubject.OnCompleted ();
					base.Dispose ();
				}
					
			}
		}
	}
}
