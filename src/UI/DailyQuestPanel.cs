/*
 * Fills one daily quest row from server quest data and turns a click on it into either a reward
 * claim or a jump to the scene where the quest can be progressed. SetQuestInfo is the entry point:
 * it writes the texts and reward slots, picks a scene and an icon from the quest's trigger ID, and
 * records whether the reward is claimable. CheckClearState reads that recorded state, so it has to
 * run after SetQuestInfo. OnPointerClick then uses the same fields to decide what a click does.
 * Listeners learn about a claimed reward through the OnQuestComplete subject.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityEngine.EventSystems;

namespace Elsavio.UI
{
    /// <summary>
    /// デイリークエスト用　パネル
    /// </summary>
    public class DailyQuestPanel : BtnCommon
    {
        [SerializeField]
        private Text txtTitle = null;

        [SerializeField]
        private Text txtRemainNum = null;

        [SerializeField]
        private Text txtNeedNum = null;

        [SerializeField]
        private Image imgQuest = null;

        [SerializeField]
        private GameObject iconGo = null;

        [SerializeField]
        private GameObject iconReceive = null;

        [SerializeField]
        private GameObject remainNumWrapper = null;

        [SerializeField]
        private ItemIcon[] itemIconList = null;

        [SerializeField]
        private Text[] txtRewardList = null;

        [SerializeField]
        private Sprite[] spriteQuestList = null;

        /// <summary>
        /// Target scene for the go-to click; stays null for trigger IDs that SetSceneName does not
        /// map to a scene.
        /// </summary>
        private string sceneName = null;

        /// <summary>
        /// Set only by SetSceneName, and only to true; it adds a WorldType query before the Story
        /// scene loads.
        /// </summary>
        private bool isGoToEliteWorld = false;

        /// <summary>
        /// Set only by SetSceneName, and only to true; it adds an IsShop query before the Shop
        /// scene loads.
        /// </summary>
        private bool isGoToShop = false;

        /// <summary>
        /// True once the server reports the reward as claimable; CheckClearState and OnPointerClick
        /// both read it.
        /// </summary>
        private bool isClear = false;

        /// <summary>
        /// Emits true each time a claimable panel is clicked, just before the panel hides itself.
        /// </summary>
        public Subject<bool> OnQuestComplete = new Subject<bool>();

        /// <summary>
        /// 報酬用メソッド
        /// </summary>
        private void SetReward(Core.WebApi.Response.Possession.PossessionObject[] rewards)
        {
            // The text slots set the loop length, so rewards beyond the last slot are ignored. For
            // example, with three slots and two rewards, slots 0 and 1 show " x" plus the count,
            // and slot 2's text is hidden.
            for (int i = 0, num = txtRewardList.Length; i < num; i++)
            {
                if (i < rewards.Length)
                {
                    itemIconList[i].SetItemIcon(rewards[i]);
                    txtRewardList[i].text = " x" + rewards[i].Num;
                    txtRewardList[i].gameObject.SetActive(true);
                }
                else
                {
                    // Only the count text is hidden here; the matching item icon is left as it
                    // was.
                    txtRewardList[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// SetDailyQuestIcon
        /// </summary>
        private void SetDailyQuestIcon(Core.Game.Quest.TriggerID id)
        {
            // Each trigger ID maps to a fixed index in spriteQuestList, so the inspector array
            // must follow this order. Index 9 is not used. The Night1 and Night2 variants share a
            // sprite. Any ID not listed keeps the current sprite.
            switch (id)
            {
                case Core.Game.Quest.TriggerID.StoryBattleNum:
                    imgQuest.sprite = spriteQuestList[0];
                    break;
                case Core.Game.Quest.TriggerID.BackStoryBattleNum:
                    imgQuest.sprite = spriteQuestList[1];
                    break;
                case Core.Game.Quest.TriggerID.ArenaBattleNum:
                    imgQuest.sprite = spriteQuestList[2];
                    break;
                case Core.Game.Quest.TriggerID.TrainingBattleNum:
                    imgQuest.sprite = spriteQuestList[3];
                    break;
                case Core.Game.Quest.TriggerID.TrialBattleNum:
                    imgQuest.sprite = spriteQuestList[4];
                    break;
                case Core.Game.Quest.TriggerID.CharacterActionLevelUpNum:
                    imgQuest.sprite = spriteQuestList[5];
                    break;
                case Core.Game.Quest.TriggerID.GoldGachaNum:
                    imgQuest.sprite = spriteQuestList[6];
                    break;
                case Core.Game.Quest.TriggerID.GearEnchantLevelUpNum:
                    imgQuest.sprite = spriteQuestList[7];
                    break;
                case Core.Game.Quest.TriggerID.GreetingNum:
                    imgQuest.sprite = spriteQuestList[8];
                    break;
                case Core.Game.Quest.TriggerID.ExpeditionBattleNum:
                    imgQuest.sprite = spriteQuestList[10];
                    break;
                case Core.Game.Quest.TriggerID.RaidBossFullPowerAttackNum:
                    imgQuest.sprite = spriteQuestList[11];
                    break;
                case Core.Game.Quest.TriggerID.BuyItemShopNum:
                    imgQuest.sprite = spriteQuestList[12];
                    break;
                case Core.Game.Quest.TriggerID.AddRentalCharacterNum:
                    imgQuest.sprite = spriteQuestList[13];
                    break;
                case Core.Game.Quest.TriggerID.TimedStaminaRecoverMorning:
                    imgQuest.sprite = spriteQuestList[14];
                    break;
                case Core.Game.Quest.TriggerID.TimedStaminaRecoverNoon:
                    imgQuest.sprite = spriteQuestList[15];
                    break;
                case Core.Game.Quest.TriggerID.TimedStaminaRecoverNight1:
                    imgQuest.sprite = spriteQuestList[16];
                    break;
                case Core.Game.Quest.TriggerID.TimedStaminaRecoverNight2:
                    imgQuest.sprite = spriteQuestList[16];
                    break;
                case Core.Game.Quest.TriggerID.TimedBPRecoveryMorning:
                    imgQuest.sprite = spriteQuestList[17];
                    break;
                case Core.Game.Quest.TriggerID.TimedBPRecoveryNoon:
                    imgQuest.sprite = spriteQuestList[18];
                    break;
                case Core.Game.Quest.TriggerID.TimedBPRecoveryNight1:
                    imgQuest.sprite = spriteQuestList[19];
                    break;
                case Core.Game.Quest.TriggerID.TimedBPRecoveryNight2:
                    imgQuest.sprite = spriteQuestList[19];
                    break;
                case Core.Game.Quest.TriggerID.QuickBattleTicketReward:
                    imgQuest.sprite = spriteQuestList[20];
                    break;
            }
        }

        /// <summary>
        /// SetSceneName
        /// </summary>
        private void SetSceneName(Core.Game.Quest.TriggerID id)
        {
            // Picks the scene the go icon opens. A few IDs also set a flag that OnPointerClick
            // turns into a query.
            switch (id)
            {
                case Core.Game.Quest.TriggerID.StoryBattleNum:
                    sceneName = "Story";
                    break;
                case Core.Game.Quest.TriggerID.BackStoryBattleNum:
                    sceneName = "Story";
                    isGoToEliteWorld = true;
                    break;
                case Core.Game.Quest.TriggerID.ArenaBattleNum:
                    sceneName = "Arena";
                    break;
                case Core.Game.Quest.TriggerID.TrainingBattleNum:
                    sceneName = "Training";
                    break;
                case Core.Game.Quest.TriggerID.TrialBattleNum:
                    sceneName = "Trial";
                    break;
                case Core.Game.Quest.TriggerID.CharacterActionLevelUpNum:
                    sceneName = "CharacterList";
                    break;
                case Core.Game.Quest.TriggerID.GoldGachaNum:
                    sceneName = "Gacha";
                    break;
                case Core.Game.Quest.TriggerID.GearEnchantLevelUpNum:
                    sceneName = "CharacterList";
                    break;
                case Core.Game.Quest.TriggerID.GreetingNum:
                    sceneName = "Guild";
                    break;
                case Core.Game.Quest.TriggerID.ExpeditionBattleNum:
                    sceneName = "Expedition";
                    break;
                case Core.Game.Quest.TriggerID.RaidBossFullPowerAttackNum:
                    sceneName = "RaidBoss";
                    break;
                case Core.Game.Quest.TriggerID.BuyItemShopNum:
                    sceneName = "Shop";
                    isGoToShop = true;
                    break;
                case Core.Game.Quest.TriggerID.AddRentalCharacterNum:
                    sceneName = "Guild";
                    break;
                case Core.Game.Quest.TriggerID.QuickBattleTicketReward:
                // QuickBattleTicketReward and any unlisted ID have no scene. Hiding iconGo means
                // OnPointerClick takes neither branch for these rows unless the quest is clear.
                default:
                	isEnable = false;
                	iconGo.SetActive(false);
                	break;
            }
        }

        /// <summary>
        /// デイリークエストパネルデータ　セット用メソッド
        /// </summary>
        public void SetQuestInfo(Core.WebApi.Response.Quest.Quest questData)
        {
            // The title is found under the quest's text key plus ".Name". For example, a key "Q1"
            // looks up "Q1.Name".
            txtTitle.text = GlobalContainer.LocalizationManager.GetText(questData.TextKey + ".Name");
            // txtRemainNum shows the current progress value as it is, and txtNeedNum shows the
            // target.
            txtRemainNum.text = questData.Current.ToString();
            txtNeedNum.text = questData.Threshold.ToString();

            SetReward(questData.PossessionObjects);

            // The raw trigger ID is cast to the enum for both lookups below. A value with no
            // matching case falls through to the default branches.
            SetSceneName((Core.Game.Quest.TriggerID)questData.TriggerID);

            SetDailyQuestIcon((Core.Game.Quest.TriggerID)questData.TriggerID);

            // isClear is only ever set to true here, so reusing a panel for a quest that is not
            // claimable leaves an earlier true in place.
            if (questData.CanReceiveReward)
            {
                isClear = true;
            }
        }

        /// <summary>
        /// setIconState
        /// </summary>
        public void CheckClearState()
        {
            // When claimable, shows the receive icon instead of the go icon and the progress
            // numbers. It moves the panel to the first position among its siblings, which puts
            // clear quests at the top of the list.
            if (isClear)
            {
                isEnable = true;
                iconReceive.SetActive(true);
                iconGo.SetActive(false);
                remainNumWrapper.SetActive(false);
                transform.SetAsFirstSibling();
            }
        }

        /// <summary>
        /// Clickイベント
        /// </summary>
        public override void OnPointerClick(PointerEventData ped)
        {
            // A claimable quest takes priority over navigation: it notifies listeners, hides the
            // panel and plays a sound effect.
            if (isClear)
            {
                OnQuestComplete.OnNext(true);
                gameObject.SetActive(false);
                SoundController.Instance.PlaySE(2001001);

            }
            else if (iconGo.activeSelf)
            {
                // The queries are set before LoadScene is called, so they are in place when the
                // scene load starts.
                if (isGoToEliteWorld)
                {
                    UILoading.Instance.SetQuery("WorldType", 1);
                }

                if (isGoToShop)
                {
                    UILoading.Instance.SetQuery("IsShop", 1);
                }

                // Reached only while iconGo is active, which SetSceneName rules out for rows that
                // have no scene.
                UILoading.Instance.LoadScene(sceneName);
                SoundController.Instance.PlaySE(2001005);
            }
        }
    }
}
