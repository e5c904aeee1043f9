using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.UI;
using System.Linq;
using UniRx;
using UnityEngine;

namespace Elsavio.Core.WebApi.Request.Arena
{
	/// <summary>
	/// The player's own arena defence deck on the arena screen, its leader shown on the defence
	/// panel, with a button to edit it: the edit opens the party panel on the deck, and closing
	/// it sends the picked party as the new deck (assumed: the code names no other editor).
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
		[SerializeField]
		private DefensePanel defensePanel;

		public Subject<bool> OnOpenEdit = new Subject<bool>();

		private Response.Battle.BattleCharacter[] deck = new Response.Battle.BattleCharacter[0];
		private bool isEdit;

		private void Start()
		{
			btnEdit.OnEnableClick.Subscribe(_ => {
				isEdit = true;
				var ids = BattleCharacterSelect.Instance.GetPlayerCharacterId(deck.Select(c => c.CharacterID).ToArray());
				BattleCharacterSelect.Instance.OpenPanel(true, ids, order_index: 5);
				OnOpenEdit.OnNext(true);
			});
			btnEdit.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
			BattleCharacterSelect.Instance.OnClosePanel.Where(_ => isEdit).Subscribe(party => {
				isEdit = false;
				GlobalContainer.RepositoryManager.PlayerArenaRepository.ChangeDeck(party.playerCharacterIDs)
					.Do(res => SetBattleDeck(res.PlayerArena))
					.Subscribe(__ => { });
			}).AddTo(this);
		}

		public void SetBattleDeck(PlayerArena playerArena)
		{
			deck = playerArena.DeckCharacters ?? new Response.Battle.BattleCharacter[0];
			foreach (Transform model in defensePanel.transform) {
				Destroy(model.gameObject);
			}
			if (deck.Length > 0) {
				defensePanel.SetDefensePanel(deck[0].CharacterID);
			}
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
