/*
 * A tabbed ranking modal. SwitchTab shows the content at the chosen index and marks the matching
 * tab selected. SetRanking fills the player's own summary, then adds one ArenaRankingPiece per
 * entry to the top list and to the list of players around the player's rank; when a list is null
 * or empty, its placeholder is shown instead. OpenRanking returns to the first tab, sets isOpen
 * and registers a modal with BackButtonController. CloseRanking fades out and then undoes both.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Request.Arena;
using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.Core.WebApi.Response.Battle;
using UniLinq;
using Elsavio;
using Elsavio.Game;
using UniRx;
using DG.Tweening;

namespace Elsavio.UI{
	public class ArenaRankingPanel : MonoBehaviour {
		[SerializeField]
		private BtnCommon[] tabList;
		[SerializeField]
		private GameObject[] contentList;

		[SerializeField]
		private Text txtPlayerName;
		[SerializeField]
		private Text txtPlayerLevel;

		[SerializeField]
		private Text txtMyRank;
		[SerializeField]
		private Text txtBestRank;
		[SerializeField]
		private Text txtWinNum;

		[SerializeField]
		private Image imgPlayer;

		[SerializeField]
		ArenaRankingPiece arenaRankingPiecePref;

		[SerializeField]
		GameObject top50Wrapper;

		[SerializeField]
		GameObject myRankWrapper;

		[SerializeField]
		GameObject noRankingTop50;

		[SerializeField]
		GameObject noRankingMyRank;

		[SerializeField]
		BtnCommon btnOverlay;

		bool isOpen = false;

		void Start () {
			for (int i = 0, max = tabList.Length; i < max; i++) {
				// SwitchTab uses the value each tab emits on click as the index into contentList.
				tabList[i].OnEnableClick.Subscribe(SwitchTab);
				tabList[i].OnPlaySE.Subscribe(_ => {
					SoundController.Instance.PlaySE(2001001);
				});
			}

			btnOverlay.OnEnableClick.Subscribe(_ => {
				CloseRanking();
			});

			btnOverlay.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003);
			});

			BackButtonController.Instance.OnCloseModal
				.Where(_ => isOpen)
				.Subscribe(_ => {
					CloseRanking();
					SoundController.Instance.PlaySE(2001003);
				})
				.AddTo(this);
		}

		void SwitchTab(int index) {
			// The loop runs over contentList but uses the same i for tabList, so tabList needs at
			// least as many entries as contentList. An index that matches no entry deselects every
			// tab and hides all content.
			for (int i = 0, max = contentList.Length; i < max; i++) {
				bool isTargetIndex = index == i;
				tabList[i].SetSelect(isTargetIndex);
				contentList[i].SetActive(isTargetIndex);
			}
		}

		public void SetRanking(GetRankingResponse rankData) {

			//プレイヤーの情報
			uint characterID;

			if (rankData.PlayerArena != null) {
				characterID = rankData.PlayerArena.AvatarCharacterID;
				txtPlayerName.text = rankData.PlayerArena.Name;
				txtPlayerLevel.text = rankData.PlayerArena.Level.ToString();
				// An avatar ID below 1 falls back to character 101 for the thumbnail.
				if (characterID < 1) {
					characterID = 101;
				}
				imgPlayer.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(characterID, "thumb_1");
				txtMyRank.text = rankData.PlayerArena.Rank.ToString();
				txtBestRank.text = rankData.PlayerArena.BestRank.ToString();
				txtWinNum.text = rankData.PlayerArena.OffenseWinNum.ToString();
			}

			// ランキングTop50
			if (rankData.TopRankers != null && rankData.TopRankers.Length > 0) {
				foreach (PlayerArena player in rankData.TopRankers) {
					ArenaRankingPiece piece = Instantiate(arenaRankingPiecePref);
					// The scale is reset after SetParent, because reparenting keeps the world
					// scale by default and could leave the piece scaled by the wrapper.
					piece.transform.SetParent(top50Wrapper.transform);
					piece.transform.localScale = Vector3.one;
					piece.SetRankData(player);
				}
			}else {
				noRankingTop50.SetActive(true);
			}
			

			// 自分周辺ランキング
			if (rankData.UpperRankers != null && rankData.UpperRankers.Length > 0) {
				foreach (PlayerArena player in rankData.UpperRankers) {
					ArenaRankingPiece piece = Instantiate(arenaRankingPiecePref);
					piece.transform.SetParent(myRankWrapper.transform);
					piece.transform.localScale = Vector3.one;
					piece.SetRankData(player);
				}
			} else {
				noRankingMyRank.SetActive(true);
			}
		}

		public void OpenRanking() {
			// The panel always opens on tab 0, whichever tab was showing when it closed.
			SwitchTab(0);

			isOpen = true;

			this.gameObject.SetActive(true);

			TweenA
				.Add(this.gameObject, 0.1f, 1)
				.From(0);

			BackButtonController.Instance.IsModalOpen(true);
		}

		public void CloseRanking() {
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
