/*
 * Fetches the login bonus list from the server and fills a monthly calendar, split into tabs of
 * seven days, and a start-up bonus list. It then opens whichever list has a reward ready. Clicking
 * a ready item sends the receive request and opens LoginBonusGetPanel. Closing that panel chains
 * to the start-up bonus, then to the lucky box animation, and finally emits OnPlayOpeningEffect.
 * The can-receive flags and thresholds recorded while filling the lists are what these later steps
 * read, so Init's response must have arrived before any receive or open call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.WebApi.Response.LoginBonus;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.Game.LoginBonus;
using Elsavio.Core.Game.Item;
using Elsavio.LoginBonus;

namespace Elsavio.UI
{
    public class LoginBonusController : MonoBehaviour
    {
        [SerializeField] private BtnCommon               btnLoginBonus;
        [SerializeField] private BtnCommon               btnCloseLoginBonus;
        [SerializeField] private LoginBonusGetPanel      loginBonusGetPanel;
        [SerializeField] private ParticleSystem          efFireworksLeft;
        [SerializeField] private ParticleSystem          efFireworksRight;
        [SerializeField] private LuckyBoxPanel           luckyBoxPanel;

        //月替わりログインボーナスデータ
        [SerializeField] private Text                    txtHeadingMonthlyLoginBonus;
        [SerializeField] private GameObject              monthlyLoginBonusContainer;
        [SerializeField] private BtnCommon[]             tabMonthlyList;
        [SerializeField] private GameObject[]            monthlyWrapperList;
        [SerializeField] private LoginBonusItem[]        monthlyLoginBonusItemList;
        [SerializeField] private LoginBonusCharacter     monthlyLoginBonusCharacter;

        ////初回のログインボーナスデータ
        [SerializeField] private Text                    txtHeadingStartUpLoginBonus;
        [SerializeField] private GameObject              startUpLoginBonusContainer;
        [SerializeField] private LoginBonusItem[]        startUpLoginBonusItemList;
        [SerializeField] private LoginBonusCharacter     startUpLoginBonusCharacter;

        /// <summary>
        /// Set true as soon as the list response arrives, before either list is filled.
        /// </summary>
        public  bool                                     isLoad;
        private bool                                     canReceiveMonthlyLoginBonus;
        private bool                                     canReceiveStartUpLoginBonus;

        private string                                   monthlyLoginBonusTitle;
        private LoginBonusReward                         monthlyReward;
        private uint                                     monthlyLoginBonusID;
        /// <summary>
        /// Holds the threshold of the ready monthly reward, or, when none is ready, that of the
        /// last received one. The tab and animation indices in ReceiveMonthlyLoginBonus and
        /// OpenMonthlyLoginBonus are derived from it.
        /// </summary>
        private byte                                     monthlyLoginBonusThreshold;

        private string                                   startUpLoginBonusTitle;
        private LoginBonusReward                         startUpReward;
        private uint                                     startUpLoginBonusID;
        private byte                                     startUpLoginBonusThreshold;

        private bool                                     isShowReceiveLuckyBox;
        /// <summary>
        /// Set true only by the login bonus button's handler and false again when a close fade
        /// ends. The back-button handler closes the window only while it is true.
        /// </summary>
        private bool                                     isOpen;

        public Subject<bool> OnPlayOpeningEffect = new Subject<bool>();

        void Start()
        {
            btnCloseLoginBonus.OnEnableClick.Subscribe(_ => { CloseLoginBonus(); });
            btnCloseLoginBonus.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001003); });

            // その他のボーナスウィンドウ閉じる
            loginBonusGetPanel.OnCloseGetPanel.Subscribe(
                _ => {

                    // 月替わりログインボーナスの次に初回のボーナスがないかチェック
                    if (canReceiveStartUpLoginBonus)
                    {
                        // Order matters: a pending start-up bonus is shown before the lucky box or
                        // the opening effect. ReceiveStartUpLoginBonus clears its flag before the
                        // get panel can close again, so the next close falls through to the later
                        // branches.
                        monthlyLoginBonusContainer.SetActive(false);
                        OpenStartUpLoginBonus();
                        efFireworksLeft.Play();
                        efFireworksRight.Play();
                        SoundController.Instance.PlaySE(2002020);

                        return;
                    }

                    // LuckyBoxがあるかチェックもし存在すればしてにて開封アニメーションを出力する
                    if (isShowReceiveLuckyBox)
                    {
                        // Returns without emitting OnPlayOpeningEffect. The subscription made in
                        // Init emits it once the box animation closes.
                        CloseLoginBonus();
                        luckyBoxPanel.PlayGetAnimation();
                        return;
                    }
                    else
                    {
                        // リソース展開待ち待機シーンへ
                        OnPlayOpeningEffect.OnNext(true);
                    }

                    // Reached only after the opening effect was emitted, so the window fades out
                    // after listeners have been told.
                    CloseLoginBonus();
                }
            );

            for (int i = 0, len = tabMonthlyList.Length; i < len; i ++)
            {
                // Treats the value emitted by the tab's click as the index of the tab to show.
                tabMonthlyList[i].OnEnableClick.Subscribe(index => { SwitchTab(index); monthlyLoginBonusCharacter.PlayTabSelectAnimation(); });
                tabMonthlyList[i].OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });
            }

            // Androidバックボタンを押したときの挙動
            BackButtonController.Instance.OnCloseModal.Subscribe(_ => { if (isOpen) { CloseLoginBonus(); SoundController.Instance.PlaySE(2001003); } }).AddTo(this);
        }

        /// <summary>
        /// Marks only the tab at index as selected and shows only its wrapper. tabMonthlyList must
        /// be at least as long as monthlyWrapperList. An index outside the range leaves every tab
        /// unselected and every wrapper hidden.
        /// </summary>
        private void SwitchTab(int index)
        {
            for (int i = 0, len = monthlyWrapperList.Length; i < len; i ++)
            {
                bool isSelect = index == i;
                tabMonthlyList[i].SetSelect(isSelect);
                monthlyWrapperList[i].SetActive(isSelect);
            }
        }

        private void ReceiveMonthlyLoginBonus()
        {
            // Days are grouped seven to a tab, so threshold 10 gives tab (10 - 1) / 7 = 1 and get
            // animation index (10 - 1) % 4 = 1.
            int tabIndex = (monthlyLoginBonusThreshold - 1) / 7;
            int actionIndex = (monthlyLoginBonusThreshold - 1) % 4;

            // The get panel opens and the flag clears without waiting for the server's reply.
            SendReceiveReward(monthlyLoginBonusID, monthlyLoginBonusThreshold);
            loginBonusGetPanel.OpenGetPanel(monthlyReward, monthlyLoginBonusTitle, true);

            canReceiveMonthlyLoginBonus = false;
            monthlyLoginBonusCharacter.PlayGetAnimation(actionIndex);

            // Re-enables the tabs that SetMonthlyLoginBonus disabled while a reward was waiting.
            foreach (var bonusItem in tabMonthlyList)
            {
                bonusItem.SetEnable(true);
            }

            SwitchTab(tabIndex);
        }

        private void ReceiveStartUpLoginBonus()
        {
            SendReceiveReward(startUpLoginBonusID, startUpLoginBonusThreshold);
            loginBonusGetPanel.OpenGetPanel(startUpReward,startUpLoginBonusTitle);

            canReceiveStartUpLoginBonus = false;
            startUpLoginBonusCharacter.PlayGetAnimation();
        }

        /// <summary>
        /// The reply is not read: the subscribe callback does nothing with it.
        /// </summary>
        private void SendReceiveReward(uint id, byte threshold)
        {
            WebApiRequester.ReceiveReward(id, threshold).Subscribe(_ => {
                //受け取りに成功した場合Elsavio.Item.ItemListManagerの該当データは更新しない
            });
        }

        /// <summary>
        /// Fills up to monthlyLoginBonusItemList.Length calendar slots from data.Rewards, hides
        /// unused slots and records the ready reward. Tab k covers rewards 7k to 7k + 6, and at
        /// least five tabs are required.
        /// </summary>
        private void SetMonthlyLoginBonus(Core.WebApi.Response.LoginBonus.LoginBonus data)
        {
            // 七日間ではない月に対応
            int offsetDaies = 7;
            monthlyLoginBonusID = data.ID;
            monthlyLoginBonusTitle = GlobalContainer.LocalizationManager.GetText(data.TextKey);
            txtHeadingMonthlyLoginBonus.text = monthlyLoginBonusTitle;

            // Hides tabs that have no days. With 20 rewards, 20 <= 28 and 20 <= 21 hide tabs 4 and
            // 3, while 20 > 14 keeps tabs 0 to 2.
            if (data.Rewards.Length <= offsetDaies * 4)
            {
                tabMonthlyList[4].gameObject.SetActive(false);
            }

            if (data.Rewards.Length <= offsetDaies * 3)
            {
                tabMonthlyList[3].gameObject.SetActive(false);
            }

            if (data.Rewards.Length <= offsetDaies * 2)
            {
                tabMonthlyList[2].gameObject.SetActive(false);
            }

            if (data.Rewards.Length <= offsetDaies)
            {
                tabMonthlyList[1].gameObject.SetActive(false);
            }

            int selectIndex = 0;

            for (int i = 0, len = monthlyLoginBonusItemList.Length; i < len; i ++)
            {
                if (i < data.Rewards.Length)
                {
                    // Only the first possession object appears in the slot. A reward with an empty
                    // PossessionObjects array throws IndexOutOfRangeException here.
                    PossessionObject content = data.Rewards[i].PossessionObjects[0];
                    LoginBonusItem.ItemState state = data.Rewards[i].HasAlreadyReceivedReward ? LoginBonusItem.ItemState.IsReceived : LoginBonusItem.ItemState.DisableReceive;

                    if (state == LoginBonusItem.ItemState.IsReceived)
                    {
                        // Ends as the last received index. With days 1 to 9 received it is 8, and
                        // the fallback below shows tab 8 / 7 = 1.
                        selectIndex = i;
                    }

                    if (data.Rewards[i].CanReceiveReward)
                    {
                        // A ready reward at index 15 selects tab 15 / 7 = 2. Every tab is then
                        // disabled, so the page stays put until the reward is received.
                        int index = i / offsetDaies;
                        state = LoginBonusItem.ItemState.CanReceive;

                        monthlyReward = data.Rewards[i];
                        monthlyLoginBonusThreshold = data.Rewards[i].Threshold;
                        canReceiveMonthlyLoginBonus = true;

                        //次に受け取るボーナスのタブに合わせて自動でタブ切り替え(月ごとに日数異なるので要調整)
                        SwitchTab(index);

                        //条件を満たしていないリワードのボタンを利かないようにする
                        foreach (var bonus in tabMonthlyList)
                        {
                            bonus.SetEnable(false);
                        }
                    }
                    else if (i > 0 && !data.Rewards[i].HasAlreadyReceivedReward && data.Rewards[i - 1].HasAlreadyReceivedReward)
                    {
                        //閉じているリワードのボーナスで最も日が若いもののthresholdを取得
                        monthlyLoginBonusThreshold = data.Rewards[i - 1].Threshold;
                    }

                    monthlyLoginBonusItemList[i].SetLoginBonusItem(content, state);

                    monthlyLoginBonusItemList[i].OnEnableClick.Subscribe(_=> { ReceiveMonthlyLoginBonus();});
                    monthlyLoginBonusItemList[i].OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });
                }
                else
                {
                    monthlyLoginBonusItemList[i].gameObject.SetActive(false);
                }
            }

            //未受け取りのものがなければ受け取りに成功直後のタブに切り替える
            if (!canReceiveMonthlyLoginBonus)
            {
                SwitchTab(selectIndex / offsetDaies);
            }
        }

        /// <summary>
        /// Fills slots the same way as the monthly list but without tabs. If several rewards are
        /// marked ready, the last one sets startUpReward and its threshold.
        /// </summary>
        private void SetStartUpLoginBonus(Core.WebApi.Response.LoginBonus.LoginBonus data)
        {
            startUpLoginBonusID = data.ID;
            startUpLoginBonusTitle = GlobalContainer.LocalizationManager.GetText(data.TextKey);
            txtHeadingStartUpLoginBonus.text = startUpLoginBonusTitle;

            for (int i = 0, len = startUpLoginBonusItemList.Length; i < len; i ++)
            {
                if (i < data.Rewards.Length)
                {
                    PossessionObject content = data.Rewards[i].PossessionObjects[0];
                    LoginBonusItem.ItemState state = data.Rewards[i].HasAlreadyReceivedReward ? LoginBonusItem.ItemState.IsReceived : LoginBonusItem.ItemState.DisableReceive;

                    if (data.Rewards[i].CanReceiveReward)
                    {
                        state = LoginBonusItem.ItemState.CanReceive;

                        startUpReward = data.Rewards[i];
                        startUpLoginBonusThreshold = data.Rewards[i].Threshold;
                        canReceiveStartUpLoginBonus = true;
                    }

                    startUpLoginBonusItemList[i].SetLoginBonusItem(content, state);

                    startUpLoginBonusItemList[i].OnEnableClick.Subscribe(_=> { ReceiveStartUpLoginBonus();});
                    startUpLoginBonusItemList[i].OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });
                }
                else
                {
                    startUpLoginBonusItemList[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Requests the list, and the Do callback does all the work when the response arrives.
        /// Monthly data also wires btnLoginBonus so it can reopen the monthly window. A lucky box
        /// that was bought but not yet received is queued behind the bonuses. Only one auto-open
        /// branch runs, checked in the order monthly, start-up, lucky box.
        /// </summary>
        public void Init()
        {
            WebApiRequester.List().Do(res =>
            {
                // Unity's overloaded null check also treats a destroyed component as null. A
                // response arriving after the button is gone is therefore dropped, and isLoad
                // stays false.
                if( btnLoginBonus == null ) return; 

                isLoad = true;
                foreach (var loginbonus in res.LoginBonuses)
                {
                    if (loginbonus.Category == LoginBonusCategory.Monthly)
                    {
                        SetMonthlyLoginBonus(loginbonus);
                        btnLoginBonus.SetEnable(true);
                        btnLoginBonus.GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f);
                        btnLoginBonus.OnEnableClick.Subscribe(_=>
                            {
                                isOpen = true;

                                btnCloseLoginBonus.gameObject.SetActive(true);

                                OpenMonthlyLoginBonus();
                            }
                        );

                        btnLoginBonus.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001); });
                    }
                    else if (loginbonus.Category == LoginBonusCategory.StartUp)
                    {
                        SetStartUpLoginBonus(loginbonus);
                    }
                }

                luckyBoxPanel.Init(res.BoughtPurchaseBox, res.DaysLeftPurchaseBoxRight);

                if (res.BoughtPurchaseBox && !res.ReceivedPurchaseBox)
                {
                    isShowReceiveLuckyBox = true;
                    luckyBoxPanel.OnCloseAfterGetAnimation.Subscribe(_ =>
                    {
                        // リソース展開待ち待機シーンへ
                        OnPlayOpeningEffect.OnNext(true);
                    });
                }

                //受け取り可能状態のものがあれば最初から受け取りウィンドウを開く
                if (canReceiveMonthlyLoginBonus)
                {
                    OpenMonthlyLoginBonus();
                    efFireworksLeft.Play();
                    efFireworksRight.Play();
                    SoundController.Instance.PlaySE(2002020);
                }
                else if (canReceiveStartUpLoginBonus)
                {
                    OpenStartUpLoginBonus();
                    efFireworksLeft.Play();
                    efFireworksRight.Play();
                    SoundController.Instance.PlaySE(2002020);
                }
                else if (isShowReceiveLuckyBox)
                {
                    luckyBoxPanel.PlayGetAnimation();
                }
                else
                {
                    // With nothing to show, the opening effect is emitted only when the loading
                    // history is empty; otherwise nothing is signalled here.
                    if (UILoading.Instance.GetPreviousHistory() == string.Empty)
                    {
                        // リソース展開待ち待機シーンへ
                        OnPlayOpeningEffect.OnNext(true);
                    }
                }

            }).Subscribe(_=>{});//excuteApiは<Nothing>を返すため即時にリクエストに行かないので反応がないのでSubscribeさせておく
        }

        public void OpenMonthlyLoginBonus()
        {
            // The appear animation index cycles through three values: threshold 10 gives (10 - 1)
            // % 3 = 0.
            int actionIndex = (monthlyLoginBonusThreshold - 1) % 3;
            Vector3 pos = monthlyLoginBonusCharacter.transform.localPosition;
            // The character starts at x = -200 and slides to x = 0 over 0.8 seconds once the 0.1
            // second fade-in ends.
            pos.x = -200f;

            gameObject.SetActive(true);
            monthlyLoginBonusContainer.SetActive(true);

            monthlyLoginBonusCharacter.transform.localPosition = pos;
            gameObject.TweenA(0.1f, 1f).From(0f).Then(() => {

                monthlyLoginBonusCharacter.gameObject.TweenX(0.8f, 0f);
                monthlyLoginBonusCharacter.PlayAppearAnimation(actionIndex);
            });

            //Androidバックボタン対応
            BackButtonController.Instance.IsModalOpen(true);
        }

        public void OpenStartUpLoginBonus()
        {
            gameObject.SetActive(true);
            startUpLoginBonusContainer.SetActive(true);

            // Without From, the fade starts from whatever alpha the window currently has.
            gameObject.TweenA(0.1f, 1f).Then(() => {
                startUpLoginBonusCharacter.PlayAppearAnimation();
            });
        }

        /// <summary>
        /// The containers hide at once. Clearing isOpen, deactivating and releasing the back-button
        /// modal flag wait until the 0.1 second fade-out ends.
        /// </summary>
        public void CloseLoginBonus()
        {
            monthlyLoginBonusContainer.SetActive(false);
            startUpLoginBonusContainer.SetActive(false);

            gameObject.TweenA(0.1f, 0f).Then(() => { isOpen = false; gameObject.SetActive (false);
                                                     //Androidバックボタン対応
                                                     BackButtonController.Instance.IsModalOpen(false); });
        }
    }
}
