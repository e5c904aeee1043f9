/*
 * Builds a list of character pieces from BattleCharacterSelect, highest level first. Clicking a
 * piece highlights only that piece and enables the decide button. Deciding publishes the picked ID
 * on OnSelectMercenary and closes the panel. Each open receives a list of dispatched IDs whose
 * pieces are hidden. Closing fades the panel out before deactivating it and clearing the modal
 * flag on BackButtonController. isOpen lets the shared back-button stream close this panel only
 * while it is shown.
 */
using System.Collections.Generic;
using UniRx;
using Uween;
using UnityEngine;
using UnityEngine.UI;
using UniLinq;

namespace Elsavio.UI
{
	public  class SelectMercenaryPanel : MonoBehaviour {

		[SerializeField]
		GameObject characterListWrapper;

		[SerializeField]
		SelectMercenaryPiece selectMercenaryPiece;

		[SerializeField]
		BtnCommon btnDecideMercenary;

		[SerializeField]
		BtnCommon btnCloseMercenaryList;

		[SerializeField]
		BtnCommon btnCloseMercenaryListOverlay;

		/// <summary>
		/// Filled once in Start and searched by id to highlight or hide pieces.
		/// </summary>
		List<SelectMercenaryPiece> btnCharacterList = new List<SelectMercenaryPiece>();

		public Subject<uint> OnSelectMercenary = new Subject<uint>();
		/// <summary>
		/// ID of the last clicked piece; it starts at 0 and is kept across opens.
		/// </summary>
		uint mercenaryCharacterID;

		/// <summary>
		/// Replaced on every open, not merged.
		/// </summary>
		List<uint> dispatchCharacterIDList = new List<uint>();

		/// <summary>
		/// Until Start has built the pieces, OpenSelectMercenaryPanel has nothing to show or hide.
		/// </summary>
		bool isSetCharacterList;

		/// <summary>
		/// Stays true until the fade-out callback runs, not just until close is requested.
		/// </summary>
		bool isOpen;

		void Start ()
		{
			List<Game.CharacterStatus> characterStatusList = BattleCharacterSelect.Instance.GetCharacterStatusList ();
			// Levels 5, 12 and 8 end up listed as 12, 8 and 5.
			characterStatusList = characterStatusList.OrderByDescending (c => c.Level).ToList ();
			foreach (Game.CharacterStatus characterStatus in characterStatusList) {
				SelectMercenaryPiece mercenaryPiece = Instantiate (selectMercenaryPiece);
				mercenaryPiece.SetMercenaryPiece (characterStatus);
				mercenaryPiece.transform.SetParent (characterListWrapper.transform);
				// SetParent keeps world scale by changing local scale, so the scale is reset to
				// keep pieces at prefab size.
				mercenaryPiece.transform.localScale = Vector3.one;
				this.btnCharacterList.Add (mercenaryPiece);
				//ボタン選択時
				mercenaryPiece.OnEnableClick.Subscribe ((id) => {
					mercenaryCharacterID = (uint)id;
					// Exactly one piece shows its marker; clicking id 7 turns on piece 7 and turns
					// off every other piece.
					foreach (SelectMercenaryPiece mp in btnCharacterList) {
						mp.SetMercenarySelect (mp.id == id);
					}
					btnDecideMercenary.SetEnable (true);
				});
				//ボタン選択時SE
				mercenaryPiece.OnPlaySE.Subscribe ((_) => {
					SoundController.Instance.PlaySE (2001001u);
				});
			}

			// Start runs when the object first becomes active, which OpenSelectMercenaryPanel can
			// trigger after storing the list, so the hiding is applied here as well.
			foreach (uint id in dispatchCharacterIDList) {
				foreach (SelectMercenaryPiece BtnMercenaryCharacter in btnCharacterList.Where(c => c.id == id)) {
					BtnMercenaryCharacter.gameObject.SetActive (false);
				}
			}
			isSetCharacterList = true;

			//傭兵決定ボタン
			btnDecideMercenary.OnEnableClick.Subscribe ((_) => {
				SetMercenary ();
			});
			btnDecideMercenary.OnPlaySE.Subscribe ((_) => {
				SoundController.Instance.PlaySE (2001001u);
			});
			//傭兵一覧を閉じる
			btnCloseMercenaryList.OnEnableClick.Subscribe ((_) => {
				CloseSelectMercenaryPanel();
			});
			btnCloseMercenaryList.OnPlaySE.Subscribe ((_) => {
				SoundController.Instance.PlaySE (2001003u);
			});
			//傭兵一覧を閉じる
			btnCloseMercenaryListOverlay.OnEnableClick.Subscribe ((_) => {
				CloseSelectMercenaryPanel();
			});
			btnCloseMercenaryListOverlay.OnPlaySE.Subscribe ((_) => {
				SoundController.Instance.PlaySE (2001003u);
			});

			BackButtonController.Instance.OnCloseModalChild.Subscribe (_ => {
				// The back stream is shared with other screens, so events are ignored while this
				// panel is closed.
				if (!isOpen) {
					return;
				}
				CloseSelectMercenaryPanel();
				SoundController.Instance.PlaySE (2001003u);
			}).AddTo (this);
		}

		void SetMercenary ()
		{
			// Subscribers get the ID before the fade-out begins.
			OnSelectMercenary.OnNext (mercenaryCharacterID);
			CloseSelectMercenaryPanel();
		}

		public void OpenSelectMercenaryPanel (List<uint> idList)
		{
			dispatchCharacterIDList = idList;
			// The last pick can no longer be decided once that character is hidden.
			if (dispatchCharacterIDList.Contains (mercenaryCharacterID)) {
				btnDecideMercenary.SetEnable (false);
			}
			// Before Start runs, only the list is stored, and Start applies the hiding later.
			if (isSetCharacterList) {
				// Every piece is shown again first, so characters missing from the new list
				// reappear.
				foreach (SelectMercenaryPiece BtnMercenaryCharacter in btnCharacterList) {
					BtnMercenaryCharacter.gameObject.SetActive (true);
				}

				foreach (uint id in dispatchCharacterIDList) {
					foreach (SelectMercenaryPiece BtnMercenaryCharacter in btnCharacterList.Where(c => c.id == id)) {
						BtnMercenaryCharacter.gameObject.SetActive (false);
					}
				}
			}
			isOpen = true;
			gameObject.SetActive (true);
			// Fades alpha from 0 to 1 over 0.1 seconds.
			TweenA.Add(gameObject, 0.1f, 1f)
				.From(0f);

			BackButtonController.Instance.IsModalChildOpen (true);
		}

		public void CloseSelectMercenaryPanel ()
		{
			// State is cleared only in the completion callback, so isOpen stays true during the
			// 0.1 second fade.
			TweenA.Add(gameObject, 0.1f, 0f)
				.Then(()=> {
					isOpen = false;
					gameObject.SetActive (false);
					BackButtonController.Instance.IsModalChildOpen (false);
				});
		}
	}
}
