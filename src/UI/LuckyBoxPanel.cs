/*
 * Drives a lucky box popup. Init records whether the box was bought, then either wires purchase
 * through the store or enables the open button directly, fills the three reward rows and hooks the
 * open button. Opening resets the panel to a hidden start layout, slides the item panel in,
 * restores the background and finally reveals the close button plus either the remaining-days
 * balloon or the buy button. PlayGetAnimation grants the rewards, replays that sequence behind a
 * curtain animation, then pops each reward row in turn. Closing after it emits
 * OnCloseAfterGetAnimation.
 */
using fenvanor;

using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Purchase;
using Elsavio.Master;

using System;

using UniRx;
using UniRx.Triggers;

using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
    public class LuckyBoxPanel : MonoBehaviour
    {
        [SerializeField]
        GameObject luckyBoxItemPanel;
        [SerializeField]
        GameObject remainBalloon;
        [SerializeField]
        Image background;
        [SerializeField]
        Text txtRemainDay;
        [SerializeField]
        Text txtPrice;
        [SerializeField]
        BtnCommon btnBuyLuckyBox;
        [SerializeField]
        BtnCommon btnOpenLuckyBoxPanel;
        [SerializeField]
        BtnCommon btnCloseLuckyBoxPanel;
        [SerializeField]
        LuckyBoxCharacter luckyBoxCharacter;
        [SerializeField]
        LuckyBoxItem[] luckyBoxItemList;
        [SerializeField]
        GameObject noticeBalloon;
        [SerializeField]
        SkeletonAnimation curtain;

        /// <summary>
        /// Emits true only when the panel closes after PlayGetAnimation; a plain open clears the
        /// flag, so its close emits nothing.
        /// </summary>
        public Subject<bool> OnCloseAfterGetAnimation = new Subject<bool>();

        /// <summary>
        /// Matched against the last two digits of each store product ID, and passed to the gem
        /// charge modal by the buy button.
        /// </summary>
        private uint luckyBoxProductID = 13;
        /// <summary>
        /// Set by Init; decides at the end of PlayOpenAnimation whether the remaining balloon or
        /// the buy button appears.
        /// </summary>
        private bool isBoughtLuckyBox = false;
        private bool isPlayGetAnimation = false;

        private void Start()
        {
            // Wired in Start rather than Init, so closing works whether or not Init has run.
            btnCloseLuckyBoxPanel.OnEnableClick.Subscribe(_ =>
            {
                CloseLuckyBoxPanel();
            });

            btnCloseLuckyBoxPanel.OnPlaySE.Subscribe(_ =>
                SoundController.Instance.PlaySE(2001003u)
            );
        }

        /// <summary>
        /// Fills rows in fixed order: gem amount, mini BP recovery item, daily drug, so
        /// luckyBoxItemList needs at least three entries; the gem row has no ID or rarity.
        /// </summary>
        private void SetItemList()
        {
            MasterManager masterManager = GlobalContainer.MasterManager;
            Elsavio.Localization.LocalizationManager localizationManager = GlobalContainer.LocalizationManager;

            MiscItem miniBPRecoveryItem = masterManager.ItemMaster.GetMiniBPRecoveryItem();
            Drug drug01 = masterManager.ItemMaster.GetDrug(Constant.DAILY_DRUG_ID);

            // 120 matches the gem amount granted in PlayGetAnimation.
            string gemItemText = 120 + localizationManager.GetText("UI.Noun.Gem");
            string miniBPRecoveryItemName = localizationManager.GetText(miniBPRecoveryItem.TextKey + ".Name");
            string drug01Name = localizationManager.GetText(drug01.TextKey + ".Name");

            // A suffix appears only above one: a count of 3 appends x3, a count of 1 leaves the
            // name bare.
            if (Constant.DAILY_MISC_NUM > 1)
            {
                miniBPRecoveryItemName += "x" + Constant.DAILY_MISC_NUM;
            }

            if (Constant.DAILY_DRUG_NUM > 1)
            {
                drug01Name += "x" + Constant.DAILY_DRUG_NUM;
            }

            luckyBoxItemList[0].SetItem(gemItemText, null, null);
            luckyBoxItemList[1].SetItem(miniBPRecoveryItemName, miniBPRecoveryItem.ID, miniBPRecoveryItem.Rarity);
            luckyBoxItemList[2].SetItem(drug01Name, drug01.ID, drug01.Rarity);
        }

        /// <summary>
        /// The open button stays as it was unless the loaded product list contains the lucky box
        /// product.
        /// </summary>
        private void SetNonBoughtState()
        {
            btnBuyLuckyBox.OnEnableClick.Subscribe(_ =>
            {
                CloseLuckyBoxPanel();

                // ラッキーボックスのProductIDで直接叩いて開く
                PlayerInfo.Instance.OpenGemChargeModal(luckyBoxProductID);
            });

            btnBuyLuckyBox.OnPlaySE.Subscribe(_ =>
                SoundController.Instance.PlaySE(2001001u)
            );

            ServiceManager serviceManager = ServiceManager.Instance;
            // Do runs per emitted list and the empty Subscribe starts the load; errors are
            // swallowed.
            serviceManager.PurchaseHandler.LoadAndBuildProducts().Do(productList =>
            {
                for(int i = 0, count = productList.Length; i < count; i++)
                {
                    // Only the last two digits are compared: 1013 % 100 = 13 matches
                    // luckyBoxProductID.
                    uint productID = (uint)(productList[i].ID % 100);

                    if (productID == luckyBoxProductID)
                    {
                        txtPrice.text = productList[i].Price.ToString();
                        noticeBalloon.SetActive(true);
                        btnOpenLuckyBoxPanel.SetEnable(true);
                        btnOpenLuckyBoxPanel.GetComponent<Image>().color = new Color(1f, 1f, 1f);
                    }
                }
            })
            
            .Subscribe(_ =>
            {
            },

            ex =>
            {
            });
        }

        /// <summary>
        /// Parks the item panel at 600, the same value PlayOpenAnimation tweens from, and darkens
        /// the background before showing the panel.
        /// </summary>
        private void SetStartState()
        {
            btnCloseLuckyBoxPanel.gameObject.SetActive(false);
            btnBuyLuckyBox.gameObject.SetActive(false);
            remainBalloon.SetActive(false);

            luckyBoxItemPanel.transform.localPosition = new Vector3(0, 600, 0);
            background.color = new Color(0.5f, 0.5f, 0.5f);

            gameObject.SetActive(true);
        }

        /// <summary>
        /// Steps are chained with Then: the background step starts only after the item panel tween
        /// ends, and the end-state controls appear only after the background step; delay affects
        /// only that second step.
        /// </summary>
        private void PlayOpenAnimation(float delay)
        {
            luckyBoxCharacter.PlayAppearAnimation();

            TweenY
            .Add(luckyBoxItemPanel, 0.35f, 77)
            .From(600)
            .Delay(4)
            .EaseOutBackWith(1.2f)
            .Then(() =>
            {
                TweenC
                .Add(background.gameObject, 0.5f, new Vector3(1, 1, 1))
                .Delay(delay)
                .Then(() =>
                {
                    btnCloseLuckyBoxPanel.gameObject.SetActive(true);

                    if (isBoughtLuckyBox)
                    {
                        remainBalloon.SetActive(true);
                    }
                    else
                    {
                        btnBuyLuckyBox.gameObject.SetActive(true);
                    }
                });
            });
        }

        /// <summary>
        /// The event fires only if the last opening was the get animation.
        /// </summary>
        private void CloseLuckyBoxPanel()
        {
            gameObject.SetActive(false);
            if (isPlayGetAnimation)
                OnCloseAfterGetAnimation.OnNext(true);
        }

        private void OpenLuckyBoxPanel()
        {
            // Cleared before showing so a later close does not emit OnCloseAfterGetAnimation.
            isPlayGetAnimation = false;
            SetStartState();
            PlayOpenAnimation(0.4f);
        }

        /// <summary>
        /// A null remainDay leaves txtRemainDay unchanged.
        /// </summary>
        public void Init(bool isBought, uint? remainDay = null)
        {
            isBoughtLuckyBox = isBought;

            if (!isBought)
            {
                SetNonBoughtState();
            }
            else
            {
                btnOpenLuckyBoxPanel.SetEnable(true);
                btnOpenLuckyBoxPanel.GetComponent<Image>().color = new Color(1f, 1f, 1f);
            }

            if (remainDay != null)
            {
                txtRemainDay.text = remainDay.ToString();
            }

            SetItemList();

            // Uses a 0.4 background delay, against 1 in PlayGetAnimation.
            btnOpenLuckyBoxPanel.OnEnableClick.Subscribe(_ =>
            {
                OpenLuckyBoxPanel();
            });

            btnOpenLuckyBoxPanel.OnPlaySE.Subscribe(_ =>
                SoundController.Instance.PlaySE(2001001u)
            );
        }

        public void PlayGetAnimation()
        {
            // アイテムの取得処理
            MasterManager masterManager = GlobalContainer.MasterManager;
            MiscItem miniBPRecoveryItem = masterManager.ItemMaster.GetMiniBPRecoveryItem();
            Drug drug01 = masterManager.ItemMaster.GetDrug(Constant.DAILY_DRUG_ID);

            // Rewards are granted before any animation starts.
            PlayerInfo.Instance.ChangeHaveGem(120);
            ItemListManager.Instance.ChangeItemCount(miniBPRecoveryItem.ID, (int)Constant.DAILY_MISC_NUM, false);
            ItemListManager.Instance.ChangeItemCount(drug01.ID, (int)Constant.DAILY_DRUG_NUM, false);

            // ラッキーボックスDailyからアニメーション呼ばれるとInitされないので、真ん中だけ登録
            isPlayGetAnimation = true;

            /* ↓ラッキーボックスを開いていたアニメーションの前に表示しておく必要がある処理  */
            SetStartState();
            /* ↑ラッキーボックスを開いていたアニメーションの前に表示しておく必要がある処理  */

            curtain.gameObject.SetActive(true);
            curtain.state.SetAnimation(0, "open", false);


            PlayOpenAnimation(1);

            // After 4.5, row i waits 0.13 × (i + 1): with three rows, 0.13, 0.26 and 0.39.
            TweenNull
            .Add(gameObject, 4.5f)
            .Then(() =>
            {
                for (int i = 0, count = luckyBoxItemList.Length; i < count; i++)
                {
                    // The for loop shares one i across iterations, so each callback needs its own
                    // copy to address the right row.
                    int j = i;

                    TweenNull
                    .Add(luckyBoxItemList[i].gameObject, 0.13f * (j + 1))
                    .Then(() =>
                    {
                        luckyBoxItemList[j].PlayGetAnimation();
                    });
                }
            });
        }
    }
}
