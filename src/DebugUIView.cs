/*
 * Debug panel that shows a frame-rate readout and provides button handlers that change battle
 * state: refilling own characters' energy, sending heavy damage to every enemy, or healing one
 * side. Damage and healing are built as an ActionEvent with null in its first two arguments and
 * the character as its third. That event is passed to the character through ReceiveActionEvent,
 * the same entry point an ordinary action uses.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UniRx.Triggers;
using UniLinq;
using Elsavio.BattleScene.Actions;

namespace Elsavio
{
	namespace BattleScene
	{
		namespace MonoBehaviours
		{
			public class DebugUIView : UIView
			{

				[SerializeField]
				// FPS
				private Text _fps;

				private void Start() {
					// The buffer size is half the target frame rate, with a minimum of 2. With the
					// default targetFrameRate of -1, (int)(-0.5) is 0, so 2 is used.
					var frameCount = Mathf.Max(2, (int)(Application.targetFrameRate * 0.5f));
					Observable.EveryUpdate()
						.Select(_ => Time.time)
						.Buffer(frameCount)
						.Subscribe(ts => {
							// Frames divided by the time span of the buffer. For example, 30
							// samples spanning 0.5 s show 60.
							_fps.text = ((int)(frameCount/(ts.Last()-ts.First()))).ToString();
						})
						.AddTo(this);
				}

				/// <summary>
				/// ボタンイベント
				/// 自軍キャラクターのエネルギー回復
				/// </summary>
				public void RecoverEnergy() {
					var characters = SceneContainer.GetCharacterManager().GetCurrentOwnCharacters();
					foreach (var c in characters) {
						c.Energy.RecoverFully();
					}
				}

				/// <summary>
				/// ボタンイベント
				/// 敵軍キャラクターを全滅
				/// </summary>
				public void KillAll() {
					var characters = SceneContainer.GetCharacterManager().CurrentEnemyCharacterSet.GetCharacters();
					foreach (var c in characters) {
						var actionEvent = new ActionEvent (null, null, c);
						// The damage goes through ReceiveActionEvent, so the target's own damage
						// handling decides the outcome.
						actionEvent.SetHPDamage (99999);
						c.ReceiveActionEvent (actionEvent);
					}
				}

				/// <summary>
				/// ボタンイベント
				/// 自軍キャラクターのHP回復
				/// </summary>
				public void RecoverOwnHP() {
					_recoverHp(Force.Own);
				}

				/// <summary>
				/// ボタンイベント
				/// 敵軍キャラクターのHP回復
				/// </summary>
				public void RecoverEnemyHP() {
					_recoverHp(Force.Enemy);
				}

				private void _recoverHp(Force force) {
					var characterManager = SceneContainer.GetCharacterManager ();
					// Unlike RecoverEnergy, this selects from all characters, filtered by side.
					var characters = characterManager.GetAllCharacters ().Where (c => c.Force == force);
					foreach (var c in characters) {
						var actionEvent = new ActionEvent(null, null, c);
						// Negative damage is used here as healing.
						actionEvent.SetHPDamage(-99999);
						c.ReceiveActionEvent(actionEvent);
					}
				}


			}
		}
	}
}
