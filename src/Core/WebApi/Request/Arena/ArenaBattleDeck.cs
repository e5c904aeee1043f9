using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.UI;
using UniRx;
using UnityEngine;

namespace Elsavio.Core.WebApi.Request.Arena
{
	/// <summary>
	/// The player's own arena defence deck on the arena screen, with a button to edit it.
	/// </summary>
	public class ArenaBattleDeck : MonoBehaviour
	{
		[SerializeField]
		private BtnCommon btnEdit;
		/// <summary>
		/// One icon a deck slot.
		/// </summary>
		[SerializeField]
		private CharacterStatusIcon[] deckIconList;

		public Subject<bool> OnOpenEdit = new Subject<bool>();

		private void Start()
		{
			btnEdit.OnEnableClick.Subscribe(_ => OnOpenEdit.OnNext(true));
			btnEdit.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
		}

		public void SetBattleDeck(PlayerArena playerArena)
		{
			var deck = playerArena.DeckCharacters ?? new Response.Battle.BattleCharacter[0];
			for (var i = 0; i < deckIconList.Length; i++) {
				var isShown = i < deck.Length;
				deckIconList[i].gameObject.SetActive(isShown);
				if (isShown) {
					var iconData = new CharacterStatusIcon.CharacterData();
					iconData.CharacterID = deck[i].CharacterID;
					iconData.Level = deck[i].Level;
					iconData.PromotionLevel = deck[i].PromotionLevel;
					iconData.EvolutionLevel = deck[i].EvolutionLevel;
					deckIconList[i].SetInfo(iconData);
				}
			}
		}
	}
}
