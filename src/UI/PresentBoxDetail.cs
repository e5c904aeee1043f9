/*
 * Shows one present's title, body and item icons, and emits its presentBoxID once when the receive
 * button is pressed. The controller calls ReceiveEachPresent only after the server confirms the
 * receipt. That method applies the stored items to local player state before the view is
 * destroyed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.UI
{
	public class PresentBoxDetail : MonoBehaviour
	{

		[SerializeField]
		private Text txtTitle;

		[SerializeField]
		private Text txtDescription;

		[SerializeField]
		private GameObject presentWrapper;

		[SerializeField]
		private SellItem sellItemPref;

		[SerializeField]
		private BtnCommon btnReceive;

		public Subject<uint> OnReceive = new Subject<uint> ();
		public uint presentBoxID;
		/// <summary>
		/// Filled by SetDetail and read by ReceiveEachPresent, so SetDetail must run first.
		/// </summary>
		private Elsavio.Core.WebApi.Response.Possession.PossessionObject[] getItemList;

		// Use this for initialization
		void Start ()
		{

			// First() limits the button to one emission, and the button is hidden right after.
			btnReceive.OnEnableClick.First ().Subscribe (_ => {
				
				OnReceive.OnNext (presentBoxID);
				btnReceive.gameObject.SetActive (false);

			});

			btnReceive.OnPlaySE.First ().Subscribe (_ => {
				SoundController.Instance.PlaySE (2001001);
			});

		}


		public void ReceiveEachPresent ()
		{
			
			for (int i = 0, count = getItemList.Length; i < count; i++) {

				// Currency ID 2 goes to ChangeHaveGold and IDs 3 and 4 to ChangeHaveGem; any other
				// currency ID changes nothing. Num is cast to int.
				if (getItemList [i].Category == (int)Elsavio.Core.Game.Item.Category.Currency) {

					if(getItemList [i].ID == 2){
						PlayerInfo.Instance.ChangeHaveGold((int)getItemList [i].Num);
					}else if(getItemList [i].ID == 3 || getItemList [i].ID == 4){
						PlayerInfo.Instance.ChangeHaveGem((int)getItemList [i].Num);
					}

				} else if (getItemList [i].Category == (int)Elsavio.Core.Game.Item.Category.Soul) {

					// The character modal always opens, but UpdateNeedSoul runs only when no owned
					// character matches this ID.
					uint[] ownedPlayerCharacterIDs = BattleCharacterSelect.Instance.GetPlayerCharacterId(new uint[] {getItemList[i].ID});

					// キャラクター獲得モーダル表示
					GetCharacterModal modal = Instantiate(Resources.Load<GetCharacterModal>("UI/GetCharacterModal"));
					modal.OpenModal(getItemList [i].ID, true);

					if (ownedPlayerCharacterIDs.Length < 1) {
						ItemListManager.Instance.UpdateNeedSoul(getItemList [i].ID);
					}

				} else {

					// All other categories change item counts, flagged when the category is
					// PlayerMaterial.
					bool isPlayerMaterial = (getItemList [i].Category == (int)Elsavio.Core.Game.Item.Category.PlayerMaterial);
					ItemListManager.Instance.ChangeItemCount (getItemList [i].ID, (int)getItemList [i].Num, isPlayerMaterial);

				}

			}

		}



		public void SetDetail (Elsavio.Core.WebApi.Response.PresentBox.PresentBox presentData)
		{
			var localizationManager = GlobalContainer.LocalizationManager;

			getItemList = presentData.PossessionObjects;
			presentBoxID = presentData.ID;
			txtTitle.text = localizationManager.GetText (presentData.TitleTextID, presentData.TitleTextParams);
			txtDescription.text = localizationManager.GetText (presentData.BodyTextID, presentData.BodyTextParams);

			for (int i = 0, count = presentData.PossessionObjects.Length; i < count; i++) {
				SellItem newItem = Instantiate (sellItemPref);
				newItem.transform.SetParent (presentWrapper.transform);
				// Each item gets its own SellItem under presentWrapper at 0.82 scale.
				newItem.transform.localScale = new Vector3 (0.82f, 0.82f, 0.82f);
				newItem.SetSellItem (presentData.PossessionObjects [i]);
			}
				
		}


	}
}
