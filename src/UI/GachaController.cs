/*
 * Drives the gacha screen: it loads the gacha entry points from the server, sorts them into eight
 * slots, and lets the player open a confirm panel for a slot and draw. Start wires all the button,
 * currency and back-key subscriptions, then starts the OnLoading coroutine. That coroutine waits
 * for both the entry-point request and PlayerInfo to finish before SetGacha configures the slots
 * and a first tab is chosen. State is shared by index: canLotList, isSetList, btnGachaList and
 * confirmPanelList use one 0–7 slot order, while the detail and comment lists use their own 0–4
 * order. Each draw method calls the server, syncs the local currency from the returned balance and
 * clears the flags of other slots paid with that currency. It then hands the response to
 * GachaResult, whose events drive draw-again and end-of-draw handling.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using System.Collections;
using System;
using UnityEngine.Advertisements;
using Uween;
using Elsavio.Core.WebApi.Response.Gacha;
using Elsavio.Core.Game.Gacha;
using Elsavio.Core.Game.Suggestion;
using Elsavio.Core.WebApi.Response.Suggestion;

namespace Elsavio.UI
{
	/// <summary>
	/// All UI references are assigned in the Inspector, and all setup happens in Start, so every
	/// serialized array must be filled before the scene starts.
	/// </summary>
	public class GachaController: MonoBehaviour
	{
		/// <summary>
		/// Emits true each time GachaResult reports the end of a draw, before any suggestion
		/// request is sent.
		/// </summary>
		public Subject<bool> OnEndGacha = new Subject<bool>();


		[SerializeField] GameObject gachaSelectContainer;
		/// <summary>
		/// Draw buttons in slot order 0–7. The index a button emits on click is used for canLotList
		/// and confirmPanelList. btnCloseConfirmList is read with the same loop counter, so it
		/// needs at least as many entries.
		/// </summary>
		[SerializeField] BtnCommon[] btnGachaList;
		[SerializeField] BtnCommon btnDecideNormalGacha;   //通常
		[SerializeField] BtnCommon btnDecideNormalMultiGacha;
		[SerializeField] BtnCommon btnDecideHeroGacha;   //ヒーロー
		[SerializeField] BtnCommon btnDecideHeroMultiGacha;
		[SerializeField] BtnCommon btnDecideGuildGacha;  //ギルド
		[SerializeField] BtnCommon btnDecideVIPGacha;   //VIP
		[SerializeField] BtnCommon btnDecideFirstHeroMultiGacha;  //はじめてのレアガチャ
		[SerializeField] BtnCommon btnDecideTutorialGacha;  //チュートリアルガチャ

		/// <summary>
		/// SwitchTab indexes gachaPanelList and gachaCommentList by tab position, so those arrays
		/// need at least as many entries as this one.
		/// </summary>
		[SerializeField] BtnCommon[] tabList;
		[SerializeField] GameObject[] gachaPanelList;
		/// <summary>
		/// Detail buttons in the order normal multi, hero multi, guild, VIP, first hero multi;
		/// detailDataList is sized from this array and filled in the same order.
		/// </summary>
		[SerializeField] BtnCommon[] btnDetailList;
		[SerializeField] GachaDetailPanel detailPanel;
		[SerializeField] GameObject[] confirmPanelList;
		[SerializeField] BtnCommon[] btnCloseConfirmList;
		[SerializeField] GachaResult gachaResult;

		//所持数と必要数

		[SerializeField] Text txtNeedGoldToNormal;  //通常 (需要金貨)
		[SerializeField] Text txtNeedGoldToNormalMulti;  //通常10連 (需要金貨)
		[SerializeField] Text txtNeedGemToHero;   //ヒーロー (需要魔石)
		[SerializeField] Text txtNeedGemToHeroMulti;
		[SerializeField] Text txtNeedMedalToGuild;  //ギルド(需要メダル)
		[SerializeField] Text txtNeedGemToVIP;   //VIP (需要魔石)
		[SerializeField] Text txtNeedGemToFirstHeroMulti;  //はじめてのレアガチャ (需要魔石)

		[SerializeField] Text txtHaveGuildMedal;

		[SerializeField] Text txtNormalMultiLotNum;
		[SerializeField] Text txtHeroMultiLotNum;
		[SerializeField] Text txtGuildLotNum;
		[SerializeField] Text txtFirstHeroMultiLotNum;

		[SerializeField] Text txtNeedGoldToNormalConfirm;  //通常 (需要金貨)
		[SerializeField] Text txtNeedGoldToNormalMultiConfirm;  //通常10連 (需要金貨)
		[SerializeField] Text txtNeedGemToHeroConfirm;   //ヒーロー (需要魔石)
		[SerializeField] Text txtNeedGemToHeroMultiConfirm;
		[SerializeField] Text txtNeedMedalToGuildConfirm;  //ギルド(需要メダル)
		[SerializeField] Text txtNeedGemToVIPConfirm;   //VIP (需要魔石)
		[SerializeField] Text txtNeedGemToFirstHeroMultiConfirm;  //はじめてのレアガチャ (需要魔石)

		//通常ガチャのフリー
		[SerializeField] GameObject labelTabNormalFree;
		[SerializeField] GameObject labelNormalFree;
		[SerializeField] GameObject untilNormalFreeWrapper;
		[SerializeField] Text txtNormalTimeToFree;
		[SerializeField] Text txtRemainNormalFreeNum;
		[SerializeField] Text txtMaxNormalFreeNum;

		[SerializeField] Text txtRemainVipNum;
		[SerializeField] Text txtMaxVipNum;

		//レアガチャ
		[SerializeField] GameObject labelSpecialGacha;

		[SerializeField] GameObject startComment;
		[SerializeField] GameObject gachaCommentWrappr;
		[SerializeField] Text[] gachaCommentList;

		[SerializeField] GameObject characterContainer;
		[SerializeField] GachaCharacter gachaCharacter;

		//VIPガチャ関連
		[SerializeField] GameObject vipGachaNotOpenAlert;
		[SerializeField] GameObject vipGachaOpenWrapper;

		//ガチャのバナー
		[SerializeField] GachaBannerUnit normalGachaBannerUnit;
		[SerializeField] GachaBannerUnit heroGachaBannerUnit;
		[SerializeField] GachaBannerUnit guildGachaBannerUnit;
		[SerializeField] GachaBannerUnit vipGachaBannerUnit;
		[SerializeField] GachaBannerUnit beginnerGachaBannerUnit;   //はじめてのレアガチャ
		[SerializeField] GachaBannerUnit tutorialGachaBannerUnit;

		[SerializeField] AlertModal notEnoughGoldAlert;
		[SerializeField] AlertModal notEnoughMedalAlert;

		[SerializeField] GameObject processing;

		//CMガチャ
		[SerializeField] BtnCommon btnWatchAdsG;
		[SerializeField] ShowAdsPanel showAdsPanel;

		/// <summary>
		/// Null until the request in Start completes, which is why OnLoading waits for isLoad
		/// before SetGacha reads it.
		/// </summary>
		Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[] entryPointList;

		bool isLoad; //true:ロード完了
		/// <summary>
		/// Set only by SetFirstHeroMultiGacha for a player who has never drawn that gacha; it
		/// decides whether tab 4 stays visible and is opened first.
		/// </summary>
		bool isOpenBeginnerGacha;
		/// <summary>
		/// Raised just before the first hero multi draw request and cleared when GachaResult ends,
		/// so only that draw triggers the suggestion lookup.
		/// </summary>
		bool isDrawFirstHeroMulti;
		/// <summary>
		/// Costs cached from the entry points. After a draw, the returned balance is compared
		/// against these to clear the flags of other slots paid with the same currency.
		/// </summary>
		uint needGoldToNormal;
		uint needGoldToNormalMulti;
		uint needGemToHero;
		uint needGemToHeroMulti;
		uint needGemToFirstHeroMulti;
		uint needGemToVIP;
		/// <summary>
		/// Entry-point IDs kept so the draw-again event from GachaResult can repeat the same draw.
		/// </summary>
		uint normalEntryPointID;
		uint normalMultiEntryPointID;
		uint heroEntryPointID;
		uint heroMultiEntryPointID;
		uint guildEntryPointID;
		uint vipEntryPointID;

		bool isFreeNormal;   //通常ガチャのフリーフラグ
		int remainNormalFreeNum;    //通常ガチャの引けるフリー枚数
		/// <summary>
		/// Unix time at which the next free normal draw opens; the cooldown ticker counts down to
		/// it.
		/// </summary>
		int normalReopenedAt;
		/// <summary>
		/// The one-second cooldown ticker, which disposes itself once the reopen time has passed.
		/// </summary>
		IDisposable normalTimer;

		//確認画面表示用の変数
		int openIndex;  //開いてるタブのインデックス
		/// <summary>
		/// Entry data per detail button index, handed to detailPanel on click. An element stays
		/// null until its Set method runs.
		/// </summary>
		Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[] detailDataList;  //詳細用
		/// <summary>
		/// Flags start from each entry's CanLot. The gem and gold watchers in Start only turn them
		/// on, while the draw handlers turn them off when the returned balance falls below another
		/// slot's cost.
		/// </summary>
		bool[] canLotList;    //0:通常 1:通常マルチ 2:ヒーロー 3:ヒーローマルチ 4:ギルド 5:チュートリアル 6:はじめてのレアガチャ 7:VIP
		/// <summary>
		/// Indexed like canLotList. Keeps a later entry from configuring a slot again and
		/// subscribing its decide button a second time.
		/// </summary>
		bool[] isSetList; //セット済みフラグリスト
		/// <summary>
		/// True while a confirm panel is shown; the back-key close handler acts only while it is
		/// set.
		/// </summary>
		bool isOpenConfirm;

		/// <summary>
		/// Static, so it is shared by all instances and kept across scene loads. OnLoading sets it
		/// false at the start and true when done, and the back handler navigates to Main only while
		/// it is true.
		/// </summary>
		static bool isPageLoaded = false;

		/// <summary>
		/// These values match the cases of the OnGachaAgain switch in Start, which handles 1–5 and
		/// 8 only.
		/// </summary>
		public enum GachaType
		{
			Normal = 1,   //通常
			NormalMulti = 2,  //通常10連
			Hero = 3,  //ヒーロー
			HeroMulti = 4,  //ヒーロー10連
			Guild = 5,  //ギルド
			Tutorial = 6,  //チュートリアルガチャ
			FirstHeroMulti = 7,  //はじめてのレアガチャ
			VIP = 8   //VIPガチャ
		}

		/// <summary>
		/// Allocates the per-slot arrays, wires every subscription, and starts OnLoading last; the
		/// slots themselves are filled later by SetGacha once the data has arrived.
		/// </summary>
		void Start()
		{
			detailDataList = new Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[btnDetailList.Length];
			canLotList = new bool[btnGachaList.Length];
			isSetList = new bool[btnGachaList.Length];
			// Shows tab 0 right away so one panel is visible while data loads; OnLoading may
			// switch again.
			SwitchTab(0);

			// The request runs asynchronously and only stores its result here; OnLoading polls
			// isLoad to continue.
			Elsavio.Gacha.WebApiRequester.EntryPointList()
				.Do(data =>
				{
					entryPointList = data.GachaEntryPoints;
					isLoad = true;
				})
				.Subscribe(_ => { });

			// Each tab emits its own index, which SwitchTab uses to pick the matching panel and
			// comment.
			foreach (BtnCommon btnCommon in tabList)
			{
				btnCommon.OnEnableClick.Subscribe(index => SwitchTab(index));
				btnCommon.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE001));
			}

			foreach (BtnCommon btnCommon in btnDetailList)
			{
				// Only the Set methods enable detail buttons, and they also fill the matching
				// detailDataList element.
				btnCommon.OnEnableClick.Subscribe(index => detailPanel.OpenDetailPanel(detailDataList[index]));
				btnCommon.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE001));
			}

			for (int i = 0, iLen = btnGachaList.Length; i < iLen; i++)
			{
				// A click opens the confirm panel only when the slot is drawable; otherwise it
				// shows the shortage message for that slot's currency.
				btnGachaList[i].OnEnableClick.Subscribe(index =>
				{
					// Saved before the check so the back key can later close the right panel.
					openIndex = index;
					if (canLotList[index])
					{
						isOpenConfirm = true;
						gachaCharacter.PlayConfirmAnimation();
						confirmPanelList[index].SetActive(true);
						// The confirm panel fades from alpha 0 to 1 over 0.1 s, while the
						// selection container fades out and is deactivated when its fade ends.
						TweenA.Add(confirmPanelList[index], 0.1f, 1f).From(0);
						BackButtonController.Instance.IsModalOpen(true);
						TweenA.Add(gachaSelectContainer, 0.1f, 0f)
									.Then(() => gachaSelectContainer.SetActive(false));
					}
					else
					{
						// Slots 0 and 1 cost gold, so the gold alert opens with a callback that
						// sets up the ad panel. Slot 4 gets the medal alert, and every other slot
						// falls through to the gem modal.
						if (index == 0 || index == 1)
						{
							notEnoughGoldAlert.OnOpen(() => showAdsPanel.Init("WatchToEarnCoins_Pinch"));
						}
						else if (index == 4)
						{
							notEnoughMedalAlert.OnOpen();
						}
						else {
							PlayerInfo.Instance.OpenNotEnoughGemModal();
						}
						SoundController.Instance.PlaySE(SECollection.SE004);
					}
				});

				btnGachaList[i].OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE001));

				// Close buttons share the draw buttons' index order; closing also plays the cancel
				// animation.
				btnCloseConfirmList[i].OnEnableClick.Subscribe(index =>
				{
					CloseConfirm(index);
					gachaCharacter.PlayCancelAnimation();
				});
				btnCloseConfirmList[i].OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE003));

			}

			// This subscription and the ad panel setup run once, so the ad button receives a
			// single handler.
			btnWatchAdsG.OnEnableClick.Subscribe(_ =>
			{
				// Re-initialises the ad panel with the button's placement name, then hides the
				// button if no ad is ready.
				showAdsPanel.Init("WatchToEarnCoins_Button");
				if (!UnityAdsController.Instance.isAdReady())
				{
					btnWatchAdsG.gameObject.SetActive(false);
				}
			});
			btnWatchAdsG.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE001));

			// Default ad panel setup; the gold alert callback and the ad button call Init again
			// with their own placement names.
			showAdsPanel.Init("WatchToEarnCoins");

			// Repeats a draw with the cached entry-point ID. Codes 6 and 7 have no case, so no
			// draw-again happens for them.
			gachaResult.OnGachaAgain.Subscribe(gachaType =>
			{
				//もう一度引く
				switch (gachaType)
				{
				case 1:
					DrawNormalGacha(normalEntryPointID);
					break;
				case 2:
					DrawNormalMultiGacha(normalMultiEntryPointID);
					break;
				case 3:
					DrawHeroGacha(heroEntryPointID);
					break;
				case 4:
					DrawHeroMultiGacha(heroMultiEntryPointID);
					break;
				case 5:
					DrawGuildGacha(guildEntryPointID);
					break;
				case 8:
					DrawVIPGacha(vipEntryPointID);
					break;
				}
			});

			// Reports the end to listeners. Only after a first hero multi draw does it ask the
			// server for pending suggestions tied to that trigger.
			gachaResult.OnEndGacha
			.Subscribe(_ => 
			  {
				OnEndGacha.OnNext(true);
				if (isDrawFirstHeroMulti)
				  {
					isDrawFirstHeroMulti = false;
					Elsavio.Suggestion.WebApiRequester.GetSuggestions(SuggestionTrigger.GachaInitialEvolutionLevel4Character)
					  .Do((GetSuggestionsResponse res) => {
						// Only the first unconfirmed suggestion is shown, using a modal
						// instantiated from the Resources prefab at UI/ReviewModal.
						if (res.UnconfirmedSuggestions.Length > 0)
						  {
							ReviewModal reviewModal = GameObject.Instantiate(Resources.Load<ReviewModal>("UI/ReviewModal"));
							reviewModal.OpenModal(res.UnconfirmedSuggestions[0], SuggestionTrigger.GachaInitialEvolutionLevel4Character);
						  }
					})
					  .Subscribe(__ => { });
				  }
			  });

			//魔石数監視
			PlayerInfo.Instance.OnChangedGem.Subscribe(_ =>
			{
				// Skipped until the entry points have arrived, since the compared costs are filled
				// from them.
				if (!isLoad) return;

				// This watcher only turns flags on. For example, with needGemToHero at 300 and
				// gems rising from 250 to 310, canLotList[2] is set and its cost text turns white.
				if (!canLotList[2])
				{
					if (PlayerInfo.Instance.HaveGem >= needGemToHero)
					{
						canLotList[2] = true;
						txtNeedGemToHero.color = Constant.TEXT_COLOR_NORMAL_WHITE;
					}
				}

				if (!canLotList[3])
				{
					if (PlayerInfo.Instance.HaveGem >= needGemToHeroMulti)
					{
						canLotList[3] = true;
						txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NORMAL_WHITE;
					}
				}

				// Below player level 5 the VIP slot is not re-enabled here; slot 6 is never
				// rechecked by this watcher.
				if (PlayerInfo.Instance.PlayerLevel < 5) return;

				if (!canLotList[7])
				{
					if (PlayerInfo.Instance.HaveGem >= needGemToVIP)
					{
						canLotList[7] = true;
						txtNeedGemToVIP.color = Constant.TEXT_COLOR_NORMAL_WHITE;
					}
				}
			})
			.AddTo(this);

			//金貨数監視
			PlayerInfo.Instance.OnChangedGold
			.Subscribe(value =>
			{
				if(!isLoad) return;

				// Compares against the fixed values 10000 and 90000 rather than the cached costs.
				// For example, a new gold value of 50000 sets slot 0 and leaves slot 1 as it was.
				if (!canLotList[0])
				{
					if(value >= 10000)
					{
						canLotList[0] = true;
						txtNeedGoldToNormal.color = Constant.TEXT_COLOR_NORMAL_WHITE;
					}
				}

				if (!canLotList[1])
				{
					if (value >= 90000)
					{
						canLotList[1] = true;
						txtNeedGoldToNormalMulti.color = Constant.TEXT_COLOR_NORMAL_WHITE;
					}
				}
			})
			.AddTo(this);

			//戻るボタン
			BackButtonController.Instance.OnBack.Subscribe(_ =>
			{
				// Navigates only once loading has finished, and resets the flag so a second back
				// press during the transition starts no further scene load.
				if (isPageLoaded) 
				{
					UILoading.Instance.LoadScene("Main");
					isPageLoaded = false;
				}
				SoundController.Instance.PlaySE(SECollection.SE003);
			})
			.AddTo(this);

			//モーダルを開いた時の閉じるボタン
			BackButtonController.Instance.OnCloseModal.Subscribe(_ => {
				// Closes the open confirm panel using the index saved when it was opened.
				if (isOpenConfirm)
				{
					CloseConfirm(openIndex);
					SoundController.Instance.PlaySE(SECollection.SE003);
				}
			})
			.AddTo(this);
			
			// Started last so that all subscriptions exist before the slots are configured.
			StartCoroutine(OnLoading());
		}

		/// <summary>
		/// Waits frame by frame until both the entry-point list and PlayerInfo are loaded. It then
		/// configures the slots, chooses the first tab and reveals the screen.
		/// </summary>
		IEnumerator OnLoading()
		{
			isPageLoaded = false;
			while(!isLoad || !PlayerInfo.Instance.isLoad)
			{
				yield return new WaitForEndOfFrame();
			}
			// The ad button starts hidden when no ad is ready.
			if (!UnityAdsController.Instance.isAdReady())
			{
				btnWatchAdsG.gameObject.SetActive(false);
			}
			SetGacha();
			// Tab 4 is hidden unless SetGacha found a first hero multi gacha the player has never
			// drawn.
			if (!isOpenBeginnerGacha)
			{
				tabList[4].gameObject.SetActive(false);
			}
			// A GachaType query above 1 opens tab 2, and one above 0 but not above 1 opens tab 1.
			// Otherwise, arriving from RaidBoss opens tab 2, then the first hero multi tab is used
			// if open, else tab 0. For example, query 3 selects tab 2, while query 0 falls through
			// to the history check.
			if(UILoading.Instance.GetQuery("GachaType") > 1)
			{
				SwitchTab(2);
			}
			else if(UILoading.Instance.GetQuery("GachaType") > 0)
			{
				SwitchTab(1);
			}
			else if(UILoading.Instance.GetPreviousHistory() == "RaidBoss")
			{
				SwitchTab(2);
			}
			else if (isOpenBeginnerGacha)
			{
				SwitchTab(4);
			}
			else
			{
				SwitchTab(0);
			}

			characterContainer.SetActive(true);
			UILoading.Instance.HideLoading();
			SoundController.Instance.PlayBGM(1001003u);
			// An empty tween acts as a 0.3 s timer before the character's top animation starts.
			TweenNull.Add(gachaCharacter.gameObject, 0.3f)
				.Then(() => gachaCharacter.PlayTopAnimation());
			// Set last so the back key leaves the scene only after the whole screen is ready.
			isPageLoaded = true;
		}

		/// <summary>
		/// Sorts each entry point into a slot by category, payment and lot count, logging each one.
		/// It then starts the intro comment timer.
		/// </summary>
		void SetGacha()
		{
			for (int i = 0, iLen = entryPointList.Length; i < iLen; i++)
			{
				Debug.Log("ID: " + entryPointList[i].ID + ", category: " + entryPointList[i].Category);
				// In this category, an entry with zero payment goes to the tutorial slot, and one
				// with more than one lot goes to the first hero multi slot.
				if (entryPointList[i].Category == Elsavio.Core.Game.Gacha.Category.Mujiji)
				{
					if (entryPointList[i].Payment.Num == 0)
					{
						SetTutorialGacha(entryPointList[i]);
					}
					else if (entryPointList[i].LotNum > 1 && !isSetList[6])
					{ //はじめてのレアガチャ
						SetFirstHeroMultiGacha(entryPointList[i]);
					}
				}
				else if (entryPointList[i].Category == Elsavio.Core.Game.Gacha.Category.Guild)
				{
					if (!isSetList[4]) SetGuildGacha(entryPointList[i]);
				} 
				else if (entryPointList[i].Category == Elsavio.Core.Game.Gacha.Category.Normal)
				{
					// Normal and hero entries split on LotNum: above 1 goes to the multi slot,
					// otherwise to the single slot.
					if (entryPointList[i].LotNum > 1 && !isSetList[1])
					{
						SetNormalMultiGacha(entryPointList[i]);
					}
					else if (!isSetList[0])
					{
						SetNormalGacha(entryPointList[i]);
					}
				}
				else if (entryPointList[i].Category == Elsavio.Core.Game.Gacha.Category.Hero)
				{
					if (entryPointList[i].LotNum > 1 && !isSetList[3])
					{
						SetHeroMultiGacha(entryPointList[i]);
					}
					else if (!isSetList[2])
					{
						SetHeroGacha(entryPointList[i]);
					}
				}
				else if (entryPointList[i].Category == Elsavio.Core.Game.Gacha.Category.Vip)
				{  //VIPガチャ
					if (!isSetList[7]) SetVIPGacha(entryPointList[i]);
				}
			}

			// After 2.5 s the start comment is replaced by the per-tab comment area.
			TweenNull.Add(startComment, 2.5f)
						.Then(() =>
						{
							startComment.SetActive(false);
							gachaCommentWrappr.SetActive(true);
						});
		}

		/// <summary>
		/// Selects the given tab and shows only its panel and comment. An index outside the range
		/// deselects every tab and hides every panel.
		/// </summary>
		void SwitchTab(int index)
		{
			for (int i = 0, iLen = tabList.Length; i < iLen; i++)
			{
				tabList[i].SetSelect(i == index);
				gachaPanelList[i].SetActive(i == index);
				gachaCommentList[i].gameObject.SetActive(i == index);
			}
		}

		/// <summary>
		/// Fades the confirm panel out over 0.1 s, and only then clears isOpenConfirm, hides the
		/// panel and releases the modal state. The selection container is reactivated at once and
		/// faded in over 0.2 s after a 0.2 s delay.
		/// </summary>
		void CloseConfirm(int index)
		{
			TweenA.Add(confirmPanelList[index], 0.1f, 0).Then(() => {
				isOpenConfirm = false;
				confirmPanelList[index].SetActive(false);
				BackButtonController.Instance.IsModalOpen(false);
			});

			gachaSelectContainer.SetActive(true);
			TweenA.Add(gachaSelectContainer, 0.2f, 1f).Delay(0.2f).From(0);
		}

		/// <summary>
		/// Shared step of every draw method; it only plays the character's draw animation.
		/// </summary>
		void ChangeStateToDrawGacha()
		{
			gachaCharacter.PlayDrawAnimation();
		}

		//通常ガチャのクールタイムカウント
		void StartNormalCoolDownTimer()
		{
			// Ticks once per second and is tied to this object's lifetime through AddTo.
			normalTimer = Observable.Interval(TimeSpan.FromSeconds(1.0d))
			.Subscribe(l =>
			{
				uint timeNow = GlobalContainer.TimeHandler.UnixTime;
				// Seconds left are split into zero-padded minutes and seconds; for example, 125
				// seconds left shows 02:05.
				int min = (int)((normalReopenedAt - timeNow) / 60);
				int sec = (int)((normalReopenedAt - timeNow) % 60);
				string minStr = min >= 10 ? min.ToString() : "0" + min;
				string secStr = sec >= 10 ? sec.ToString() : "0" + sec;

				txtNormalTimeToFree.text = minStr + ":" + secStr;

				// Once the reopen time has passed, the ticker stops itself and, if free draws
				// remain today, switches the normal slot to free.
				if (normalReopenedAt - timeNow < 0)
				{
					normalTimer.Dispose();
					untilNormalFreeWrapper.SetActive(false);

					if(remainNormalFreeNum > 0)
					{
						isFreeNormal = true;
						txtNeedGoldToNormal.text = GlobalContainer.LocalizationManager.GetText("UI.Noun.Free");
						txtNeedGoldToNormalConfirm.text = GlobalContainer.LocalizationManager.GetText("UI.Noun.Free");
						labelNormalFree.SetActive(true);
						labelTabNormalFree.SetActive(true);

						btnGachaList[0].SetEnable(true);
					}
				}
			}).AddTo(this);
		}

		/// <summary>
		/// Caches the cost and ID, fills the slot state, binds the decide button to draw this
		/// entry, and loads the banner. Each call adds another button subscription.
		/// </summary>
		void SetNormalGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			needGoldToNormal = gachaData.Payment.Num;
			normalEntryPointID = gachaData.ID;

			SetNormalGachaState(gachaData);

			//ガチャ引くボタン
			btnDecideNormalGacha.OnEnableClick.Subscribe(_ => DrawNormalGacha(gachaData.ID));
			btnDecideNormalGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			//バナー取得
			GlobalContainer.BannerFactory.BuildGachaUIImage(gachaData.GachaID)
			.Subscribe(imgList =>
			{
				normalGachaBannerUnit.SetBanner(imgList);
			});

			isSetList[0] = true;
		}

		void SetNormalGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			// A free draw is available now: the price shows the localised Free text and the slot
			// is drawable whatever the gold balance.
			if (gachaData.CanFreeLot)
			{
				txtNeedGoldToNormal.text = GlobalContainer.LocalizationManager.GetText("UI.Noun.Free");
				txtNeedGoldToNormalConfirm.text = GlobalContainer.LocalizationManager.GetText("UI.Noun.Free");

				labelNormalFree.SetActive(true);
				labelTabNormalFree.SetActive(true);
				untilNormalFreeWrapper.SetActive(false);

				canLotList[0] = true;
			}
			else
			{
				// Formats the cost with thousands separators followed by a carriage return, so
				// 10000 becomes 10,000.
				txtNeedGoldToNormal.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
				txtNeedGoldToNormalConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

				labelNormalFree.SetActive(false);
				labelTabNormalFree.SetActive(false);

				//ガチャが無料じゃない時

				if(null != gachaData.MaxDailyFreeLotNum && null != gachaData.TodayFreeLotNum  && gachaData.MaxDailyFreeLotNum-gachaData.TodayFreeLotNum > 0)
				{
					//リオープン時間計算
					int min, sec;
					string minStr, secStr;

					// Runs only when daily free draws remain. The reopen time minus now gives the
					// seconds left, which are shown at once so the text is filled before the first
					// tick.
					min = (int)(((uint)gachaData.FreeReopenedAt - GlobalContainer.TimeHandler.UnixTime) / 60);
					sec = (int)(((uint)gachaData.FreeReopenedAt - GlobalContainer.TimeHandler.UnixTime) % 60);

					minStr = min >= 10 ? min.ToString() : "0" + min;
					secStr = sec >= 10 ? sec.ToString() : "0" + sec;
					txtNormalTimeToFree.text = minStr + ":" + secStr;
					normalReopenedAt = (int)gachaData.FreeReopenedAt;

					untilNormalFreeWrapper.SetActive(true);

					// Each call starts a new ticker and stores it in normalTimer.
					StartNormalCoolDownTimer();
				}
				else
				{
					untilNormalFreeWrapper.SetActive(false);
				}

				// When not free, drawability follows the server's CanLot, with the cost text
				// coloured to match.
				canLotList[0] = gachaData.CanLot;

				if (gachaData.CanLot)
				{
					txtNeedGoldToNormal.color = Constant.TEXT_COLOR_NORMAL_WHITE;
				}
				else
				{
					txtNeedGoldToNormal.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}
			}

			// Runs in both branches, so the single normal button is always enabled here;
			// isFreeNormal is later passed to the lot request.
			btnGachaList[0].SetEnable(true);
			isFreeNormal = gachaData.CanFreeLot;

			// Free draws left today. For example, a daily maximum of 3 with 1 used gives 2, shown
			// as 2 of 3; the cooldown ticker reads this value.
			remainNormalFreeNum = (int)(gachaData.MaxDailyFreeLotNum - gachaData.TodayFreeLotNum);
			txtRemainNormalFreeNum.text = (gachaData.MaxDailyFreeLotNum - gachaData.TodayFreeLotNum).ToString();
			txtMaxNormalFreeNum.text = gachaData.MaxDailyFreeLotNum.ToString();
		}

		/// <summary>
		/// Like SetNormalGacha, but it also fills detail and comment index 0. The description key
		/// is the entry's TextKey followed by .Description, and no banner is loaded.
		/// </summary>
		void SetNormalMultiGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			needGoldToNormalMulti = gachaData.Payment.Num;
			normalMultiEntryPointID = gachaData.ID;

			btnDetailList[0].SetEnable(true);
			detailDataList[0] = gachaData;
			gachaCommentList[0].text = GlobalContainer.LocalizationManager.GetText(gachaData.TextKey + ".Description");

			SetNomalMultiGachaState(gachaData);

			//ガチャ引くボタン
			btnDecideNormalMultiGacha.OnEnableClick.Subscribe(_ => DrawNormalMultiGacha(gachaData.ID));
			btnDecideNormalMultiGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			isSetList[1] = true;
		}

		/// <summary>
		/// DrawNormalMultiGacha calls this again with the returned entry to refresh the lot count,
		/// cost, flag and colour.
		/// </summary>
		void SetNomalMultiGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			txtNormalMultiLotNum.text = gachaData.LotNum.ToString();
			txtNeedGoldToNormalMulti.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedGoldToNormalMultiConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			btnGachaList[1].SetEnable(true);

			canLotList[1] = gachaData.CanLot;

			if (gachaData.CanLot)
			{
				txtNeedGoldToNormalMulti.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedGoldToNormalMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}
		}

		/// <summary>
		/// Hero single slot; no detail or comment index is filled for it.
		/// </summary>
		void SetHeroGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			needGemToHero = gachaData.Payment.Num;
			heroEntryPointID = gachaData.ID;

			SetHeroGachaState(gachaData);

			//ガチャを引くボタン
			btnDecideHeroGacha.OnEnableClick.Subscribe(_ => DrawHeroGacha(gachaData.ID));
			btnDecideHeroGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			GlobalContainer.BannerFactory.BuildGachaUIImage(gachaData.GachaID)
			.Subscribe(imgList =>
			{
				heroGachaBannerUnit.SetBanner(imgList);
			});

			isSetList[2] = true;
		}

		/// <summary>
		/// Called again after each hero draw with the returned entry, so the cost and CanLot
		/// reflect the new balance.
		/// </summary>
		void SetHeroGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			txtNeedGemToHero.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedGemToHeroConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			canLotList[2] = gachaData.CanLot;

			if (gachaData.CanLot)
			{
				txtNeedGemToHero.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedGemToHero.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}

			btnGachaList[2].SetEnable(true);
		}

		/// <summary>
		/// Hero multi slot; fills detail and comment index 1.
		/// </summary>
		void SetHeroMultiGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			needGemToHeroMulti = gachaData.Payment.Num;
			heroMultiEntryPointID = gachaData.ID;

			btnDetailList[1].SetEnable(true);
			detailDataList[1] = gachaData;
			gachaCommentList[1].text = GlobalContainer.LocalizationManager.GetText(gachaData.TextKey + ".Description");

			SetHeroMultiGachaState(gachaData);

			//ガチャを引くボタン
			btnDecideHeroMultiGacha.OnEnableClick.Subscribe(_ => DrawHeroMultiGacha(gachaData.ID));
			btnDecideHeroMultiGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			isSetList[3] = true;
		}

		void SetHeroMultiGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			txtHeroMultiLotNum.text = gachaData.LotNum.ToString();
			txtNeedGemToHeroMulti.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedGemToHeroMultiConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			btnGachaList[3].SetEnable(true);

			canLotList[3] = gachaData.CanLot;

			if (gachaData.CanLot)
			{
				txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}

			// The special label shows when the lot count is under 10; for example, 5 lots shows it
			// and 10 hides it.
			labelSpecialGacha.SetActive(gachaData.LotNum < 10);
		}

		/// <summary>
		/// Guild slot; fills detail and comment index 2. No cost is cached because the currency
		/// watchers do not track medals.
		/// </summary>
		void SetGuildGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			guildEntryPointID = gachaData.ID;

			btnDetailList[2].SetEnable(true);
			detailDataList[2] = gachaData;
			gachaCommentList[2].text = GlobalContainer.LocalizationManager.GetText(gachaData.TextKey + ".Description");

			SetGuildGachaState(gachaData);

			//ガチャを引くボタン
			btnDecideGuildGacha.OnEnableClick.Subscribe(_ => DrawGuildGacha(gachaData.ID));
			btnDecideGuildGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			//バナー取得
			GlobalContainer.BannerFactory.BuildGachaUIImage(gachaData.GachaID)
			.Subscribe(imgList =>
			{
				guildGachaBannerUnit.SetBanner(imgList);
			});

			isSetList[4] = true;
		}

		void SetGuildGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			txtGuildLotNum.text = gachaData.LotNum.ToString();
			// The held medal count comes from Payment.PossessingNum, so it updates whenever this
			// runs with the entry returned by a draw.
			txtHaveGuildMedal.text = gachaData.Payment.PossessingNum.ToString();

			txtNeedMedalToGuild.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedMedalToGuildConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			btnGachaList[4].SetEnable(true);

			canLotList[4] = gachaData.CanLot;

			if (gachaData.CanLot)
			{
				txtNeedMedalToGuild.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedMedalToGuild.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}
		}

		/// <summary>
		/// VIP slot; fills detail and comment index 3 and loads the VIP banner.
		/// </summary>
		void SetVIPGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			needGemToVIP = gachaData.Payment.Num;
			vipEntryPointID = gachaData.ID;

			btnDetailList[3].SetEnable(true);  //詳細見るボタンを有効にする
			detailDataList[3] = gachaData;
			gachaCommentList[3].text = GlobalContainer.LocalizationManager.GetText(gachaData.TextKey + ".Description");

			SetVIPGachaState(gachaData);

			//ガチャを引くボタン
			btnDecideVIPGacha.OnEnableClick.Subscribe(_ => DrawVIPGacha(gachaData.ID));
			btnDecideVIPGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			//バナー取得
			GlobalContainer.BannerFactory.BuildGachaUIImage(gachaData.GachaID)
			.Subscribe(imgList =>
			{
				vipGachaBannerUnit.SetBanner(imgList);
			});

			isSetList[7] = true;
		}

		void SetVIPGachaState(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			txtNeedGemToVIP.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedGemToVIPConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			// Runs only when the player's VIP level meets the entry's requirement; canLotList[7]
			// is assigned only inside this branch.
			if (gachaData.NecessaryVipLevel <= PlayerInfo.Instance.GetPlayerStatus().VipLevel)
			{
				vipGachaNotOpenAlert.SetActive(false);
				vipGachaOpenWrapper.SetActive(true);
				if(null != gachaData.RemainingVipGachaNum)
				{
					// Shows the remaining count only when present and not above the total cap,
					// else 0. For example, 2 remaining of a cap of 3 shows 2, and the button below
					// is enabled only if the value is also non-zero.
					txtRemainVipNum.text = (null != gachaData.RemainingVipGachaNum && gachaData.RemainingVipGachaNum <= gachaData.MaxTotalLotNum) ? gachaData.RemainingVipGachaNum.ToString() : "0";
				}
				else
				{
					txtRemainVipNum.text = "0";
				}
				txtMaxVipNum.text = gachaData.MaxTotalLotNum.ToString();

				if (null != gachaData.RemainingVipGachaNum && gachaData.RemainingVipGachaNum != 0 && gachaData.RemainingVipGachaNum <= gachaData.MaxTotalLotNum)
				{
					btnGachaList[7].SetEnable(true);
				}
				else
				{
					btnGachaList[7].SetEnable(false);
				}

				canLotList[7] = gachaData.CanLot;
			}

			// The cost turns white when CanLot is true or when current gems cover the cost.
			if (gachaData.CanLot || PlayerInfo.Instance.HaveGem >= gachaData.Payment.Num)
			{
				txtNeedGemToVIP.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedGemToVIP.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}
		}

		//チュートリアルガチャ
		void SetTutorialGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{
			// The button follows CanLot while the flag is always set true, so a click on an
			// enabled button always opens the confirm panel. The banner uses a fixed ID instead of
			// the entry's GachaID.
			btnGachaList[5].SetEnable(gachaData.CanLot);

			canLotList[5] = true;

			//ガチャを引くボタン
			btnDecideTutorialGacha.OnEnableClick.Subscribe(_ => DrawTutorialGacha(gachaData.ID));
			btnDecideTutorialGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			GlobalContainer.BannerFactory.BuildGachaUIImage(201000101)
			.Subscribe(imgList =>
			{
				tutorialGachaBannerUnit.SetBanner(imgList);
			});
		}

		//はじめてのレアガチャ
		void SetFirstHeroMultiGacha(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gachaData)
		{

			// A player who has drawn this before leaves the slot unset and isOpenBeginnerGacha
			// false, so OnLoading hides tab 4.
			if (gachaData.TotalLotNum > 0)
			{ //これまで1回でもガチャを引いてたら
				return;
			}

			isOpenBeginnerGacha = true;
			needGemToFirstHeroMulti = gachaData.Payment.Num;
			txtNeedGemToFirstHeroMulti.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);
			txtNeedGemToFirstHeroMultiConfirm.text = string.Format("{0:#,0}\r", gachaData.Payment.Num);

			btnGachaList[6].SetEnable(true);

			canLotList[6] = gachaData.CanLot;

			btnDetailList[4].SetEnable(true);  //詳細見るボタンを有効にする
			detailDataList[4] = gachaData;
			gachaCommentList[4].text = GlobalContainer.LocalizationManager.GetText(gachaData.TextKey + ".Description");

			if (gachaData.CanLot)
			{
				txtNeedGemToFirstHeroMulti.color = Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			else
			{
				txtNeedGemToFirstHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			}

			//ガチャを引くボタン
			btnDecideFirstHeroMultiGacha.OnEnableClick.Subscribe(_ => DrawFirstHeroMultiGacha(gachaData.ID));
			btnDecideFirstHeroMultiGacha.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(SECollection.SE005));

			//バナー取得
			GlobalContainer.BannerFactory.BuildGachaUIImage(201000201)
			.Subscribe(imgList =>
			{
				beginnerGachaBannerUnit.SetBanner(imgList);
			});

			isSetList[6] = true;
		}
		
		//通常ガチャを引く
		void DrawNormalGacha(uint id)
		{
			// Every draw method starts the same way: show the processing overlay, drop the
			// open-confirm state, play the draw animation and disable the back key before the
			// request.
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			// isFreeNormal tells the server whether this is the free draw.
			Elsavio.Gacha.WebApiRequester.Lot(id, isFreeNormal)
			.Do(res =>
			{
				// Spent gold is derived from the server's returned balance: 50000 held and 40000
				// returned gives 10000, applied as a negative change so PlayerInfo matches the
				// server.
				uint useGold = PlayerInfo.Instance.HaveGold - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGold(-(int)useGold);

				//通常ガチャが引けなくなったら金貨10連ガチャも同時に引けなくする
				if (res.GachaEntryPoint.Payment.PossessingNum < needGoldToNormalMulti)
				{
					canLotList[1] = false;
					txtNeedGoldToNormalMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				SetNormalGachaState(res.GachaEntryPoint);
				CloseConfirm(0);
				processing.SetActive(false);

				// Results are shown after the state refresh and confirm close. The second argument
				// is true for the two gold draws and false for the others.
				gachaResult.SetGachaResult(res, true, GachaType.Normal);
			})
			.Subscribe(_ => { });
		}

		//通常ガチャを10連で引く
		void DrawNormalMultiGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				uint useGold = PlayerInfo.Instance.HaveGold - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGold(-(int)useGold);

				//金貨の所持数が通常ガチャの必要数よりも少なくなったら通常ガチャも引けなくする
				if (!isFreeNormal && res.GachaEntryPoint.Payment.PossessingNum < needGoldToNormal)
				{
					// Cleared only when the single slot is not free, since a free draw needs no
					// gold.
					canLotList[0] = false;
					txtNeedGoldToNormal.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				SetNomalMultiGachaState(res.GachaEntryPoint);
				CloseConfirm(1);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, true, GachaType.NormalMulti);
			})
			.Subscribe(_ => { });
		}

		//ヒーローガチャを引く
		void DrawHeroGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				// The same balance sync for gems. Every other gem slot whose cost now exceeds the
				// balance is then cleared, while this slot's own flag comes from
				// SetHeroGachaState.
				uint useGem = PlayerInfo.Instance.HaveGem - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGem(-(int)useGem);

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHeroMulti)
				{
					canLotList[3] = false;
					txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToVIP)
				{
					canLotList[7] = false;
					txtNeedGemToVIP.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToFirstHeroMulti)
				{
					canLotList[6] = false;
					txtNeedGemToFirstHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				SetHeroGachaState(res.GachaEntryPoint);
				CloseConfirm(2);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.Hero);
			})
			.Subscribe(_ => { });
		}

		//ヒーローガチャを10連で引く
		void DrawHeroMultiGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				uint useGem = PlayerInfo.Instance.HaveGem - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGem(-(int)useGem);

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHero)
				{
					canLotList[2] = false;
					txtNeedGemToHero.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToVIP)
				{
					canLotList[7] = false;
					txtNeedGemToVIP.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToFirstHeroMulti)
				{
					canLotList[6] = false;
					txtNeedGemToFirstHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				SetHeroMultiGachaState(res.GachaEntryPoint);
				CloseConfirm(3);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.HeroMulti);
			})
			.Subscribe(_ => { });
		}

		//ギルドガチャを引く
		void DrawGuildGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			// No currency change is applied to PlayerInfo here; the medal count shown is refreshed
			// from the returned entry.
			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				SetGuildGachaState(res.GachaEntryPoint);
				CloseConfirm(4);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.Guild);
			})
			.Subscribe(_ => { });
		}

		//VIPガチャを引く
		void DrawVIPGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				uint useGem = PlayerInfo.Instance.HaveGem - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGem(-(int)useGem);

				// As in the other draw handlers, canLotList is cleared here.
				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHero)
				{
					canLotList[2] = false;
					txtNeedGemToHero.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHeroMulti)
				{
					canLotList[3] = false;
					txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToFirstHeroMulti)
				{
					canLotList[6] = false;
					txtNeedGemToFirstHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				// Refreshes the VIP remaining count, button and flag from the returned entry.
				SetVIPGachaState(res.GachaEntryPoint);
				CloseConfirm(7);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.VIP);
			})
			.Subscribe(_ => { });
		}

		//はじめてのレアガチャを引く処理
		void DrawFirstHeroMultiGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			// Raised before the request so the end-of-result handler in Start can ask for
			// suggestions.
			isDrawFirstHeroMulti = true;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			Elsavio.Gacha.WebApiRequester.Lot(id, false)
			.Do(res =>
			{
				uint useGem = PlayerInfo.Instance.HaveGem - res.GachaEntryPoint.Payment.PossessingNum;
				PlayerInfo.Instance.ChangeHaveGem(-(int)useGem);

				// The slot is offered only to players who never drew it, so its tab is hidden and
				// the view returns to tab 0; its own slot state is not refreshed.
				tabList[4].gameObject.SetActive(false);
				SwitchTab(0);

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHero)
				{
					canLotList[2] = false;
					txtNeedGemToHero.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToHeroMulti)
				{
					canLotList[3] = false;
					txtNeedGemToHeroMulti.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				if (res.GachaEntryPoint.Payment.PossessingNum < needGemToVIP)
				{
					canLotList[7] = false;
					txtNeedGemToVIP.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				}

				CloseConfirm(6);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.FirstHeroMulti);
			})
			.Subscribe(_ => { });
		}
		
		//チュートリアルガチャを引く処理
		void DrawTutorialGacha(uint id)
		{
			processing.SetActive(true);
			isOpenConfirm = false;
			ChangeStateToDrawGacha();
			BackButtonController.Instance.IsEnable(false);

			// Uses the separate tutorial lot request, which takes no entry ID and changes no
			// currency locally.
			Elsavio.Gacha.WebApiRequester.LotTutorialGacha()
			.Do(res =>
			{
				CloseConfirm(5);
				processing.SetActive(false);

				gachaResult.SetGachaResult(res, false, GachaType.Tutorial);
			})
			.Subscribe(_ => { });
		}
	}
}
