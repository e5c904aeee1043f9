/*
 * Drives the arena screen. Start wires the button and modal streams, then starts OnLoading, which
 * waits for the character selector before requesting the player's own arena record with its
 * history and the opponent candidates. The loading overlay is hidden only once both the isLoad and
 * isLoadOtherPlayer flags are set. Opponent panels report an index into battlePlayerDataList,
 * which each opponent refresh replaces. The opponent picked in arenaInfo is kept in playerID until
 * the selector's start event passes it to the arena battle transition, and a one-second interval
 * counts down the cooldown toward coolTimeAt.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Elsavio.Core.Game.Battle;
using System;
using Elsavio.Core.WebApi.Request.Arena;
using UniRx;
using Elsavio.Core.Game.Player;
using fenvanor;
using Elsavio.Core.WebApi.Response.Arena;
using Elsavio.Core.Game.Suggestion;
using Elsavio.Suggestion;

namespace Elsavio.UI
{
    public class ArenaController : MonoBehaviour
    {
        [SerializeField]
        ArenaBattleDeck arenaBattleDeck;
        [SerializeField]
        ArenaPanel[] arenaPanelList;
        [SerializeField]
        Text txtRank;
        [SerializeField]
        Text txtRemainNum;
        [SerializeField]
        Text txtMaxNum;
        [SerializeField]
        Text txtArenaPoint;
        [SerializeField]
        BtnCommon btnChangeBattlePlayer;
        [SerializeField] BtnCommon btnToShop;
        [SerializeField] AlertModal shopNotOpenAlert;
        [SerializeField] GameObject processing;
        [SerializeField] GameObject coolTimePanel;
        [SerializeField] Text txtCoolTime;
        [SerializeField] BtnCommon btnRecoverCoolTime;
        [SerializeField] CoolTimeRecoverModal coolTimeRecoverModal;
        [SerializeField] ArenaPlayCountResetModal arenaPlayCountResetModal;
        [SerializeField] ArenaInfo arenaInfo;
        [SerializeField] BtnCommon btnMoreHistroy;
        [SerializeField] ArenaHistoryPiece[] arenaHistoryPieceList;
        [SerializeField] ArenaHistoryPanel arenaHistoryPanel;
        [SerializeField] BtnCommon btnRanking;
        [SerializeField] ArenaRankingPanel arenaRankingPanel;

        /// <summary>
        /// Set only after both the arena record and the history have arrived and been applied;
        /// OnLoading waits on it.
        /// </summary>
        bool isLoad;
        bool isLoadOtherPlayer;
        /// <summary>
        /// Opponent id chosen in arenaInfo, read later when the character selector fires
        /// OnStartBattle.
        /// </summary>
        uint playerID;
        /// <summary>
        /// Handle of the one-second cooldown interval, disposed from inside its own callback once
        /// the reopen time has passed.
        /// </summary>
        IDisposable timer;
        double currentTime;
        /// <summary>
        /// Unix time at which battles reopen, copied from ReopenedAt.
        /// </summary>
        uint coolTimeAt;
        uint coolTimeRecoverNum;
        uint resetNum;
        /// <summary>
        /// True once BattleNum reaches 5; opponent panel clicks then open the play count reset
        /// modal instead of the opponent's info.
        /// </summary>
        bool isLimitPlayCount;
        bool isGetRanking = false;
        /// <summary>
        /// Set only when OffenseWinNum is exactly 10; after loading it triggers the ArenaWin10
        /// suggestion request.
        /// </summary>
        bool is10Win = false;
        /// <summary>
        /// Parallel to arenaPanelList: panel i shows candidate i, so the index a panel emits picks
        /// its opponent here.
        /// </summary>
        PlayerArena[] battlePlayerDataList;
        /// <summary>
        /// Static, so the value outlives this instance; back navigation loads Main only while it is
        /// true and clears it, so a second back press before the next page finishes loading does
        /// nothing.
        /// </summary>
        static bool isPageLoaded = false;

        void Start()
        {
            // Read once here and captured by the battle selection handler as the team preselected
            // in the character selector.
            var defaultCharacterIdList = BattleCharacterSelect.Instance.GetDefaultCharacter("DefaultArenaBattleCharacter");
            foreach (var panel in arenaPanelList)
            {
                panel.OnEnableClick.Subscribe((index) =>
                {
                    if(isLimitPlayCount)
                    {
                        arenaPlayCountResetModal.Open((ushort)resetNum);
                    }
                    else
                    {
                        arenaInfo.OpenArenaInfo(battlePlayerDataList[index]);
                    }
                });
                panel.OnPlaySE.Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001001u);
                });
            }
            btnMoreHistroy.OnEnableClick.Subscribe(_ =>
            {
                arenaHistoryPanel.OpenHistory();
            });
            btnMoreHistroy.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });

            //*************************アリーナ情報の表示**************************
            //****アリーナ編成****
            arenaBattleDeck.OnOpenEdit.Subscribe(_ =>
            {
                HideArenaPanelList();
            });
            //****戦う****
            arenaInfo.OnSelectBattle.Subscribe(id =>
            {
                playerID = (uint)id;
                HideArenaPanelList();
                BattleCharacterSelect.Instance.OpenPanel(false, characterIDList: defaultCharacterIdList, order_index: 5);
            });
            //*************************対戦相手変更**************************
            btnChangeBattlePlayer.OnEnableClick.Subscribe(_ =>
            {
                // The processing overlay stays up until the response handler in
                // LoadBattlePlayerInfo turns it off.
                processing.SetActive(true);
                LoadBattlePlayerInfo();
            });
            btnChangeBattlePlayer.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });
            //*************************クールタイム回復**************************
            btnRecoverCoolTime.OnEnableClick.Subscribe(_ =>
            {
                coolTimeRecoverModal.Open((ushort)coolTimeRecoverNum, txtCoolTime.text);
            });
            btnRecoverCoolTime.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });
            //*************************ショップへ**************************
            btnToShop.OnEnableClick.Subscribe(_ =>
            {
                // The shop opens only once tutorial progress reaches ArenaTutorial1; before that
                // an alert is shown, and the click sound below follows the same test.
                if (PlayerInfo.Instance.GetTutorialStep() >= TutorialStep.ArenaTutorial1)
                {
                    UILoading.Instance.LoadScene("Shop");
                }
                else
                {
                    shopNotOpenAlert.OnOpen();
                }
            });
            btnToShop.OnPlaySE.Subscribe(_ =>
            {
                if (PlayerInfo.Instance.GetTutorialStep() >= TutorialStep.ArenaTutorial1)
                {
                    SoundController.Instance.PlaySE(2001005u);
                }
                else
                {
                    SoundController.Instance.PlaySE(2001001u);
                }
            });
            //*************************ランキングへ**************************
            btnRanking.OnEnableClick.Subscribe(_ =>
            {
                // Ranking is requested only until one response arrives; after that the panel
                // reopens with the data already set.
                if (!isGetRanking)
                {
                    processing.SetActive(true);
                    GlobalContainer.RepositoryManager.PlayerArenaRepository.GetRanking()
                        .Do(rankingData =>
                        {
                            isGetRanking = true;
                            processing.SetActive(false);
                            arenaRankingPanel.SetRanking(rankingData);
                            arenaRankingPanel.OpenRanking();
                            Debug.LogError("******************************************************");
                            AchievementsManager.ReportArenaAchievement((int)rankingData.PlayerArena.BestRank.Value);
                        }).Subscribe(_ => { });
                }
                else
                {
                    arenaRankingPanel.OpenRanking();
                }
            });
            btnRanking.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001u);
            });
            //***クールタイムのコールバック***
            coolTimeRecoverModal.OnRecoverCoolTime.Subscribe(_ =>
            {
                coolTimePanel.SetActive(false);
            });
            //***プレイ回数リセットのコールバック***
            arenaPlayCountResetModal.OnResetPlayCount.Subscribe(_ =>
            {
                // After a reset the remaining count is set equal to the maximum text and opponent
                // panels open info again.
                txtRemainNum.text = txtMaxNum.text;
                isLimitPlayCount = false;
            });
            BattleCharacterSelect.Instance.OnStartBattle.Subscribe(data =>
            {
                BattleCharacterSelect.Instance.SaveDefaultCharacter("DefaultArenaBattleCharacter", data.playerCharacterIDs);
                // The chosen team is saved as the next default, then the stored playerID and team
                // go to the arena battle transition.
                Elsavio.BattleScene.Bridge.Transition.TransitToArenaBattle(playerID, data.playerCharacterIDs, data.mercenaryID);
            }).AddTo(this);
            BattleCharacterSelect.Instance.OnClosePanel.Subscribe(data =>
            {
                // Panels are shown again one Update frame after the selector closes, not in the
                // same frame.
                Observable.TimerFrame(1, FrameCountType.Update).Subscribe(_ =>
                {
                    foreach (var panel in arenaPanelList)
                    {
                        panel.ShowPanel();
                    }
                });
            }).AddTo(this);

            // The character list is reloaded unless the previous scene was BattleScene.
            if (UILoading.Instance.GetPreviousHistory() != "BattleScene")
            {
                BattleCharacterSelect.Instance.ReloadCharacterList();
            }
            //***戻るボタンのコールバック***
            BackButtonController.Instance.OnBack.Subscribe(_ =>
            {
                if (isPageLoaded)
                {
                    UILoading.Instance.LoadScene("Main");
                    isPageLoaded = false;
                }
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);

            // Loading starts only after every subscription above is in place.
            StartCoroutine(OnLoading());
        }

        System.Collections.IEnumerator OnLoading()
        {
            isPageLoaded = false;
            // Both requests below start only after the character selector reports loaded.
            while (!BattleCharacterSelect.Instance.isLoad)
            {
                yield return new WaitForEndOfFrame();
            }
            //********アリーナ情報の取得********
            LoadMyInfo();
            //********対戦相手情報の取得********
            LoadBattlePlayerInfo();
            // The two requests run at the same time; this loop waits for whichever finishes last.
            while (!isLoad || !isLoadOtherPlayer)
            {
                yield return new WaitForEndOfFrame();
            }

            UILoading.Instance.HideLoading();
            SoundController.Instance.PlayBGM(1004009u);
            while (!PlayerInfo.Instance.isLoad)
            {
                yield return new WaitForEndOfFrame();
            }
            // The "#,0" format adds group separators under the current culture (for example 12345
            // as "12,345" in en-US), followed by a carriage return.
            txtArenaPoint.text = string.Format("{0:#,0}\r", PlayerInfo.Instance.GetPlayerStatus().ArenaPoint);

            // A first visit runs the tutorial; the ten-win suggestion is checked only when the
            // tutorial flag is already confirmed.
            if (!PlayerInfo.Instance.IsConfirmedTutorialFlag(TutorialFlag.ArenaFirstAccess))
            {
                var tutorialCanvas = Instantiate(Resources.Load<TutorialController>("Tutorial/TutorialCanvas"));
                tutorialCanvas.StartFlagTutorial(TutorialFlag.ArenaFirstAccess);
            }
            else if(is10Win)
            {
                Elsavio.Suggestion.WebApiRequester.GetSuggestions(SuggestionTrigger.ArenaWin10).Do(res =>
                {
                    // Only the first unconfirmed suggestion is shown.
                    if (res.UnconfirmedSuggestions.Length > 0)
                    {
                        var ReviewModal = Instantiate(Resources.Load<Elsavio.UI.ReviewModal>("UI/ReviewModal"));
                        ReviewModal.OpenModal(res.UnconfirmedSuggestions[0], SuggestionTrigger.ArenaWin10);
                    }
                }).Subscribe(_ => { });
            }

            // From here on the back button leaves for Main.
            isPageLoaded = true;
        }

        void HideArenaPanelList()
        {
            // The panels hide 0.4 seconds after the call rather than at once.
            Observable.Timer(TimeSpan.FromSeconds(0.4f)).Subscribe(_ =>
            {
                foreach (var panel in arenaPanelList)
                {
                    panel.HidePanel();
                }
            });
        }

        void LoadMyInfo()
        {
            var gcrm = GlobalContainer.RepositoryManager;
            gcrm.PlayerArenaRepository.Get()
                .Do(arenaData =>
                {
                    // History is requested inside the arena callback, so the calls run one after
                    // the other and the UI is filled only when both responses are at hand, with
                    // isLoad set last.
                    gcrm.PlayerArenaRepository.GetHistory()
                        .Do(historyData =>
                        {
                            SetMyInfo(arenaData.PlayerArena);
                            SetHistory(historyData.PlayerArenaHistoryResponse);
                            //************編成の更新************
                            arenaBattleDeck.SetBattleDeck(arenaData.PlayerArena);
                            isLoad = true;
                        }).Subscribe(_ => { });
                }).Subscribe(_ => { });
        }

        void LoadBattlePlayerInfo()
        {
            GlobalContainer.RepositoryManager.PlayerArenaRepository.GetRandomPlayers()
                .Do(dataList =>
                {
                    battlePlayerDataList = dataList.OpponentCandidates;
                    // Panels past the candidate count are hidden, and candidates past the panel
                    // count are kept but never shown; for example, 3 panels and 2 candidates fill
                    // and show panels 0 and 1 and hide panel 2.
                    for (int i = 0, len = arenaPanelList.Length; i < len; i++)
                    {
                        if (i < dataList.OpponentCandidates.Length)
                        {
                            arenaPanelList[i].SetInfo(dataList.OpponentCandidates[i]);
                            arenaPanelList[i].ShowPanel();
                            continue;
                        }
                        else
                        {
                            arenaPanelList[i].HidePanel();
                        }
                    }
                    // This clears the overlay raised by the change-opponent button; the flag only
                    // matters for the first load.
                    processing.SetActive(false);
                    isLoadOtherPlayer = true;
                }).Subscribe(_ => { });
        }

        //********************アリーナデータセット**********************

        void SetMyInfo(PlayerArena data)
        {
            txtRank.text = data.Rank.ToString();
            // The maximum is fixed at 5 here, and the remaining count is 5 minus BattleNum, e.g.
            // BattleNum 3 shows "2".
            txtMaxNum.text = (5).ToString();
            txtRemainNum.text = (5 - data.BattleNum).ToString();

            coolTimeRecoverNum = data.CoolTimeResetNum;
            resetNum = data.BattleNumResetNum;
            currentTime = GlobalContainer.TimeHandler.UnixTime;
            if(data.BattleNum >= 5)
            {
                isLimitPlayCount = true;
            }
            // ReopenedAt is nullable, so when it is null the lifted subtraction gives null, the
            // comparison is false and no cooldown is shown. When it is 125 seconds ahead, the
            // panel shows "02:05" and the timer starts.
            if (data.ReopenedAt - currentTime > 0)
            {
                coolTimeAt = data.ReopenedAt.Value;
                DrawCoolTime();
                StartCoolDownTimer();
                coolTimePanel.SetActive(true);
            }
            if(data.OffenseWinNum == 10)
            {
                is10Win = true;
            }
            Debug.LogError("******************************************************");
            AchievementsManager.ReportArenaAchievement((int)data.Rank.Value);
        }

        void SetHistory(PlayerArenaHistory[] dataList)
        {
            // With null data, neither the summary pieces nor the history panel are touched.
            if (dataList == null)
            {
                return;
            }
            // The two summary pieces show the first two records, each getting the next element as
            // its earlier record for the rank change; a piece with no next element gets none and
            // shows a change of 0.
            if (dataList.Length > 0)
            {
                if (dataList.Length > 1)
                {
                    arenaHistoryPieceList[0].SetHistory(dataList[0], dataList[1]);
                }
                else
                {
                    arenaHistoryPieceList[0].SetHistory(dataList[0]);
                }
                arenaHistoryPieceList[0].gameObject.SetActive(true);
            }
            if (dataList.Length > 1)
            {
                if (dataList.Length > 2)
                {
                    arenaHistoryPieceList[1].SetHistory(dataList[1], dataList[2]);
                }
                else
                {
                    arenaHistoryPieceList[1].SetHistory(dataList[1]);
                }
                arenaHistoryPieceList[1].gameObject.SetActive(true);
            }
            // The full list also goes to the history panel, which builds its own pieces.
            arenaHistoryPanel.SetHistoryPanel(dataList);
        }

        //********************クールタイム処理**************

        void StartCoolDownTimer()
        {
            // Each tick reads the clock again instead of counting ticks. The first emission comes
            // after one second, so timer is already assigned when the callback disposes it.
            timer = Observable.Interval(TimeSpan.FromSeconds(1))
                .Subscribe(l =>
                {
                    currentTime = GlobalContainer.TimeHandler.UnixTime;
                    // uint minus double yields a double, so the difference can go negative here
                    // instead of wrapping.
                    if (coolTimeAt - currentTime < 0)
                    {
                        timer.Dispose();
                        coolTimePanel.SetActive(false);
                    }
                    else
                    {
                        DrawCoolTime();
                    }
                }).AddTo(this);
        }

        void DrawCoolTime()
        {
            // Fractions are truncated by the casts, and values under 10 get a leading zero; e.g.
            // 125.7 seconds left gives minute 2 and second 5, shown as "02:05".
            int minute = (int)((coolTimeAt - currentTime) / 60);
            int second = (int)((coolTimeAt - currentTime) % 60);
            string strM = (minute >= 10) ? minute.ToString() : "0" + minute;
            string strS = (second >= 10) ? second.ToString() : "0" + second;
            txtCoolTime.text = strM + ":" + strS;
        }
    }

}
