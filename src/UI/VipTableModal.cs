/*
 * Shows a modal table of VIP perks with one column per VIP level, fills that table once from
 * asynchronously fetched master data, and highlights the column of the player's level. Open and
 * RaiseVipLevel both call SetValue while isSetValue is false. SetValue fills every per-level array
 * and highlights the column through SetCurrentLevelView, then opens the modal itself unless a
 * level-up is in progress. During a level-up, RaiseVipLevel shows a separate panel, and clicking
 * that panel opens the modal and plays ShowLevelUpEffect. The fields isSetValue, isLevelUp,
 * newLevel and isOpen carry state between these calls, and Close clears isOpen and isLevelUp.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;
using Elsavio.UI;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Player.VipLevel.Bonus;
using Elsavio.Core.Game.GameContent;

namespace Elsavio.UI
{
    public class VipTableModal : MonoBehaviour
    {
        #region SerializeField

        [SerializeField]
        private Text txtVipLevel;

        [SerializeField]
        private Text txtCurrentVipExp;

        [SerializeField]
        private Text txtNeedVipExp;

        [SerializeField]
        private RectTransform vipExpBar;

        /// <summary>
        /// Parallel with panelList: SwitchTab selects tabList[i] and shows panelList[i] for the
        /// same index, so the two arrays must have matching lengths.
        /// </summary>
        [SerializeField]
        private BtnCommon[] tabList;

        [SerializeField]
        private GameObject[] panelList;

        /// <summary>
        /// Parallel with currentLabelList, one entry per tab. Both are positioned together in
        /// SetCurrentLevelView, and currentLabelList must have at least as many entries as
        /// contentList.
        /// </summary>
        [SerializeField]
        private RectTransform[] contentList;

        /// <summary>
        /// This and every per-level list below is indexed by VIP level. SetValue writes index i
        /// from data row i, and the highlight code indexes by newLevel or prevLv, so each list
        /// needs an entry for every level that can occur.
        /// </summary>
        [SerializeField]
        private Text[] functionHeadingList;

        [SerializeField]
        private Text[] limitHeadingList;

        [SerializeField]
        private Text[] bonusHeadingList;

        /// <summary>
        /// Entries 0, 1 and 2 are popped by ShowLevelUpEffect together with tabs 0, 1 and 2.
        /// </summary>
        [SerializeField]
        private GameObject[] currentLabelList;

        [SerializeField]
        private GameObject[] enableQuickBattleList;

        [SerializeField]
        private GameObject[] enableConsecutiveQuickBattleList;

        [SerializeField]
        private GameObject[] enableGemToGearEnchantList;

        [SerializeField]
        private GameObject[] enableVipShop1List;

        [SerializeField]
        private GameObject[] enableVipShop2List;

        [SerializeField]
        private Text[] txtVipGachaBonusNumList;

        [SerializeField]
        private Text[] txtMaxStaminaRecoveryList;

        [SerializeField]
        private Text[] txtMaxBackStoryRecoveryList;

        [SerializeField]
        private Text[] txtMaxRentalCharacterList;

        [SerializeField]
        private Text[] txtMaxResetExpeditionList;

        [SerializeField]
        private Text[] txtMaxActionLevelPointRecoveryList;

        [SerializeField]
        private Text[] txtMaxGreetingList;

        [SerializeField]
        private Text[] txtGemBonusList;

        [SerializeField]
        private Text[] txtGuildPointBonusList;

        [SerializeField]
        private Text[] txtExpeditionPointBonusList;

        [SerializeField]
        private Text[] txtArenaPointBonusList;

        [SerializeField]
        private Text[] txtExpeditionGoldBonusList;

        [SerializeField]
        private Text[] txtDailyReceivableRaidTicketList;

        [SerializeField]
        private BtnCommon btnClose;

        [SerializeField]
        private BtnCommon vipLevelUpPanel;

        [SerializeField]
        private Text txtPreviousVipLevel;

        [SerializeField]
        private Text txtNewVipLevel;

        [SerializeField]
        private GameObject objHeadingMaxResetExpedition;

        [SerializeField]
        private GameObject objHeadingExpeditionPointBonus;

        [SerializeField]
        private GameObject objHeadingExpeditionGoldBonus;

        [SerializeField]
        private GameObject processing;

        #endregion

        #region Field

        /// <summary>
        /// True from Open until the close fade finishes; the back-button handler checks it so a
        /// back press doesn't close a modal that isn't showing.
        /// </summary>
        private bool isOpen;

        /// <summary>
        /// Set by RaiseVipLevel and cleared at the end of Close. While it is set, SetValue neither
        /// shows the processing indicator nor opens the modal on its own, and Close may start the
        /// tutorial.
        /// </summary>
        private bool isLevelUp;

        /// <summary>
        /// Set once the master data has been written into the table; nothing shown here clears it,
        /// so later openings reuse the filled table.
        /// </summary>
        private bool isSetValue;

        /// <summary>
        /// The VIP level whose column is highlighted. It is set by RaiseVipLevel and overwritten
        /// from the player status when the data arrives.
        /// </summary>
        private ushort newLevel;

        /// <summary>
        /// Scale applied to the highlighted level's cells and used as the end value of the level-up
        /// pop tweens.
        /// </summary>
        private float currentValueSize = 1.3f;

        #endregion

        #region Event


        /// <summary>
        /// Wires the tab buttons, the close button and the shared back button. The level-up panel
        /// is wired later, in SetValue.
        /// </summary>
        private void Start()
        {
            for (int i = 0, n = tabList.Length; i < n; i++)
            {
                // The value emitted by the button is passed straight to SwitchTab as the tab
                // index.
                tabList[i].OnEnableClick.Subscribe(index => SwitchTab(index));
                tabList[i].OnPlaySE.Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001001);
                    });
            }

            btnClose.OnEnableClick.Subscribe(_ =>
                {
                    Close();
                });

            btnClose.OnPlaySE.Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001003);
                });

            // The back-button event is shared with other common parts, so the handler returns
            // early unless this modal is open; the subscription ends when this object is
            // destroyed.
            BackButtonController.Instance.OnCloseCommonParts
                .Subscribe(_ =>
                    {
                        if (!isOpen)
                            return;
                        Close();
                        SoundController.Instance.PlaySE(2001003);
                    })
                .AddTo(this);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Fills the whole table from master data. The result arrives asynchronously, so the
        /// highlight, isSetValue and any automatic Open happen inside the callback and not when
        /// this method returns.
        /// </summary>
        private void SetValue()
        {
            var vipBonus = new WebAPIRequester();

            // This local isOpen is the content-unlock result for Expedition. It shadows the field
            // of the same name and does not affect the modal's open state.
            bool isOpen = GameContent.IsOpen(GameContentID.Expedition, (ushort)PlayerInfo.Instance.PlayerLevel, PlayerInfo.Instance.GetTutorialStep());
            if (isOpen)
            {
                // The expedition headings and cells are only switched on here, never off, so the
                // scene must start with them hidden for the locked case to show correctly.
                objHeadingMaxResetExpedition.SetActive(true);
                objHeadingExpeditionPointBonus.SetActive(true);
                objHeadingExpeditionGoldBonus.SetActive(true);
                // The loop length comes from txtMaxResetExpeditionList alone, so
                // txtExpeditionPointBonusList and txtExpeditionGoldBonusList must be at least as
                // long.
                for (int i = 0, n = txtMaxResetExpeditionList.Length; i < n; i++)
                {
                    txtMaxResetExpeditionList[i].gameObject.SetActive(true);
                    txtExpeditionPointBonusList[i].gameObject.SetActive(true);
                    txtExpeditionGoldBonusList[i].gameObject.SetActive(true);
                }
            }

            if (!isLevelUp)
            {
                // On a normal open, the indicator covers the wait for data. On a level-up, the
                // level-up panel is already visible, so no indicator is shown.
                processing.SetActive(true);
            }

            // All the work happens in Do; the empty Subscribe only attaches a subscriber so that
            // the chain runs.
            vipBonus.MasterData()
                .Do(vipBonusData =>
                    {
                        // One data row per VIP level, written to the same index in every list, so
                        // each list needs at least as many entries as there are rows.
                        for(int i = 0, n = vipBonusData.Length; i < n; i++)
                        {
                            enableQuickBattleList[i].SetActive(vipBonusData[i].QuickBattle);
                            enableConsecutiveQuickBattleList[i].SetActive(vipBonusData[i].ConsecutiveQuickBattles);
                            // Every row must carry at least two StandingRaidShops entries, since
                            // indices 0 and 1 are read without a check.
                            enableVipShop1List[i].SetActive(vipBonusData[i].StandingRaidShops[0].Opened);
                            enableVipShop2List[i].SetActive(vipBonusData[i].StandingRaidShops[1].Opened);
                            txtVipGachaBonusNumList[i].text = vipBonusData[i].VipGachaBonusNum.ToString();
                            txtMaxStaminaRecoveryList[i].text = vipBonusData[i].MaxStaminaRecoveryNum.ToString();
                            txtMaxBackStoryRecoveryList[i].text = vipBonusData[i].MaxBackStoryRecoveryNum.ToString();
                            txtMaxRentalCharacterList[i].text = vipBonusData[i].MaxRentalCharacterNum.ToString();
                            txtMaxResetExpeditionList[i].text = vipBonusData[i].MaxResetExpeditionNum.ToString();
                            txtMaxActionLevelPointRecoveryList[i].text = vipBonusData[i].MaxActionLevelPointRecoveryNum.ToString();
                            txtMaxGreetingList[i].text = vipBonusData[i].MaxGreetingNum.ToString();
                            // Bonuses come as fractions and are shown as percentages: for example,
                            // a GemBonus of 0.5 becomes 50 and is shown as "50%".
                            txtGemBonusList[i].text = (vipBonusData[i].GemBonus * 100f).ToString() + "%";
                            txtGuildPointBonusList[i].text = (vipBonusData[i].GuildPointBonus * 100f).ToString() + "%";
                            txtExpeditionPointBonusList[i].text = (vipBonusData[i].ExpeditionPointBonus * 100f).ToString() + "%";
                            txtArenaPointBonusList[i].text = (vipBonusData[i].ArenaPointBonus * 100f).ToString() + "%";
                            txtExpeditionGoldBonusList[i].text = (vipBonusData[i].ExpeditionGoldBonus * 100f).ToString() + "%";
                            txtDailyReceivableRaidTicketList[i].text = vipBonusData[i].DailyReceivableRaidTicketNum.ToString();
                        }
                        // The highlighted level is taken from the player status at the time the
                        // data arrives, replacing any value RaiseVipLevel stored.
                        newLevel = PlayerInfo.Instance.GetPlayerStatus().VipLevel;
                        SetCurrentLevelView();
                        isSetValue = true;
                        processing.SetActive(false);

                        // On a level-up, opening waits for the player to click the level-up panel,
                        // so the modal is not opened here.
                        if (!isLevelUp)
                        {
                            Open();
                        }
                    }
                )
                .Subscribe(_ => { });


            // The click fades the panel's alpha to 0 over 0.1s, then hides it, opens the modal and
            // plays the level-up effect, in that order, so the tweens run on a visible table.
            vipLevelUpPanel.OnEnableClick.Subscribe(_ =>{
                TweenA.Add(vipLevelUpPanel.gameObject, 0.1f, 0f)
                    .Then(() => {
                        vipLevelUpPanel.gameObject.SetActive(false);
                        Open();
                        ShowLevelUpEffect();
                    });
            }).AddTo(this);

        }

        /// <summary>
        /// Scrolls every tab's content so the current level's column is in view, moves the
        /// "current" label onto that column, and enlarges and recolours the level's cells. It only
        /// adds the highlight; removing an old one is done by RaiseVipLevel.
        /// </summary>
        private void SetCurrentLevelView()
        {
            // Columns are 98 units apart. For example, level 4 gives -392 + 307 = -85. Level 0
            // gives 307, which is clamped to 0, and level 12 gives -869, which is clamped to -857,
            // keeping the scroll inside the content's limits.
            int posX = (-98 * newLevel) + 306 + 1;
            if (posX > 0)
            {
                posX = 0;
            }

            if (posX < -(857))
            {
                posX = -857;
            }
            for (int i = 0, n = contentList.Length; i < n; i++)
            {
                contentList[i].anchoredPosition = new Vector2(posX, -2f);
                // The label's x also steps by 98 per level; for level 4 it is 4 * 98 + 81 = 473.
                currentLabelList[i].transform.localPosition = new Vector2((newLevel * 98) + 81, 181);
            }

            // Headings get the attention colour and value texts get the positive colour. The
            // on/off icons are only scaled because they have no text colour.
            functionHeadingList[newLevel].color = Constant.TEXT_COLOR_ATTENTION;
            functionHeadingList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            limitHeadingList[newLevel].color = Constant.TEXT_COLOR_ATTENTION;
            limitHeadingList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            bonusHeadingList[newLevel].color = Constant.TEXT_COLOR_ATTENTION;
            bonusHeadingList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            enableQuickBattleList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            enableConsecutiveQuickBattleList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            enableGemToGearEnchantList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            enableVipShop1List[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            enableVipShop2List[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtVipGachaBonusNumList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtVipGachaBonusNumList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxStaminaRecoveryList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxStaminaRecoveryList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxBackStoryRecoveryList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxBackStoryRecoveryList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxRentalCharacterList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxRentalCharacterList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxResetExpeditionList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxResetExpeditionList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxActionLevelPointRecoveryList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxActionLevelPointRecoveryList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtMaxGreetingList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtMaxGreetingList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtGemBonusList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtGemBonusList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtGuildPointBonusList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtGuildPointBonusList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtExpeditionPointBonusList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtExpeditionPointBonusList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtArenaPointBonusList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtArenaPointBonusList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtExpeditionGoldBonusList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtExpeditionGoldBonusList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
            txtDailyReceivableRaidTicketList[newLevel].color = Constant.TEXT_COLOR_POSITIVE;
            txtDailyReceivableRaidTicketList[newLevel].transform.localScale = new Vector2(currentValueSize, currentValueSize);
        }

        /// <summary>
        /// Selects exactly the tab whose position equals index and shows only its panel. An index
        /// outside the range deselects and hides them all.
        /// </summary>
        private void SwitchTab(int index)
        {
            for (int i = 0, n = tabList.Length; i < n; i++)
            {
                bool isSelected = ((index == i));
                tabList[i].SetSelect(isSelected);
                panelList[i].SetActive(isSelected);
            }
        }

        /// <summary>
        /// レベルアップ時演出
        /// </summary>
        private void ShowLevelUpEffect()
        {
            // The level number pops from 0.8 to full scale with a strong overshoot ease.
            TweenSXY.Add(txtVipLevel.gameObject, 0.3f, 1f)
                .EaseOutBackWith(6f)
                .From(0.8f).Delay(0.1f);
            // The new level decides which tab is revealed. Levels 1, 2, 7 and 9 use tab 0, levels
            // 3, 4, 6, 10, 11, 13 and 14 use tab 1, and every other level uses tab 2.
            if (newLevel == 1 || newLevel == 2 || newLevel == 7 || newLevel == 9) {
                TweenSXY.Add(currentLabelList[0], 0.3f, 1f)
                    .EaseOutBackWith(6f)
                    .From(0.8f).Delay(0.1f);

                // Each cell in the column pops from 1 to currentValueSize, with its start delayed
                // by a further 0.08s so the column reveals row by row: 0.1s, 0.18s, 0.26s and so
                // on.
                TweenSXY.Add(functionHeadingList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.1f);
                TweenSXY.Add(enableQuickBattleList[newLevel], 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.18f);
                TweenSXY.Add(enableConsecutiveQuickBattleList[newLevel], 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.26f);
                TweenSXY.Add(enableVipShop1List[newLevel], 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.34f);
                TweenSXY.Add(enableVipShop2List[newLevel], 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.42f);
                TweenSXY.Add(txtVipGachaBonusNumList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.5f);
                // Switches to the tab that holds the animated cells so the reveal is visible.
                SwitchTab(0);

            } else if (newLevel == 3 || newLevel == 4 || newLevel == 6 || newLevel == 10 || newLevel == 11 || newLevel == 13 || newLevel == 14) {
                TweenSXY.Add(currentLabelList[1], 0.3f, 1f)
                    .EaseOutBackWith(6f)
                    .From(0.8f).Delay(0.1f);

                TweenSXY.Add(limitHeadingList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.1f);
                TweenSXY.Add(txtMaxStaminaRecoveryList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.18f);
                TweenSXY.Add(txtMaxBackStoryRecoveryList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.26f);
                TweenSXY.Add(txtMaxRentalCharacterList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.34f);
                TweenSXY.Add(txtMaxResetExpeditionList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.42f);
                TweenSXY.Add(txtMaxActionLevelPointRecoveryList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.5f);
                TweenSXY.Add(txtMaxGreetingList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.58f);
                SwitchTab(1);
            } else{
                TweenSXY.Add(currentLabelList[2], 0.3f, 1f)
                    .EaseOutBackWith(6f)
                    .From(0.8f).Delay(0.1f);

                TweenSXY.Add(bonusHeadingList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.1f);
                TweenSXY.Add(txtGemBonusList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.18f);
                TweenSXY.Add(txtGuildPointBonusList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.26f);
                TweenSXY.Add(txtExpeditionPointBonusList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.34f);
                TweenSXY.Add(txtArenaPointBonusList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.42f);
                TweenSXY.Add(txtExpeditionGoldBonusList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.5f);
                TweenSXY.Add(txtDailyReceivableRaidTicketList[newLevel].gameObject, 0.3f, currentValueSize)
                    .EaseOutBackWith(6f)
                    .From(1f).Delay(0.58f);
                SwitchTab(2);
            }
            SoundController.Instance.PlaySE(2001013);
        }

        /// <summary>
        /// Updates the level number, the experience counts and the progress bar from the current
        /// player status and the level master entry.
        /// </summary>
        private void DrawVipStatus()
        {
            ushort vipLevel = PlayerInfo.Instance.GetPlayerStatus().VipLevel;
            PlayerVipLevel levelMaster = GlobalContainer.MasterManager.LevelMaster.GetPlayerVipLevelByLevel(vipLevel);
            uint vipExp = PlayerInfo.Instance.GetPlayerStatus().VipExpInLevel;

            // The bar is slid left by the unfilled share of its width. For example, with a width
            // of 400, an exp of 30 and a need of 120, 400 - 400 * 30 / 120 = 300, so the bar sits
            // 300 units to the left and a quarter of it shows.
            float barMoveX = vipExpBar.sizeDelta.x - (vipExpBar.sizeDelta.x * vipExp / levelMaster.Exp);
            vipExpBar.transform.localPosition = new Vector3( -barMoveX , 0, 0 );
            this.txtVipLevel.text = ((int)vipLevel).ToString();
            this.txtCurrentVipExp.text = ((int)vipExp).ToString();
            this.txtNeedVipExp.text = levelMaster.Exp.ToString();
        }

        /// <summary>
        /// Fades the modal's alpha to 0 over 0.1s. The state changes wait until the fade completes.
        /// </summary>
        private void Close()
        {
            TweenA.Add(gameObject, 0.1f, 0f).Then(() =>
                {
                    isOpen = false;
                    gameObject.SetActive(false);
                    BackButtonController.Instance.IsCommonPartsOpen(false);

                    // isLevelUp is read before it is reset on the next line, so the tutorial can
                    // only start when closing after a level-up view, and only if its flag is not
                    // yet confirmed.
                    if (isLevelUp && !PlayerInfo.Instance.IsConfirmedTutorialFlag(Elsavio.Core.Game.Player.TutorialFlag.StoryQuickBattleFirstAccess))
                    {
                        var tuto = Instantiate(Resources.Load<TutorialController>("Tutorial/TutorialCanvas"));
                        tuto.StartFlagTutorial(Elsavio.Core.Game.Player.TutorialFlag.StoryQuickBattleFirstAccess);
                    }

                    isLevelUp = false;
                });
        }

        #endregion

        #region Public Mehod

        /// <summary>
        /// Starts the level-up sequence: it shows the level-up panel with both level numbers, and
        /// the table opens only when the player clicks that panel. prevLv and newLv must both be
        /// valid indices into the per-level lists.
        /// </summary>
        public void RaiseVipLevel(ushort prevLv, ushort newLv)
        {
            isLevelUp = true;
            newLevel = newLv;
            txtPreviousVipLevel.text = prevLv.ToString();
            txtNewVipLevel.text = newLevel.ToString();
            vipLevelUpPanel.gameObject.SetActive(true);
            // Fades the panel in from transparent to opaque over 0.05s.
            TweenA.Add(vipLevelUpPanel.gameObject, 0.050f, 1f).From(0);
            SoundController.Instance.PlaySE(2001012);
            // On first use, the table is filled and highlighted by SetValue. Because isLevelUp is
            // already true, SetValue neither shows the indicator nor opens the modal.
            if (!isSetValue)
            {
                SetValue();
            } else {
                // The table is already filled, so the old level's cells are returned to normal
                // size and colour: white for headings and dark for values. The new level is then
                // highlighted.
                functionHeadingList[prevLv].color = Constant.TEXT_COLOR_NORMAL_WHITE;
                functionHeadingList[prevLv].transform.localScale = new Vector2(1, 1);
                limitHeadingList[prevLv].color = Constant.TEXT_COLOR_NORMAL_WHITE;
                limitHeadingList[prevLv].transform.localScale = new Vector2(1, 1);
                bonusHeadingList[prevLv].color = Constant.TEXT_COLOR_NORMAL_WHITE;
                bonusHeadingList[prevLv].transform.localScale = new Vector2(1, 1);
                enableQuickBattleList[prevLv].transform.localScale = new Vector2(1, 1);
                enableConsecutiveQuickBattleList[prevLv].transform.localScale = new Vector2(1, 1);
                enableGemToGearEnchantList[prevLv].transform.localScale = new Vector2(1, 1);
                enableVipShop1List[prevLv].transform.localScale = new Vector2(1, 1);
                enableVipShop2List[prevLv].transform.localScale = new Vector2(1, 1);
                txtVipGachaBonusNumList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtVipGachaBonusNumList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxStaminaRecoveryList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxStaminaRecoveryList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxBackStoryRecoveryList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxBackStoryRecoveryList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxRentalCharacterList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxRentalCharacterList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxResetExpeditionList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxResetExpeditionList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxActionLevelPointRecoveryList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxActionLevelPointRecoveryList[prevLv].transform.localScale = new Vector2(1, 1);
                txtMaxGreetingList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtMaxGreetingList[prevLv].transform.localScale = new Vector2(1, 1);
                txtGemBonusList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtGemBonusList[prevLv].transform.localScale = new Vector2(1, 1);
                txtGuildPointBonusList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtGuildPointBonusList[prevLv].transform.localScale = new Vector2(1, 1);
                txtExpeditionPointBonusList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtExpeditionPointBonusList[prevLv].transform.localScale = new Vector2(1, 1);
                txtArenaPointBonusList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtArenaPointBonusList[prevLv].transform.localScale = new Vector2(1, 1);
                txtExpeditionGoldBonusList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtExpeditionGoldBonusList[prevLv].transform.localScale = new Vector2(1, 1);
                txtDailyReceivableRaidTicketList[prevLv].color = Constant.TEXT_COLOR_NORMAL_DARK;
                txtDailyReceivableRaidTicketList[prevLv].transform.localScale = new Vector2(1, 1);

                SetCurrentLevelView();
            }
        }

        /// <summary>
        /// On first use, this only starts SetValue and returns; SetValue calls Open again once the
        /// data is written. Later calls refresh the status area and fade the modal in.
        /// </summary>
        public void Open()
        {
            if (!isSetValue)
            {
                SetValue();
                return;
            }
            isOpen = true;
            // The status is redrawn on every open, so the experience bar reflects the latest
            // player data even though the table itself is filled only once.
            DrawVipStatus();
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1f).From(0);
            // Tells the back-button controller that a common part is open; Close reports false
            // after its fade completes.
            BackButtonController.Instance.IsCommonPartsOpen(true);
        }

        #endregion
    }
}
