/*
 * Drives a modal that shows the levels of one stage. SetStageInfo stores the StageData list, shows
 * a select button for each level the player may enter, selects the highest of them and fades the
 * modal in. SelectStageLevel fills the text, score, reward coefficients and enemy and item icons
 * from the chosen entry, and gives the battle button its StageID; the battle click is passed on
 * through OnEditCharacter. Enemy and item icons show a caption while touched and share one flag,
 * so at most one caption is up at a time. The overlay and the back button close the modal with a
 * fade.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UniRx;
using UniLinq;
using Elsavio.Core.Game.Character;

namespace Elsavio
{
    namespace UI
    {
        public class TrialTrainingStageInfo : MonoBehaviour
        {
            [SerializeField] Text txtTitle;
            [SerializeField] Text txtStageLevel;
            [SerializeField] Text txtDescription;
            [SerializeField] Text txtScore;
            /// <summary>
            /// enemyIconList[i] is filled for each shown caption button i, so it needs at least as
            /// many entries as the buttons in use.
            /// </summary>
            [SerializeField] CharacterStatusIcon[] enemyIconList;
            [SerializeField] BtnCaption[] btnEnemyCaptionList;
            [SerializeField] CaptionCharacter captionCharacter;
            [SerializeField] ItemIcon[] itemIconList;
            [SerializeField] CaptionItem captionItem;
            [SerializeField] GameObject characterExpCoefficientWrapper;
            [SerializeField] Text txtCharacterExpCoefficient;
            [SerializeField] GameObject goldCoefficientWrapper;
            [SerializeField] Text txtGoldCoefficient;
            [SerializeField] BtnCommon overlay;
            [SerializeField] BtnCommon btnBattle;
            [SerializeField] BtnCommon[] btnSelectLevelList;
            [SerializeField] ScrollRect levelSelectScroller;
            /// <summary>
            /// Shared by enemy and item captions. A touch is ignored while another caption is up,
            /// and any release clears the flag.
            /// </summary>
            bool isCaptionOpen = false;
            /// <summary>
            /// Set by SetStageInfo and indexed by the level-button index in SelectStageLevel.
            /// </summary>
            List<StageData> stageDataList;
            /// <summary>
            /// Rebuilt for each selected level; entry i belongs to caption button i.
            /// </summary>
            List<CaptionCharacter.CharacterInfo> enemyInfoList;
            List<CaptionItem.ItemInfo> itemInfoList;
            bool isOpen = false;

            public Subject<int> OnEditCharacter = new Subject<int>();
            public Subject<int> OnOpenStageInfo = new Subject<int>();



            // Use this for initialization
            void Start()
            {
                // エネミーアイコンのキャプション表示
                foreach (var c in btnEnemyCaptionList)
                {
                    // The button emits its own index, which picks both the caption position and
                    // its data.
                    c.OnTouchBtn.Subscribe(
                        index =>
                        {
                            var pos = btnEnemyCaptionList[index].transform.position;
                            
                            if (isCaptionOpen)
                            {
                                return;
                            }
                            isCaptionOpen = true;
                            captionCharacter.ShowCaption(enemyInfoList[index], pos);
                        }
                ).AddTo(c);

                    c.OnReleaseBtn.Subscribe(
                        index =>
                        {
                            isCaptionOpen = false;
                            captionCharacter.HideCaption();
                        }

                ).AddTo(c);
                }

                // アイテムアイコンのキャプション表示
                foreach (var c in itemIconList)
                {
                    c.OnEnableTouch.Subscribe(
                        index =>
                        {
                            var pos = itemIconList[index].transform.position;

                            if (isCaptionOpen)
                            {
                                return;
                            }
                            isCaptionOpen = true;
                            captionItem.ShowCaption(itemInfoList[index], pos);
                        }
                ).AddTo(c);

                    c.OnEnableRelease.Subscribe(
                        index =>
                        {
                            isCaptionOpen = false;
                            captionItem.HideCaption();
                        }

                ).AddTo(c);
                }
                
                // ステージレベル選択ボタン
                foreach (var b in btnSelectLevelList)
                {
                    // Each level button emits an int that SelectStageLevel uses directly as an
                    // index into stageDataList.
                    b.OnEnableClick.Subscribe(SelectStageLevel);

					b.OnPlaySE.Subscribe(_ =>
					{
						SoundController.Instance.PlaySE(2001001);
					});
                }

                overlay.OnEnableClick.Subscribe(_ =>
                {
                    CloseStageInfo();
                });

				overlay.OnPlaySE.Subscribe(_ =>
				{
					SoundController.Instance.PlaySE(2001003);
				});

                // SelectStageLevel stores the chosen level's StageID in btnBattle.id. The value
                // emitted by this click is forwarded as an int through OnEditCharacter.
                btnBattle.OnEnableClick.Subscribe(stageID =>
                { 
                    OnEditCharacter.OnNext((int)stageID);
                });

				btnBattle.OnPlaySE.Subscribe(_ =>
				{
					SoundController.Instance.PlaySE(2001005);
				});

				// Ignored unless the modal is open. The close sound is played here because this
				// path does not pass through the overlay's OnPlaySE.
				BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
				{
					if (!isOpen) 
					{
						return;
					}
					CloseStageInfo();
					SoundController.Instance.PlaySE(2001003);
				}).AddTo(this);
            }

            /// <summary>
            /// ステージレベルを選択
            /// </summary>
            void SelectStageLevel(int index)
            {
                txtTitle.text = GlobalContainer.LocalizationManager.GetText(stageDataList[index].Name);
                txtStageLevel.text = stageDataList[index].Level.ToString();
                txtDescription.text = stageDataList[index].Description;
                // Score defaults to -1 in StageData, which hides the score text. A value of 0 or
                // more is formatted with "#,0" group separators, so 1234567 becomes "1,234,567"
                // under a comma-grouping culture, followed by a carriage return.
                if (stageDataList[index].Score > -1)
                {
                    txtScore.text = string.Format("{0:#,0}\r", stageDataList[index].Score);
                    txtScore.gameObject.SetActive(true);
                }
                else
                {
                    txtScore.gameObject.SetActive(false);
                }
                // A coefficient of 0 or less hides its row; a positive value is shown through
                // float ToString.
                if (stageDataList[index].CharacterExpCoefficient > 0) 
                {
                    txtCharacterExpCoefficient.text = stageDataList[index].CharacterExpCoefficient.ToString();
                    characterExpCoefficientWrapper.SetActive(true);
                }
                else 
                {
                    characterExpCoefficientWrapper.SetActive(false);                    
                }
                if (stageDataList[index].GoldCoefficient > 0) 
                {
                    txtGoldCoefficient.text = stageDataList[index].GoldCoefficient.ToString();
                    goldCoefficientWrapper.SetActive(true);
                }
                else
                {
                    goldCoefficientWrapper.SetActive(false);                    
                }
                SetEnemyImg(stageDataList[index].EnemyList);
                SetItemImg(stageDataList[index].ItemList);
                // The battle button carries the chosen level's StageID, so a later click refers to
                // that level.
                btnBattle.id = (int)stageDataList[index].StageID;

                for (int i = 0, len = btnSelectLevelList.Length; i < len; i++)
                {
                    if (i == index)
                    {
                        btnSelectLevelList[i].SetSelect(true);
                    }
                    else
                    {
                        btnSelectLevelList[i].SetSelect(false);
                    }
                }
            }
            
            /// <summary>
            /// 敵キャラアイコンの表示
            /// </summary>
            void SetEnemyImg(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] enemyList)
            {
                // A fresh list on each call drops the captions of the previously selected level.
                enemyInfoList = new List<CaptionCharacter.CharacterInfo>();
       
                // All enemy buttons are hidden first, and only the first min(enemies, buttons) are
                // shown again. With 5 enemies and 4 buttons, the fifth enemy is not displayed.
                foreach (var b in btnEnemyCaptionList)
                {
                    b.gameObject.SetActive(false);
                }

                for (int i = 0, len = Mathf.Min(enemyList.Length, btnEnemyCaptionList.Length); i < len; i++)
                {
                    var characterIconData = new CharacterStatusIcon.CharacterData();
                    // キャプション用データ
                    var captionData = new CaptionCharacter.CharacterInfo();
                    var characterMaster = GlobalContainer.MasterManager.CharacterMaster;
                    var localizationMng = GlobalContainer.LocalizationManager;
                    // The master entry for this CharacterID supplies the name key and the tag
                    // flags used for IsDeca.
                    var characterMstData = characterMaster.Get(enemyList[i].CharacterID);

                    captionData.Name = localizationMng.GetText(characterMstData.TextKey + ".Name");
                    // Chained assignments copy each value into both the caption data and the icon
                    // data.
                    captionData.Lv = characterIconData.Level = enemyList[i].Level;
                    captionData.PromotionLevel = characterIconData.PromotionLevel = enemyList[i].PromotionLevel;
                    captionData.ID = characterIconData.CharacterID = enemyList[i].CharacterID;
                    captionData.IsBoss = enemyList[i].IsBoss;
                    captionData.Index = i;
                    enemyInfoList.Add(captionData);
                    // Entries are appended in increasing Index, so the list stays in button order
                    // and enemyInfoList[index] matches the touched button.
                    enemyInfoList = enemyInfoList.OrderBy(c => c.Index).ToList(); // UniLinqを使用

                    characterIconData.EvolutionLevel = enemyList[i].EvolutionLevel;
                    characterIconData.IsDeca = new CharacterTagSet(characterMstData.TagFlags).IsDeca;

                    enemyIconList[i].SetInfo(characterIconData);
                    btnEnemyCaptionList[i].gameObject.SetActive(true);
                }                
            }
            
            /// <summary>
            /// アイテムアイコンの表示
            /// </summary>
            void SetItemImg(Elsavio.Core.WebApi.Response.Possession.PossessionObject[] itemList)
            {
                var localizationMng = GlobalContainer.LocalizationManager;

                itemInfoList = new List<CaptionItem.ItemInfo>();
      
                foreach (var item in itemIconList)
                {
                    item.gameObject.SetActive(false);
                }

                // With no items, every icon stays hidden and itemInfoList stays empty.
                if (itemList == null || itemList.Length < 1)
                {
                    return;
                }

                for (int i = 0, len = Mathf.Min(itemList.Length, itemIconList.Length); i < len; i++)
                {
                    var captionData = new CaptionItem.ItemInfo();
                    var itemRarity = ItemListManager.Instance.GetItemRarity(itemList[i]);

                    itemIconList[i].SetItemIcon(itemList[i]);
                    itemIconList[i].gameObject.SetActive(true);

                    captionData.Name = localizationMng.GetText(itemList[i].TextKey + ".Name");
                    // TrimStart with an empty array removes leading whitespace from the
                    // description.
                    captionData.Description = localizationMng.GetText(itemList[i].TextKey + ".Description").TrimStart(new char[0]);
                    captionData.HaveNum = itemList[i].PossessingNum;
                    captionData.ID = itemList[i].ID;
                    captionData.Rarity = itemRarity;
                    captionData.Index = i;
                    captionData.Category = itemList[i].Category;
                    // Category 4 entries also get NeedSoulNum from ItemListManager, keyed by the
                    // CharacterID of the soul master entry for the item ID.
                    if (captionData.Category == 4)
                    {
                        // ソウル
                        var soulMaster = GlobalContainer.MasterManager.ItemMaster.GetSoul(captionData.ID);
                        captionData.NeedSoulNum = ItemListManager.Instance.GetNeedSoul(soulMaster.CharacterID);
                    }
                    itemInfoList.Add(captionData);
                    itemInfoList = itemInfoList.OrderBy(c => c.Index).ToList(); // UniLinqを使用
                }
            }

            /// <summary>
            /// Maps a CharacterStatus into the same icon data that SetEnemyImg builds field by
            /// field.
            /// </summary>
            CharacterStatusIcon.CharacterData SetCharacterStatus(Elsavio.Game.CharacterStatus characterStatus)
            {
                CharacterStatusIcon.CharacterData data = new CharacterStatusIcon.CharacterData();

                data.CharacterID = characterStatus.CharacterID;
                data.Level = characterStatus.Level;
                data.EvolutionLevel = characterStatus.EvolutionLevel;
                data.PromotionLevel = characterStatus.PromotionLevel;
                data.IsDeca = characterStatus.TagSet.IsDeca;

                return data;
            }
            
            /// <summary>
            /// ステージの詳細を表示
            /// </summary>
            public void SetStageInfo(List<StageData> dataList)
            {
                // Ends as the last button index whose level exists, is open and meets
                // NecessaryPlayerLevel, which is the highest enterable level. For example, with
                // levels 0 and 1 enterable and level 2 locked, index 1 is selected and button 2 is
                // hidden. If no level is enterable it stays 0, and SelectStageLevel(0) still runs,
                // so dataList needs at least one entry.
                var selectIndex = 0;

                stageDataList = dataList;
                for (int i = 0, len = btnSelectLevelList.Length; i < len; i++)
                {
                	if (i < dataList.Count && dataList[i].IsOpen && PlayerInfo.Instance.PlayerLevel >= dataList[i].NecessaryPlayerLevel) 
                	{
                        selectIndex = i;
                        btnSelectLevelList[i].gameObject.SetActive(true);
                	}
                	else
                	{
                        btnSelectLevelList[i].gameObject.SetActive(false);
                	}
                }
                SelectStageLevel(selectIndex);
                // After a 0.05 s tween, the level list is scrolled to verticalNormalizedPosition
                // 0, which is the bottom of a ScrollRect.
                TweenNull.Add(gameObject, 0.05f).Then(() => 
                {
                    levelSelectScroller.verticalNormalizedPosition = 0;
                });

                OpenStageInfo();
            }

			public void OpenStageInfo()
			{
                isOpen = true;
				gameObject.SetActive(true);
				TweenA.Add(gameObject, 0.1f, 1).From(0);
				BackButtonController.Instance.IsModalOpen(true);
			}

			public void CloseStageInfo()
			{
				// isOpen stays true through the 0.1 s fade. It is cleared together with
				// deactivation and the BackButtonController update once the fade completes.
				TweenA.Add(gameObject, 0.1f, 0).Then(()=>
				{
                    isOpen = false;
					gameObject.SetActive(false);
					BackButtonController.Instance.IsModalOpen(false);
				});
			}

            public class StageData
            {
                public string Name;
                public int Level;
                public string Description;
                public int NecessaryPlayerLevel;
                public bool IsOpen;
                public int Rank;
                public int RemainNum;
                /// <summary>
                /// -1 marks a level without a score, and SelectStageLevel hides the score text for
                /// it.
                /// </summary>
                public int Score = -1;
                
                /// <summary>
                /// May be null or empty, in which case SetItemImg shows no items.
                /// </summary>
                public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] ItemList;
                public uint StageID;
                /// <summary>
                /// Defaults to an empty array so SetEnemyImg can read its Length when no enemies
                /// are given.
                /// </summary>
                public Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] EnemyList = new Elsavio.Core.WebApi.Response.Battle.BattleCharacter[0];
                /// <summary>
                /// A value of 0 or less hides the matching coefficient row in SelectStageLevel.
                /// </summary>
                public float CharacterExpCoefficient;
                public float GoldCoefficient;
                public uint[] RequireIDList;
                public uint[] CPUIDList;
            }
        }

    }
}
