/*
 * Runs the main menu page. Start sets up the child controllers and subscribes to events that
 * update badges, notices and button unlocks, then starts the OnLoading coroutine. OnLoading waits
 * for player data, may start an asset download with a progress bar, waits for battle character
 * data and sometimes the login bonus, then hides the loading screen and enables content buttons.
 * The static isPageLoading flag blocks the back-button quit dialog until loading ends.
 * isPlayingOpening and isPlayDailyQuestAttention make the daily quest attention animation wait
 * until the opening map effect has finished.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UniRx;

using Elsavio.Core.Game.GameContent;
using Elsavio.Core.WebApi.Response;
using Elsavio.Guild;
using Elsavio.Core.Game.Player;

namespace Elsavio.UI
{

    public class MyPageController : MonoBehaviour
    {
        /// <summary>
        /// Estimated download sizes in MB used to label the progress bar: the larger one once the
        /// tutorial step is at or past Battle3, the smaller one before that.
        /// </summary>
        private const float kAllAssetSize = 100.0f;
        private const float kTutorialAssetSize = 17.0f;

        /// <summary>
        /// Header display, refreshed whenever the player status changes and given guild info in
        /// SetGuild.
        /// </summary>
        [SerializeField]
        private PlayerStatusController playerStatusController;

        /// <summary>
        /// Content buttons; SetStageButton and CheckUnLock either play an unlock animation on them
        /// or just enable them.
        /// </summary>
        [SerializeField]
        private BtnLoadLevel btnShop;
        [SerializeField]
        private BtnLoadLevel btnMedalShop;
        [SerializeField]
        private BtnLoadLevel btnGacha;
        [SerializeField]
        private BtnLoadLevel btnGuild;
        [SerializeField]
        private BtnLoadLevel btnStory;
        [SerializeField]
        private BtnLoadLevel btnArena;
        [SerializeField]
        private BtnLoadLevel btnTrial;
        [SerializeField]
        private BtnLoadLevel btnTraining;
        [SerializeField]
        private BtnLoadLevel btnExpedition;
        [SerializeField]
        private BtnLoadLevel btnRaidBoss;
        [SerializeField]
        private BtnLoadLevel btnGvG;
        [SerializeField]
        private BtnLoadLevel btnSideStory;
        /// <summary>
        /// Disabled until the daily quest data arrives; the OnLoadDailyQuest handler enables it.
        /// </summary>
        [SerializeField]
        private BtnCommon btnDailyQuest;
        [SerializeField]
        private Image imgDailyQuestCharacter;

        [SerializeField]
        private Animator animCharacterList;
        [SerializeField]
        private Animator animDailyQuest;

        /// <summary>
        /// Attention icon animated by PlayDailyQuestAttentionAnimation, separate from the per-type
        /// objects below.
        /// </summary>
        [SerializeField]
        private GameObject iconDailyQuestAttention;
        /// <summary>
        /// Indexed by the daily quest "attentionType" value; only entries 0 to 2 are ever shown.
        /// </summary>
        [SerializeField]
        private GameObject[] dailyQuestAttentionList;
        [SerializeField]
        private GameObject iconAchievedDailyQuest;
        [SerializeField]
        private GameObject iconGachaNotice;
        [SerializeField]
        private GameObject iconShopNotice;
        [SerializeField]
        private GameObject iconEquipNotice;
        [SerializeField]
        private GameObject iconSkillNotice;
        [SerializeField]
        private GameObject iconBigBossNotice;
        [SerializeField]
        private GameObject iconNormalBossNotice;
        /// <summary>
        /// Restarted by turning it off and on in PlayOpeningEffect.
        /// </summary>
        [SerializeField]
        private GameObject openingEffect;
        /// <summary>
        /// Scaled from 0.8 back to 1.0 during the opening effect.
        /// </summary>
        [SerializeField]
        private GameObject map;
        [SerializeField]
        private GameObject seaWave;
        [SerializeField]
        private Text txtAchievedDailyQuestNum;

        [SerializeField]
        private OpenConditionPanel openConditionPanel;

        [SerializeField]
        private GuildChatController guildChatController;
        [SerializeField]
        private InformationController informationController;
        [SerializeField]
        private LoginBonusController loginBonusController;
        [SerializeField]
        private PresentBoxController presentBoxController;
        [SerializeField]
        private QuestController questController;
        [SerializeField]
        private ShareController shareController;
        [SerializeField]
        private ShowAdsPanel showAdsPanel;
        [SerializeField]
        private DailyQuestController dailyQuestController;
        [SerializeField]
        private MenuController menuController

            ;
        [SerializeField]
        private QuitApplicationPanel quitApplicationPanel;

        /// <summary>
        /// Shown only when Debug.isDebugBuild is true.
        /// </summary>
        [SerializeField]
        private GameObject debugButtonContainer;

        #region -- LoadProgress
        /// <summary>
        /// Static, so one value is shared by every instance of this page. While true, back-button
        /// presses are ignored. OnLoading clears it only at its very end, and the back handler sets
        /// it again so a second press does not reopen the quit panel.
        /// </summary>
        private static bool isPageLoading = true;

        [SerializeField]
        private GameObject LoadImage;
        [SerializeField]
        private GameObject _loadingBarContainer;
        [SerializeField]
        private RectTransform _loadingBar;
        [SerializeField]
        private Text _loadingType;
        [SerializeField]
        private Text _loadedCurrent;
        [SerializeField]
        private Text _loadedMax;
        #endregion

        // オープニング再生中フラグ
        private bool isPlayingOpening;
        // デイリークエストの赤ビックリ再生中フラグ
        private bool isPlayDailyQuestAttention;

        /// <summary>
        /// Asset counts come from the load progress stream and the MB size is chosen in OnLoading;
        /// _onDownloadProgress combines all three into the MB figure shown on the bar.
        /// </summary>
        private float _downloadedAssetCount;
        private float _maxAssetsCount;
        private float _assetDownloadSize;

        void Start()
        {
            Application.targetFrameRate = 60;

            // BGM再生
            if(SoundController.Instance != null)
            {
                SoundController.Instance.PlayBGM(1001001);
            }

            // 各Controllerの初期化
            loginBonusController.Init();
            informationController.Init();
            presentBoxController.Init();
            shareController.Init();
            // The string names the ads panel's reward placement.
            showAdsPanel.Init("WatchToEarnStamina");

            #region -- イベントの購読
            // The login bonus controller decides when the opening effect plays.
            loginBonusController.OnPlayOpeningEffect.Subscribe(_ =>
            {
                PlayOpeningEffect();
            });

            // デイリークエストを押したら
            btnDailyQuest.OnEnableClick.Subscribe(_ =>
            {
                dailyQuestController.OpenDailyQuest();
            });
            btnDailyQuest.OnPlaySE.Subscribe(_ => 
            {
                SoundController.Instance.PlaySE(2001001);
            });

            // The dictionary carries "clear" (achieved quest count, which also toggles the badge)
            // and "attentionType". Example: attentionType 1 hides all entries, shows entry 1, sets
            // the flag and starts the attention loop unless the opening effect is running.
            dailyQuestController.OnLoadDailyQuest.Subscribe(dic =>
                {
                    btnDailyQuest.SetEnable(true);
                    imgDailyQuestCharacter.color = Color.white;

                    txtAchievedDailyQuestNum.text = dic["clear"].ToString();
                    iconAchievedDailyQuest.SetActive(dic["clear"] > 0);

                    // Reset first so that at most one attention object stays visible.
                    foreach(var obj in dailyQuestAttentionList)
                    {
                        obj.SetActive(false);
                    }
                    if(dic["attentionType"] == 0)
                    {
                        dailyQuestAttentionList[0].SetActive(true);
                    }
                    else if(dic["attentionType"] == 1)
                    {
                        dailyQuestAttentionList[1].SetActive(true);
                    }
                    else if(dic["attentionType"] == 2)
                    {
                        dailyQuestAttentionList[2].SetActive(true);
                    }

                    // Any value other than 3 starts the attention; if the opening is playing, only
                    // the flag is set and PlayOpeningEffect's completion starts the animation.
                    if(dic["attentionType"] != 3)
                    {
                        isPlayDailyQuestAttention = true;
                        if(!isPlayingOpening)
                        {
                            PlayDailyQuestAttentionAnimation();
                        }
                    }
                    else
                    {
                        isPlayDailyQuestAttention = false;
                        iconDailyQuestAttention.SetActive(false);
                    }
                })
                .AddTo(this);

            // Both equip and skill pending gives an alternating blink between the two icons; just
            // one gives a looping wiggle on that icon; neither changes nothing.
            menuController.OnCheckCharacterNotification.Subscribe(dic => 
                {
                    // 装備と技能
                    if(dic["equip"] && dic["skill"])
                    {
                        // 点滅させる
                        StartCharacterNoticeBlink();
                        animCharacterList.enabled = true;
                    }
                    // 装備だけ
                    else if(dic["equip"])
                    {
                        // 常に点滅
                        iconEquipNotice.SetActive(true);
                        PlayCharacterNoticeAnimation(iconEquipNotice, true);
                        animCharacterList.enabled = true;
                    }
                    // 技能だけ
                    else if(dic["skill"])
                    {
                        iconSkillNotice.SetActive(true);
                        PlayCharacterNoticeAnimation(iconSkillNotice, true);
                        animCharacterList.enabled = true;
                    }
                })
                .AddTo(this);

            menuController.OnCheckNotification.Subscribe(notice => 
                {
                    SetNotice(notice);
                })
                .AddTo(this);

            // Each content unlocked by the level-up is checked against the new level and current
            // tutorial step, so its button animates without reloading the page.
            PlayerInfo.Instance.OnUpPlayerLevel.Subscribe(contents =>
                {
                    foreach(GameContent content in contents)
                    {
                        CheckUnLock((GameContentID)content.ID, (ushort)PlayerInfo.Instance.PlayerLevel, PlayerInfo.Instance.GetTutorialStep());
                    }
                })
                .AddTo(this);

            // The same status goes to both the header and the ads controller so both stay in sync.
            PlayerInfo.Instance.OnChangePlayerStatus.Subscribe(_ =>
            {
                playerStatusController.SetPlayerStatus(PlayerInfo.Instance.GetPlayerStatus());
                UnityAdsController.Instance.SetPlayerStatus(PlayerInfo.Instance.GetPlayerStatus());
            })
            .AddTo(this);

            // Ignored while loading; otherwise the quit confirmation opens.
            BackButtonController.Instance.OnBack.Subscribe(_ =>
                {
                    if(!isPageLoading)
                    {
                        isPageLoading = true;
                        quitApplicationPanel.OpenQuitApplication();
                        SoundController.Instance.PlaySE(2001001);
                    }
                })
                .AddTo(this);
            #endregion

            #region -- ロードパネルの初期化
            // The bar starts at x = 0 with empty labels until download progress arrives.
            resetProgress();
            #endregion

            StartCoroutine(OnLoading());

            if(Debug.isDebugBuild)
            {
                debugButtonContainer.SetActive(true);
            }

            GlobalContainer.LocalizationManager.LoadAll();
        }

        #region LoadAsset Event
        /// <summary>
        /// Moves the bar back to its start position and clears both number labels.
        /// </summary>
        private void resetProgress()
        {
            _loadingBar.anchoredPosition = new Vector2(0, 0);
            _loadedMax.text     = string.Empty;
            _loadedCurrent.text = string.Empty;
        }

        /// <summary>
        /// Runs when the download completes; hides the bar and the loading image.
        /// </summary>
        private void _loadEnd()
        {
            _loadingBarContainer.SetActive(false);
            LoadImage.SetActive(false);
        }

        /// <summary>
        /// progress is added to the completed asset count, so it acts as the fraction of the asset
        /// in flight. Example: size 100 MB, 50 assets gives 2 MB each; 10 done plus 0.5 gives 21
        /// MB; with a bar width of 400 the bar moves to x = 400 * 21 / 100 = 84. The zero check
        /// avoids dividing by zero before any load status arrives.
        /// </summary>
        private void _onDownloadProgress(float progress)
        {
            if(_maxAssetsCount != 0)
            {
                float assetSize = 0;

                assetSize = _assetDownloadSize / _maxAssetsCount;

                float progressMb = (_downloadedAssetCount + progress) * assetSize;

                float deltaX = (_loadingBar.sizeDelta.x * progressMb) / _assetDownloadSize;
                _loadingBar.anchoredPosition = new Vector2(deltaX, 0);
                _loadedCurrent.text = progressMb.ToString("0.00");
                _loadedMax.text = _assetDownloadSize.ToString() + " MB";
            }
        }

        /// <summary>
        /// Only stores the counts; the bar is redrawn on the next download progress event.
        /// </summary>
        private void _onProgressLoadStatus(ProgressStatus progressStatus)
        {
            _downloadedAssetCount = progressStatus.Current;
            _maxAssetsCount = progressStatus.Max;
        }

        private void _showLoading()
        {
            _loadingBarContainer.SetActive(true);
            _loadingBar.gameObject.SetActive(true);
            LoadImage.SetActive(true);
        }

        #endregion

        /// <summary>
        /// Ordered loading sequence: player info, texts, optional asset download, battle character
        /// data, loading screen dismissal, then button and guild setup. Each wait polls once per
        /// frame end.
        /// </summary>
        private IEnumerator OnLoading()
        {
            isPageLoading = true;

            // プレイヤー情報の読み込みを待つ
            while(!PlayerInfo.Instance.isLoad)
            {
                yield return new WaitForEndOfFrame();
            }

            var sm = fenvanor.ServiceManager.Instance;
            var am = GlobalContainer.AssetBundleManager.AssetManager;

            // Texts are loaded only when the service manager reports them missing, so returning to
            // this page does not reload them.
            if(!sm.HasLoadedTextFiles)
            {
                sm.LoadTexts();
            }

            // The size only affects the labels and bar position; it is chosen from the tutorial
            // progress because the actual total is not known here.
            if(am.isAssetDownloadNeeded())
            {
                if(PlayerInfo.Instance.GetTutorialStep() >= TutorialStep.Battle3)
                {
                    _assetDownloadSize = kAllAssetSize;
                }
                else
                {
                    _assetDownloadSize = kTutorialAssetSize;
                }
                am.tryDownloadAssets();
                _showLoading();
                // These subscriptions are added to this object, so they end when the page is
                // destroyed.
                am.assetBundleLoadProgress.Subscribe(_onProgressLoadStatus).AddTo(this);
                am.assetBundleDownloadProgress.Subscribe(_onDownloadProgress).AddTo(this);
                am.DidCompleteDownload.Subscribe(_ => 
                    {
                        _loadEnd();
                    })
                    .AddTo(this);
            }


            isPageLoading = true;
            //戦闘キャラ情報受け取るまで待つ
            while(!BattleCharacterSelect.Instance.isLoad)
            {
                yield return new WaitForEndOfFrame();
            }

            UILoading.Instance.ClearQuery();

            // An empty previous history or the tutorial start step waits for the login bonus
            // before hiding the loading screen immediately; any other arrival hides it with
            // HideLoading.
            if(UILoading.Instance.GetPreviousHistory() == string.Empty
                || PlayerInfo.Instance.GetTutorialStep() == TutorialStep.Start)
            {
                // ログインボーナス読み込みが完了していなければ処理を待機
                while(!loginBonusController.isLoad)
                {
                    yield return new WaitForEndOfFrame();
                }

                UILoading.Instance.HideLoadingImmediately();
            }
            else
            {
                UILoading.Instance.HideLoading();
            }

            questController.Init();

            // Button state depends on the current level and tutorial step, so it runs only after
            // player info has loaded.
            SetStageButton(PlayerInfo.Instance.GetPlayerStatus().Level);
            SetGuild();

            // From here on the back button can open the quit panel.
            isPageLoading = false;
        }

        /// <summary>
        /// Tilts the target to 7 degrees and back twice, 0.12 s per step (0.48 s). When looping it
        /// rests 1.52 s, so each cycle lasts exactly 2.0 s.
        /// </summary>
        private void PlayCharacterNoticeAnimation(GameObject target, bool isLoop)
        {
            TweenRZ.Add(target, 0.12f, 7f).Then(() =>
            {
                TweenRZ.Add(target, 0.12f, 0f).Then(() =>
                {
                    TweenRZ.Add(target, 0.12f, 7f).Then(() =>
                    {
                        TweenRZ.Add(target, 0.12f, 0f).Then(() =>
                        {
                            if(isLoop)
                            {
                                TweenNull.Add(target, 1.52f).Then(()=> {PlayCharacterNoticeAnimation(target, true);});
                            }
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Shows the equip icon with one wiggle for 2 s, then the skill icon for 2 s, then repeats
        /// indefinitely; each 2 s slot fits one 0.48 s wiggle.
        /// </summary>
        private void StartCharacterNoticeBlink()
        {
            iconEquipNotice.SetActive(true);
            iconSkillNotice.SetActive(false);
            PlayCharacterNoticeAnimation(iconEquipNotice, false);
            TweenNull.Add(iconEquipNotice, 2.0f).Then(()=>
            {
                iconEquipNotice.SetActive(false);
                iconSkillNotice.SetActive(true);
                PlayCharacterNoticeAnimation(iconSkillNotice, false);
                TweenNull.Add(iconSkillNotice, 2.0f).Then(()=>
                    {
                        StartCharacterNoticeBlink();
                    });
            });
        }

        // ボタン上のアイコンをセットする
        private void SetStageButton(ushort playerLevel)
        {
            // For each content, a click while disabled opens the condition panel under that
            // content's localization key. Once the content is open, the first visit plays the
            // unlock animation and records a PlayerPrefs key; later visits just enable the button.
            var step = PlayerInfo.Instance.GetTutorialStep();

            btnStory.SetEnable(true, false);

            btnArena.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("Arena");
                });

            btnTraining.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("Training");
                });

            btnExpedition.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("Expedition");
                });

            btnTrial.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("Trial");
                });

            btnGuild.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("Guild");
                });

            btnRaidBoss.OnDisableClick.Subscribe(_ => 
                {
                    openConditionPanel.OpenPanel("RaidBoss");
                });

            // Shop and medal shop open at the same tutorial step as the gacha.
            if(step >= TutorialStep.Task1Result)
            {
                btnShop.SetEnable(true, true);
                btnMedalShop.SetEnable(true, true);
            }

            if(step >= TutorialStep.Task1Result)
            {
                // PlayerPrefs.GetInt returns 0 for a missing key, so a first visit reads below 1.
                if(PlayerPrefs.GetInt("IsShowOpenGacha") < 1)
                {
                    btnGacha.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenGacha", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnGacha.SetEnable(true, false);
                }
            }

            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.Arena, playerLevel, step))
            {
                if(PlayerPrefs.GetInt("IsShowOpenArena") < 1)
                {
                    btnArena.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenArena", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnArena.SetEnable(true, false);
                }
            }
            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.Training, playerLevel, step))
            {
                if(PlayerPrefs.GetInt("IsShowOpenTraining") < 1)
                {
                    btnTraining.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenTraining", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnTraining.SetEnable(true, false);
                }
            }
            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.Expedition, playerLevel, step))
            {
                btnExpedition.gameObject.SetActive(true);
                if(PlayerPrefs.GetInt("IsShowOpenExpedition") < 1)
                {
                    btnExpedition.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenExpedition", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnExpedition.SetEnable(true, false);
                }
            }
            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.Trial, playerLevel, step))
            {
                if(PlayerPrefs.GetInt("IsShowOpenTrial") < 1)
                {
                    btnTrial.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenTrial", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnTrial.SetEnable(true, false);
                }
            }

            // Beginner and normal guild share the "IsShowOpenGuild" key, so whichever opens first
            // uses up the animation and the other only enables the button.
            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.BeginnerGuild, playerLevel, step))
            {
                if(PlayerPrefs.GetInt("IsShowOpenGuild") < 1)
                {
                    btnGuild.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenGuild", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnGuild.SetEnable(true, false);
                }
            }
            if(Elsavio.Core.Game.GameContent.GameContent.IsOpen(GameContentID.NormalGuild, playerLevel, step))
            {
                if(PlayerPrefs.GetInt("IsShowOpenGuild") < 1)
                {
                    btnGuild.StartUnlockAnimation();
                    PlayerPrefs.SetInt("IsShowOpenGuild", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    btnGuild.SetEnable(true, false);
                }
            }
        }

        /// <summary>
        /// Only for players with a guild ID: shows the guild chat, loads the player's guild, and
        /// opens the raid boss button.
        /// </summary>
        private void SetGuild()
        {
            if(!PlayerInfo.Instance.GetPlayerStatus().GuildID.HasValue)
            {
                return;
            }
            // ギルドチャット表示
            guildChatController.gameObject.SetActive(true);

            // The request runs only once subscribed; the empty Subscribe starts it. Results are
            // applied in Do. Unity's overloaded == treats a destroyed component as null, so the
            // check skips a reply that arrives after the page is gone.
            Elsavio.Guild.WebApiRequester.GetOwn()
                .Do(data =>
                {
                    if(playerStatusController == null) return;
                    guildChatController.Init(data.Guild);
                    playerStatusController.SetGuildInfo(data.Guild);
                })
                .Subscribe(_ => { });
            // レイドバトル解放
            if(PlayerPrefs.GetInt("IsShowOpenRaidBoss") < 1)
            {
                btnRaidBoss.StartUnlockAnimation();
                PlayerPrefs.SetInt("IsShowOpenRaidBoss", 1);
                PlayerPrefs.Save();
            }
            else
            {
                btnRaidBoss.SetEnable(true, false);
            }
        }

        /// <summary>
        /// Called on level-up for each newly unlocked content; plays the unlock animation without
        /// checking PlayerPrefs. For the non-guild contents it also stores the key, so the next
        /// SetStageButton only enables the button.
        /// </summary>
        private void CheckUnLock(GameContentID categoryName, ushort playerLevel, TutorialStep tutorialStep)
        {
            bool isOpen = GameContent.IsOpen(categoryName, playerLevel, tutorialStep);
            if(!isOpen)
            {
                return;
            }

            if(categoryName == GameContentID.Arena)
            {
                btnArena.StartUnlockAnimation();
                PlayerPrefs.SetInt("IsShowOpenArena", 1);
                PlayerPrefs.Save();
            }
            else if(categoryName == GameContentID.Training)
            {
                btnTraining.StartUnlockAnimation();
                PlayerPrefs.SetInt("IsShowOpenTraining", 1);
                PlayerPrefs.Save();
            }
            else if(categoryName == GameContentID.Trial)
            {
                btnTrial.StartUnlockAnimation();
                PlayerPrefs.SetInt("IsShowOpenTrial", 1);
                PlayerPrefs.Save();
            }
            else if(categoryName == GameContentID.Expedition)
            {
                btnExpedition.StartUnlockAnimation();
                PlayerPrefs.SetInt("IsShowOpenExpedition", 1);
                PlayerPrefs.Save();
            }
            else if(categoryName == GameContentID.BeginnerGuild
                || categoryName == GameContentID.NormalGuild )
            {
                btnGuild.StartUnlockAnimation();
            }
        }

        /// <summary>
        /// Only switches icons on, never off, and skips icons that are not assigned. A special raid
        /// boss notice takes priority over a normal one, and unread normal guild chat takes
        /// priority over beginner guild chat.
        /// </summary>
        private void SetNotice(Core.WebApi.Response.Notice.MyPageNoticeResponse notice)
        {
            if(notice.CanLotFreeGacha && iconGachaNotice != null)
            {
                iconGachaNotice.SetActive(true);
            }

            if(notice.HasShopNotice && iconShopNotice != null)
            {
                iconShopNotice.SetActive(true);
            }

            if(notice.HasSpecialRaidBossDiscoveryNotice && iconBigBossNotice != null )
            {
                iconBigBossNotice.SetActive(true);
            }
            else if(notice.HasNormalRaidBossDiscoveryNotice && iconNormalBossNotice != null)
            {
                iconNormalBossNotice.SetActive(true);
            }

            if(notice.UnreadNormalGuildChatNotice != null && notice.UnreadNormalGuildChatNotice.Length > 0)
            {
                guildChatController.SetNoticeMessage(notice.UnreadNormalGuildChatNotice);
            }
            else if(notice.UnreadBegginerGuildChatNotice != null && notice.UnreadBegginerGuildChatNotice.Length > 0)
            {
                guildChatController.SetNoticeMessage(notice.UnreadBegginerGuildChatNotice);
            }
        }

        /// <summary>
        /// Sets isPlayingOpening so a daily quest attention arriving now is deferred; hides the
        /// attention icon and sea wave for the duration.
        /// </summary>
        private void PlayOpeningEffect()
        {
            isPlayingOpening = true;

            iconDailyQuestAttention.SetActive(false);

            seaWave.SetActive(false);

            // Turning the object off then on restarts it even if it was already active.
            openingEffect.SetActive(false);
            openingEffect.SetActive(true);

            // マップを拡大して元に戻す
            Quintic.EaseInQuint(TweenSXY.Add(map, 2.3f, 1.0f).From(0.8f))
            .Then(()=>
                {
                    isPlayingOpening = false;
                    seaWave.SetActive(true);

                    if(isPlayDailyQuestAttention)
                    {
                        PlayDailyQuestAttentionAnimation();
                    }
                });

            SoundController.Instance.PlaySE(2001022);
        }

        // デイリークエストの赤ビックリ
        private void PlayDailyQuestAttentionAnimation()
        {
            // After a 0.5 s delay, fades the icon in over 0.3 s. Then it restarts the animator by
            // toggling its object, pulses the scale 1.0 to 1.3 twice (0.15 s per step), and fades
            // out after 10 s. It rests 10 s more and then calls itself, so the cycle runs about 21
            // s. Nothing in the loop reads isPlayDailyQuestAttention.
            iconDailyQuestAttention.SetActive(true);
            TweenA.Add(iconDailyQuestAttention, 0.3f, 1).From(0).Delay(0.5f)
                .Then(()=>
                {
                    animDailyQuest.enabled = true;
                    animDailyQuest.gameObject.SetActive(false);
                    animDailyQuest.gameObject.SetActive(true);

                    TweenSXY.Add(iconDailyQuestAttention, 0.15f, 1.3f)
                        .Then(()=>
                            {
                                TweenSXY.Add(iconDailyQuestAttention, 0.15f, 1.0f)
                                    .Then(()=> 
                                        {
                                            TweenSXY.Add(iconDailyQuestAttention, 0.15f, 1.3f)
                                                .Then(()=>
                                                    {
                                                        TweenSXY.Add(iconDailyQuestAttention, 0.15f, 1.0f);
                                                    });
                                        });
                            });

                    TweenA.Add(iconDailyQuestAttention, 0.2f, 0.0f).Delay(10.0f)
                        .Then(()=>
                            {
                                animDailyQuest.enabled = false;
                                TweenNull.Add(iconDailyQuestAttention, 10.0f)
                                    .Then(()=>
                                        {
                                            PlayDailyQuestAttentionAnimation();
                                        });
                            });
                });
        }
    }
}
