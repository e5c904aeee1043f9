/*
 * Drives a quick-battle panel for one story stage. SetQuickBattle caches the stage, reads the
 * raid-ticket count and fills a dropdown with the allowed battle counts. StartQuickBattle checks
 * the limits, deducts tickets locally and sends the request. SetResult builds merged reward lists
 * from the response, applies item counts and reveals icons on staggered timers before enabling the
 * close buttons and raid-boss modals. The handlers share stageData, ticketNum, raidTicketID,
 * lotQuickBattleNum and the caption info lists.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.WebApi.Response.Story;
using Elsavio.Core.WebApi.Response.RaidBoss;
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.UI {
	public class QuickBattleController : MonoBehaviour {
		[SerializeField] Text txtStamina = default;
		[SerializeField] Text txtHaveTicket = default;
		[SerializeField] Dropdown battleNumSelector = default;
		[SerializeField] BtnCommon btnQuickBattle = default;
		[SerializeField] GameObject alertLotQuickBattle = default;
		[SerializeField] AlertModal noTicketAlert = default;


		[SerializeField] GameObject quickBattleResult = default;
		[SerializeField] Text txtEXP = default;
		[SerializeField] Text txtGold = default;
		[SerializeField] ItemIcon[] getItemList = default;
		[SerializeField] Text[] txtGetItemNumList = default;
		[SerializeField] ItemIcon[] getDrugList = default;
		[SerializeField] Text[] txtGetDrugNumList = default;
		[SerializeField] BtnCommon btnClose = default;
		[SerializeField] BtnCommon btnCloseOverlay = default;

		[SerializeField] GameObject processing = default;
		[SerializeField] CaptionItem captionItem = default;

		public Subject<uint> OnPlayQuickBattle = new Subject<uint>(); // 1 Playしたあとの現在プレイ回数
		public Subject<bool> OnNotEnoughStamina = new Subject<bool>();
		public Subject<bool> OnNoChance = new Subject<bool>();

		StoryStageInfo.StageData stageData;
		// QuickBattleNum
		int lotQuickBattleNum = 0;
		/// <summary>
		/// Raid tickets held, refreshed from ItemListManager each time SetQuickBattle runs with a
		/// known ticket ID.
		/// </summary>
		uint ticketNum;
		/// <summary>
		/// Zero until GetTicketID resolves it; SetQuickBattle uses zero as the signal to look it up
		/// first.
		/// </summary>
		uint raidTicketID;
		
		bool isCaptionOpen = false;
		/// <summary>
		/// Caption data, rebuilt on every result; position i matches drop icon i and dropItemList
		/// entry i.
		/// </summary>
		System.Collections.Generic.List<CaptionItem.ItemInfo> itemInfoList;
		System.Collections.Generic.List<CaptionItem.ItemInfo> drugInfoList;

		/// <summary>
		/// Held from the last response so CloseResult can apply it when the result panel closes.
		/// </summary>
		AddPlayerExpResult addPlayerExpResult;

		void Start() {
			foreach (var item in getItemList) {
				item.OnEnableTouch.Subscribe(index => {
					Vector3 pos = getItemList[index].transform.position;
					// The flag lets only one caption show at a time; a release on any icon clears
					// it.
					if (isCaptionOpen) { return; }
					isCaptionOpen = true;
					captionItem.ShowCaption(itemInfoList[index], pos);
				}).AddTo(item);
				item.OnEnableRelease.Subscribe(index => {
					isCaptionOpen = false;
					captionItem.HideCaption();
				}).AddTo(item);
			}

			foreach (var item in getDrugList) {
				item.OnEnableTouch.Subscribe(index => {
					Vector3 pos = getDrugList[index].transform.position;
					if (isCaptionOpen) { return; }
					isCaptionOpen = true;
					captionItem.ShowCaption(drugInfoList[index], pos);
				}).AddTo(item);
				item.OnEnableRelease.Subscribe(index => {
					isCaptionOpen = false;
					captionItem.HideCaption();
				}).AddTo(item);
			}
				
			// Any player status change rebuilds the dropdown from the cached stage, so ticket and
			// stamina limits stay current.
			PlayerInfo.Instance.OnChangePlayerStatus.Subscribe(_ => {
				SetQuickBattle(stageData);
			}).AddTo(this);

			btnQuickBattle.OnEnableClick.Subscribe(_ => {
				StartQuickBattle(lotQuickBattleNum);
			});
			btnQuickBattle.OnPlaySE.Subscribe(_ => {
				// Mirrors StartQuickBattle's stamina and ticket checks to pick one of two sounds;
				// the back-story play limit is not checked here.
				if (PlayerInfo.Instance.CurrentStamina < stageData.Stamina || ticketNum < lotQuickBattleNum || lotQuickBattleNum < 1) {
					SoundController.Instance.PlaySE(2001004u);
				} else {
					SoundController.Instance.PlaySE(2001005u);
				}
			});
			btnClose.OnEnableClick.Subscribe(_ => {
				CloseResult();
			});
			btnClose.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003u);
			});
			btnCloseOverlay.OnEnableClick.Subscribe(_ => {
				CloseResult();
			});
			btnCloseOverlay.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003u);
			});

		}

		void GetTicketID() {
			// Takes the first raid ticket from the master, then re-enters SetQuickBattle, which
			// now goes down the else branch.
			var tickets = GlobalContainer.MasterManager.ItemMaster.GetRaidTickets();
			raidTicketID = tickets[0].ID;
			SetQuickBattle(stageData);
		}
			
		void CloseResult() {
			// Experience is applied before the 0.15 s fade to alpha 0; the panel is deactivated
			// only when the fade finishes.
			PlayerInfo.Instance.UpdatePlayerExp(addPlayerExpResult);
			// ここから処理とかくと上のテロップ表示されない
			TweenA
				.Add(quickBattleResult, 0.15f, 0f)
				.Then(() => {
					quickBattleResult.SetActive(false);
				});
		}

		/// <summary>
		/// Checks run in order: back-story plays left, stamina, then tickets. Each failure raises
		/// its own signal and returns before anything changes.
		/// </summary>
		void StartQuickBattle(int num) {
			// ストーリーボスの場合は残りプレイ回数確認
			if(stageData.Type == Elsavio.Core.Game.Story.StageType.BackStoryStage && 3 - stageData.PlayCount < 1) {
				OnNoChance.OnNext(true);
				return;
			}
				
			// Compares stamina against one battle's cost; the multi-battle stamina limit comes
			// from the dropdown maximum built in SetQuickBattle.
			if(PlayerInfo.Instance.CurrentStamina < stageData.Stamina) {
				OnNotEnoughStamina.OnNext(true);
				return;
			}

			// A count of zero, set when the dropdown had no options, also lands here and opens the
			// no-ticket alert.
			if(ticketNum < num || num < 1) {
				noTicketAlert.OnOpen(null);
				return;
			}
				
			processing.SetActive(true);

			// チケットは取ったことにする
			ItemListManager.Instance.ChangeItemCount(raidTicketID, (int)-num, false);
			// The stored count becomes the default selection the next time SetQuickBattle runs.
			PlayerPrefs.SetInt("QuickBattleNum", (int)num);
			PlayerPrefs.Save();

			Elsavio.Story.WebApiRequester
				.StartQuickBattle(stageData.StageID, (byte)num)
				.Do(res => {
					SetResult(res);
					processing.SetActive(false);
					quickBattleResult.SetActive(true);
					TweenA.Add(quickBattleResult, 0.15f, 1f).From(0.0f).Then(() => {
						// Fires only after the fade-in ends, with the stage's play count plus the
						// battles just run.
						OnPlayQuickBattle.OnNext(stageData.PlayCount + (uint)num); 
					});

				}).Subscribe(
					(res) => {
					});				
		}

		void SetResult(ExecuteQuickBattleResponse res) {
			var loc = GlobalContainer.LocalizationManager;

			var dropItemList = new System.Collections.Generic.List<PossessionObject>();
			itemInfoList = new System.Collections.Generic.List<CaptionItem.ItemInfo>();
			drugInfoList = new System.Collections.Generic.List<CaptionItem.ItemInfo>();

			txtEXP.text = res.PlayerExpReward.Num.ToString();
			txtGold.text = res.GoldReward.Num.ToString();

			// Both close buttons stay disabled until the last reward has been revealed.
			btnClose.SetEnable(false);
			btnCloseOverlay.SetEnable(false);

			// ドロップ報酬のリストを作る
			for(int i = 0, l = res.DropRewards.Length; i < l ; i++) {
				// Each inner array is scanned, and repeated IDs are merged. For example, 2 of item
				// 10 in one array and 3 in another give GetNum 5, with HaveNum taken from the
				// later entry.
				for ( int j = 0, l2 = res.DropRewards[i].Length; j < l2; j ++ ) {
					var index = GetContainsItemIndex(res.DropRewards[i][j].ID);
					// すでに取得リストにアイテムがある場合は取得リストの値を足して保持種類数の値だけを差し替える
					if(index > -1) {
						itemInfoList[index].GetNum += res.DropRewards[i][j].Num;
						itemInfoList[index].HaveNum = res.DropRewards[i][j].PossessingNum;
					} else {
						// ない場合は新規にいれる
						var item = new CaptionItem.ItemInfo();
						var rarity = ItemListManager.Instance.GetItemRarity(res.DropRewards[i][j]);
						item.Name = loc.GetText(res.DropRewards[i][j].TextKey + ".Name");
						item.Description = loc.GetText(res.DropRewards[i][j].TextKey + ".Description").TrimStart(new char[] {});
						item.GetNum = res.DropRewards[i][j].Num;
						item.HaveNum = res.DropRewards[i][j].PossessingNum;
						item.ID = res.DropRewards[i][j].ID;
						item.Rarity = rarity;
						item.Category = res.DropRewards[i][j].Category;
						itemInfoList.Add(item);
						// カテゴリが魂だった場合必要な魂の数を取得する
						if(item.Category == 4) {
							var soulMaster = GlobalContainer.MasterManager.ItemMaster.GetSoul(item.ID);
							item.NeedSoulNum = ItemListManager.Instance.GetNeedSoul(soulMaster.CharacterID);
						}
						// Added only with new entries, so dropItemList and itemInfoList keep the
						// same indexes.
						dropItemList.Add(res.DropRewards[i][j]);
					}
				}
			}

			for(int i = 0, l = getItemList.Length; i < l ; i++) {
				// nilのもの非表示
				getItemList[i].gameObject.SetActive(false);
				txtGetItemNumList[i].gameObject.SetActive(false);
				if(i < itemInfoList.Count) {
					var index = i;
					// 魂かチェック
					var isQuickBattle = itemInfoList[i].Category == 4;

					// テキスト設定
					txtGetItemNumList[i].text = (itemInfoList[i].GetNum <= 1) ? string.Empty : "x" + itemInfoList[i].GetNum;
					getItemList[i].SetItemIcon(dropItemList[i]);
					ItemListManager.Instance.ChangeItemCount(itemInfoList[i].ID, (int)itemInfoList[i].GetNum, isQuickBattle);
					// アニメーション
					Observable.Timer(System.TimeSpan.FromSeconds(index * 0.25f + 0.25f)).Subscribe(_ => {
						getItemList[index].gameObject.SetActive(true);
						txtGetItemNumList[index].gameObject.SetActive(true);
						SoundController.Instance.PlaySE(2002024u);
					});	
				}
			}

			for(int i = 0, l = getDrugList.Length; i < l ; i++) {
				// nilのもの非表示
				getDrugList[i].gameObject.SetActive(false);
				txtGetDrugNumList[i].gameObject.SetActive(false);
				if(i < res.DrugRewards.Length) {
					var index = i;
					// ドロップアイテムリストにアイテム情報を入れる
					// でたドロップ【item】×【x】個を保持
					var item = new CaptionItem.ItemInfo();
					var rarity = ItemListManager.Instance.GetItemRarity(res.DrugRewards[i]);
					item.Name = loc.GetText(res.DrugRewards[i].TextKey + ".Name");
					item.Description = loc.GetText(res.DrugRewards[i].TextKey + ".Description").TrimStart(new char[] {});;
					item.GetNum = res.DrugRewards[i].Num;
					item.HaveNum = res.DrugRewards[i].PossessingNum;
					item.ID = res.DrugRewards[i].ID;
					item.Rarity = rarity;
					item.Category = res.DrugRewards[i].Category;
					drugInfoList.Add(item);

					getDrugList[i].SetItemIcon(res.DrugRewards[i]);
					txtGetDrugNumList[i].text = (res.DrugRewards[i].Num <= 1) ? string.Empty : "x" + res.DrugRewards[i].Num;
					ItemListManager.Instance.ChangeItemCount(res.DrugRewards[i].ID, (int)res.DrugRewards[i].Num, false);
					// Drugs start after all items. With 3 items, drug 0 appears at 1.0 s and drug
					// 1 at 1.25 s.
					Observable.Timer(System.TimeSpan.FromSeconds(index * 0.25f + 0.25f * itemInfoList.Count + 0.25f)).Subscribe(_ => {
						getDrugList[index].gameObject.SetActive(true);
						txtGetDrugNumList[index].gameObject.SetActive(true);
						SoundController.Instance.PlaySE(2002024u);
						// 最後のアイテム表示後にボタン有効
						if(index == drugInfoList.Count -1) {
							EnableCloseAndShowRaidBosses(res);
						}
					});
				}
			}

			// With no drugs, the buttons are enabled after the last item is shown.
			if(res.DrugRewards.Length == 0) {
				// With 4 items, this fires at 1.0 s, together with the fourth icon; with no items,
				// the delay is zero.
				Observable.Timer(System.TimeSpan.FromSeconds(0.25f * itemInfoList.Count)).Subscribe(_ => EnableCloseAndShowRaidBosses(res));
			}

			addPlayerExpResult = res.AddPlayerExpResult;
		}

		void EnableCloseAndShowRaidBosses(ExecuteQuickBattleResponse res) {
			btnClose.SetEnable(true);
			btnCloseOverlay.SetEnable(true);

			// Each discovered boss gets its own modal instance from Resources, and each opens
			// after the same 0.5 s delay tweened on this object.
			if (res.RaidBossAtDiscoveries.Length > 0) {
				foreach (var raidboss in res.RaidBossAtDiscoveries) {
					var appearModal = Instantiate<AppearRaidBossModal>(Resources.Load<AppearRaidBossModal>("UI/AppearRaidBossModal"));
					TweenNull
						.Add(gameObject, 0.5f)
						.Then(() => {
							appearModal.OpenModal(raidboss, null);
						});
				}
			}
		}

		/// <summary>
		/// Linear search of itemInfoList by ID; returns -1 when no entry matches.
		/// </summary>
		int GetContainsItemIndex(uint id) {
			var index = -1;
			for(int i = 0, l = itemInfoList.Count; i < l; i++) {
				if(itemInfoList[i].ID == id) {
					index = i;
					break;
				}
			}
			return index;
		}

		/// <summary>クイックバトルセレクトボックスのセットアップ
		/// </summary>
		public void SetQuickBattle(StoryStageInfo.StageData data) {
			int max = 0;
			// PlayerPrefs.GetInt returns 0 when the key is missing, so the default selection
			// becomes 1.
			int preNum = (PlayerPrefs.GetInt("QuickBattleNum") <= 0) ? 1 : PlayerPrefs.GetInt("QuickBattleNum");
			// どの値をとってもコンフリクトするのでキャッシュ
			stageData = data;

			if(raidTicketID <= 0) {
				GetTicketID();
			} else {
				battleNumSelector.ClearOptions();
				ticketNum = ItemListManager.Instance.GetItemCount(raidTicketID);
				
				txtHaveTicket.text = ticketNum.ToString();
				if(ticketNum < 1) {
					txtHaveTicket.color = Constant.TEXT_COLOR_NEGATIVE;
				} else {
					txtHaveTicket.color = Constant.TEXT_COLOR_NORMAL_WHITE;
				}
					
				// Below VIP level 2, only one battle is offered and the lot alert is shown,
				// whatever the ticket count; StartQuickBattle still checks tickets.
				if(PlayerInfo.Instance.GetPlayerStatus().VipLevel < 2) {
					max = 1;
					alertLotQuickBattle.SetActive(true);
				} else if(data.Type == Elsavio.Core.Game.Story.StageType.BackStoryStage) {
				// With 50 stamina, a cost of 10, 4 tickets and PlayCount 1: stamina allows 5,
				// tickets cut that to 4, and the remaining 2 plays set max to 2.
				int remaining = 3 - (int)data.PlayCount;
					max = (int)Mathf.Floor(PlayerInfo.Instance.CurrentStamina/ data.Stamina);
				
				if(ticketNum < max) { max = (int)ticketNum; }
				if(remaining < max) { max = remaining; }
				
				alertLotQuickBattle.SetActive(false);
				} else {
					// With 50 tickets, 200 stamina and a cost of 5: the minimum is 40, then capped
					// to 30.
					max = (int)Mathf.Min(ticketNum, Mathf.Floor(PlayerInfo.Instance.CurrentStamina/ data.Stamina));
					if(max > 30) { max = 30; }
					alertLotQuickBattle.SetActive(false);
				}
					
				for(int i = 0, l = max; i < l ; i++) {
					int n = i + 1;
					Dropdown.OptionData optionData = new Dropdown.OptionData(n.ToString());
					battleNumSelector.options.Add(optionData);
				}


				// 選択を保持
				battleNumSelector.value = (max >= preNum) ? preNum - 1 : max - 1;
				if(battleNumSelector.options.Count > 0) {
					lotQuickBattleNum = (max >= preNum) ? preNum : max;
					battleNumSelector.captionText.text = battleNumSelector.options[lotQuickBattleNum - 1].text;
					txtStamina.text =  (stageData.Stamina * lotQuickBattleNum).ToString();
				} else {
					// With no options, the count is zero and the stamina text shows a single
					// battle's cost.
					lotQuickBattleNum = 0;
					battleNumSelector.captionText.text = "0";
					txtStamina.text =  stageData.Stamina.ToString();
				}

			}
		}


		/// <summary>
		/// The panel and the start button slide to fixed x positions over 0.2 s.
		/// </summary>
		public void OpenQuickBattle() {
			this.gameObject.SetActive(true);
			Cubic
				.EaseOutCubic(TweenX.Add(gameObject, 0.2f, 315f))
				;
			Cubic.EaseOutCubic(TweenX.Add(btnQuickBattle.gameObject, 0.2f, 209f));
		}
			
		public void CloseQuickBattle() {
			Cubic.EaseOutCubic(TweenX.Add(btnQuickBattle.gameObject, 0.2f, 209f));
			Cubic
				.EaseOutCubic(TweenX.Add(gameObject, 0.2f, 195f))
				.Then(() => {
					// Deactivation waits for the slide-out to finish.
					this.gameObject.SetActive(false);
				});
		}

		public void OnSelectorValueChanged(int value) {
			// The dropdown index is zero-based, so index 0 means one battle and the shown stamina
			// is that count times the stage cost.
			lotQuickBattleNum = value + 1;
			txtStamina.text =  (lotQuickBattleNum * stageData.Stamina).ToString();
		}
	}
}
