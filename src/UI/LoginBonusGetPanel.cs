/*
 * Shows the rewards of one received login bonus and applies them to locally held player data.
 * Depending on each possession object's category and ID, that means gold and gem counts, item
 * counts or a character modal. Clicking the overlay hides the panel and emits OnCloseGetPanel,
 * which LoginBonusController uses to decide what opens next.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.Game.Item;
using Elsavio.Core.WebApi.Response.LoginBonus;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Character;

namespace Elsavio.UI
{
    public class LoginBonusGetPanel : MonoBehaviour
    {
        [SerializeField] private BtnCommon btnOverlay;

        [SerializeField] private Text        txtLoginBonusTitle;
        [SerializeField] private GameObject[]rewardItemList;
        [SerializeField] private ItemIcon[]  itemIconList;
        [SerializeField] private Text[]      txtRewardNumList;
        [SerializeField] private Text[]      txtRewardNameList;

        [SerializeField] private GameObject iconVipBonus;

        public Subject<bool> OnCloseGetPanel = new Subject<bool>();

        void Start()
        {
            btnOverlay.OnEnableClick.Subscribe(_ =>
                {
                    iconVipBonus.SetActive(false);
                    gameObject.SetActive(false);

                    OnCloseGetPanel.OnNext(true);
                }
            );

            btnOverlay.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });
        }

        /// <summary>
        /// Fills one display slot per possession object, up to rewardItemList.Length, and hides the
        /// remaining slots. itemIconList, txtRewardNumList and txtRewardNameList must be at least
        /// as long as the number of slots used. Rewards beyond the slot count are neither shown nor
        /// applied.
        /// </summary>
        public void OpenGetPanel(LoginBonusReward loginBonus, string title, bool isMonthly = false)
        {
            PossessionObject[] ContentList = loginBonus.PossessionObjects;

            txtLoginBonusTitle.text = title;

            for (int i = 0, len = rewardItemList.Length; i < len; i ++)
            {
                if (i < ContentList.Length)
                {
                    itemIconList[i].SetItemIcon(ContentList[i]);

                    // ここ全体的にカテゴリコードが確定してなくてハードコーディングしてるので、カテゴリ確定時に修正
                    if (ContentList[i].Category == 11)
                    {
                        // Category 11 shows only a count. ID 2 is added through ChangeHaveGold and
                        // IDs 3 and 4 through ChangeHaveGem; any other ID changes nothing.
                        if (ContentList[i].ID == 2)
                        {
                            PlayerInfo.Instance.ChangeHaveGold((int)ContentList[i].Num);
                        }
                        else if (ContentList[i].ID == 3 || ContentList[i].ID == 4)
                        {
                            PlayerInfo.Instance.ChangeHaveGem((int)ContentList[i].Num);
                        }

                        txtRewardNameList[i].text = string.Empty;
                        txtRewardNumList[i].text = "x" + ContentList[i].Num;
                    }
                    else if (ContentList[i].Category == 8)
                    {
                        // Looks up the reward ID among the player's characters, and an empty
                        // result leads to UpdateNeedSoul below. A new modal instance is loaded
                        // from Resources for every such reward.
                        var target = BattleCharacterSelect.Instance.GetPlayerCharacterId(new uint[]{ContentList[i].ID});
                        GetCharacterModal modalView = Instantiate(Resources.Load<GetCharacterModal>("UI/GetCharacterModal"));
                        modalView.OpenModal(ContentList[i].ID, true, 1, false);
                        txtRewardNameList[i].text = GlobalContainer.LocalizationManager.GetText(ContentList[i].TextKey + ".Name");
                        txtRewardNumList[i].text = string.Empty;

                        // ここ全体的にカテゴリコードが確定してなくてハードコーディングしてるので、カテゴリ確定時に修正
                        if (target.Length < 1)
                        {
                            ItemListManager.Instance.UpdateNeedSoul(ContentList[i].ID);
                        }
                    }
                    else
                    {
                        // tips ハードコーディング
                        bool isKeyItem = ContentList[i].Category == 4;
                        // All remaining categories are added to item counts, with category 4
                        // passed as the key-item flag.
                        txtRewardNameList[i].text = GlobalContainer.LocalizationManager.GetText(ContentList[i].TextKey + ".Name");
                        txtRewardNumList[i].text = "x" + ContentList[i].Num;
                        ItemListManager.Instance.ChangeItemCount(ContentList[i].ID, (int)ContentList[i].Num, isKeyItem);
                    }

                    rewardItemList[i].SetActive(true);
                }
                else
                {
                    rewardItemList[i].SetActive(false);
                }
            }

            // The VIP icon appears only for monthly rewards. After a 0.2 second wait it is shown
            // and its scale bounces from 2 down to 1 over 0.6 seconds.
            if (isMonthly && loginBonus.HasVipReward)
            {
                gameObject.TweenNull(0.2f).Then(() =>
                {
                    iconVipBonus.SetActive(true);
                    Bounce.EaseOutBounce<TweenVec2>(iconVipBonus.TweenSXY(0.6f, 1f).From(Vector2.one * 2f));
                });
            }
            SoundController.Instance.PlaySE(2001033);

            // Activation comes last, after every text and count has been set.
            gameObject.SetActive(true);
        }
    }
}
