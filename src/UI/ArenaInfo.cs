/*
 * Shows an arena opponent's name, level and deck characters in a fading modal, and reports a fight
 * request through OnSelectBattle with that opponent's candidate number. OpenArenaInfo fills the
 * view, sets isOpen and marks a modal open on BackButtonController. CloseArenaInfo fades out, and
 * only when the fade ends does it clear isOpen, hide the object and release the modal state. The
 * overlay, the fight button and the back button are all wired once in Start.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Game;
using DG.Tweening;
using Elsavio.Core.Game.Item;
using Elsavio.Core.WebApi.Response.Arena;
using UniLinq;
using UniRx;
using Elsavio.Core.Game.Character;

namespace Elsavio.UI{
	public class ArenaInfo : MonoBehaviour {
		[SerializeField]
		CharacterStatusIcon[] characterList;

		[SerializeField]
		Text txtBattlePlayerName;

		[SerializeField]
		Text txtBattlePlayerLevel;

		[SerializeField]
		BtnCommon overlay;

		[SerializeField]
		BtnCommon btnFight;

		// 挑戦ボタンが押されたとき対戦相手候補の番号を通知
		public Subject<int> OnSelectBattle = new Subject<int>();

		bool isOpen = false;

		void Start () {
			// The button's id is overwritten by every OpenArenaInfo, so the value sent is the
			// candidate number of the opponent shown last.
			btnFight.OnEnableClick.Subscribe(id => {
				OnSelectBattle.OnNext(id);
			});

			btnFight.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001005);
			});

			overlay.OnEnableClick.Subscribe(_ => {
				CloseArenaInfo();
			});

			overlay.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003);
			});

			// The isOpen filter makes back presses ignored unless this panel is open, and AddTo
			// ends the subscription with this component.
			BackButtonController.Instance.OnCloseModal
				.Where(_ => isOpen)
				.Subscribe(_ => {
					CloseArenaInfo();
					SoundController.Instance.PlaySE(2001003);
				})
				.AddTo(this);
		}
		/// <summary>
		/// Only the ID, level, evolution level and promotion level are carried over into the icon
		/// data.
		/// </summary>
		CharacterStatusIcon.CharacterData SetCharacterStatus(BattleCharacter characterStatus)
		{
			CharacterStatusIcon.CharacterData data = new CharacterStatusIcon.CharacterData();
			data.CharacterID = characterStatus.CharacterID;
			data.Level = characterStatus.Level;
			data.EvolutionLevel = characterStatus.EvolutionLevel;
			data.PromotionLevel = characterStatus.PromotionLevel;
			return data;
		}

		//対戦相手情報表示
		public void OpenArenaInfo(PlayerArena data){
			var characterNum = data.DeckCharacters.Length;

			// もらったOpponentCandidateNoを送信ボタンのidにセットする
			btnFight.id = (int)data.OpponentCandidateNo.Value;

			txtBattlePlayerName.text = data.Name;
			txtBattlePlayerLevel.text = data.Level.ToString();

			// Icons beyond the deck size are hidden, and deck characters beyond the icon count are
			// not shown. For example, a 3-character deck with 5 icons fills icons 0 to 2 and hides
			// icons 3 and 4.
			for (int i = 0, max = characterList.Length; i < max; i++) {
				if (i < characterNum) {
					CharacterStatusIcon.CharacterData characterData;
					characterData = SetCharacterStatus(data.DeckCharacters[i]);
					characterList[i].SetInfo(characterData);
					characterList[i].gameObject.SetActive(true);
				} else {
					characterList[i].gameObject.SetActive(false);
				}
			}

			isOpen = true;

			this.gameObject.SetActive(true);

			TweenA
				.Add(this.gameObject, 0.1f, 1)
				.From(0);

			BackButtonController.Instance.IsModalOpen(true);
		}
		public void CloseArenaInfo() {
			TweenA
				.Add(this.gameObject, 0.1f, 0)
				.Then(() => {
					isOpen = false;
					this.gameObject.SetActive(false);
					BackButtonController.Instance.IsModalOpen(false);
				});
		}
	}
}
