/*
 * Shows a confirmation panel for one product and reports the player's choice without buying
 * anything itself. OpenConfirmPanel stores the product and fills the panel: the price and currency
 * come from the native store entry, and the title, gem breakdown, badges and an icon come from the
 * Product. It then shows the panel and fades it in. Start wires the buttons so that deciding
 * publishes the stored product through OnChargeItem and cancelling fades the panel out.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using VoxelBusters.NativePlugins;
using Elsavio.Core.WebApi.Response.Purchase;

namespace Elsavio.UI
{
    public class ChargesConfirmPanel : MonoBehaviour
    {

        [SerializeField]
        private Image imgItem;
        [SerializeField]
        private Text txtItemTitle;
        [SerializeField]
        private Text txtItemNum;
        [SerializeField]
        private GameObject paidGemWrapper;
        [SerializeField]
        private GameObject getVipPointWrapper;
        [SerializeField]
        private GameObject freeBonusGemWrapper;
        [SerializeField]
        private GameObject freeVipBonusWrapper;
        [SerializeField]
        private GameObject firstChargeBonusWrapper;
        [SerializeField]
        private Text txtPaidGem;
        [SerializeField]
        private Text txtGetVipPoint;
        [SerializeField]
        private Text txtFreeBonusGem;
        [SerializeField]
        private Text txtFreeVipBonus;
        [SerializeField]
        private Text txtFirstChargeBonus;
        [SerializeField]
        private Text txtPrice;
        [SerializeField]
        private Text txtCurrency;
        [SerializeField]
        private GameObject iconOneLimited;
        [SerializeField]
        private GameObject iconFirstTimeBonus;
        [SerializeField]
        private GameObject alertLuckyBoxDescription;
        [SerializeField]
        private BtnCommon btnDecideCharges;
        [SerializeField]
        private BtnCommon btnCancelCharges;
        /// <summary>
        /// OpenConfirmPanel reads entries 0 to 13, for product IDs whose last two decimal digits
        /// are 01 to 14, so this array needs at least 14 sprites.
        /// </summary>
        [SerializeField]
        private Sprite[] spriteItemList;

        /// <summary>
        /// Only OpenConfirmPanel sets this, and the decide button publishes whatever it holds, so
        /// the panel has to be opened with a product before deciding.
        /// </summary>
        private Product productData = null;

        /// <summary>
        /// Carries the confirmed product to the subscriber, which runs the actual purchase.
        /// </summary>
        public Subject<Product> OnChargeItem = new Subject<Product>();
        // Use this for initialization
        void Start()
        {
            btnDecideCharges.OnEnableClick.Subscribe(_ =>
            {
                OnChargeItem.OnNext(productData);
            });
            btnDecideCharges.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001007u);
            });
            btnCancelCharges.OnEnableClick.Subscribe(_ =>
            {
                CloseConfirmPanel();
            });
            btnCancelCharges.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });
        }

        public void CloseConfirmPanel()
        {
            // The panel is deactivated only in the Then callback, after the tween toward 0 ends,
            // so it fades out instead of vanishing at once.
            TweenA.Add(gameObject, 0.1f, 0).Then(() =>
            {
                gameObject.SetActive(false);
            });
        }

        public void OpenConfirmPanel(Product product)
        {
            // The last two decimal digits of the ID pick the sprite below. For example, ID 1203
            // gives 3, which selects spriteItemList[2].
            uint index = product.ID % 100;

            productData = product;

            // Price and currency symbol come from the platform store entry for PlatformProductID,
            // not from the Product's own fields.
            BillingProduct billingProduct = NPBinding.Billing.GetStoreProduct(productData.PlatformProductID);
            txtPrice.text = billingProduct.Price.ToString();
            txtCurrency.text = billingProduct.CurrencySymbol;
            txtItemTitle.text = GlobalContainer.LocalizationManager.GetText(product.TextKey + ".Title");
            // This total includes VipBonusNum, while the list item leaves it out. For example,
            // base 100, bonus 20, VIP 5 and first 100 show 225.
            txtItemNum.text = (product.BaseNum + product.BonusNum + product.VipBonusNum + product.FirstBonusNum).ToString();

            txtPaidGem.text = product.BaseNum.ToString();
            txtGetVipPoint.text = product.BaseNum.ToString();
            // The panel is reused for every product and the branches below only switch badges on,
            // so both are cleared first.
            iconOneLimited.SetActive(false);
            iconFirstTimeBonus.SetActive(false);
            // Each bonus row is hidden when its count is 0, so only the non-zero parts of the
            // breakdown appear.
            if (product.BonusNum > 0) {
                txtFreeBonusGem.text = product.BonusNum.ToString();
                freeBonusGemWrapper.SetActive(true);
            } else {
                freeBonusGemWrapper.SetActive(false);
            }

            if (product.VipBonusNum > 0) {
                txtFreeVipBonus.text = product.VipBonusNum.ToString();
                freeVipBonusWrapper.SetActive(true);
            } else {
                freeVipBonusWrapper.SetActive(false);
            }

            if (product.FirstBonusNum > 0) {
                txtFirstChargeBonus.text = product.FirstBonusNum.ToString();
                firstChargeBonusWrapper.SetActive(true);
            } else {
                firstChargeBonusWrapper.SetActive(false);
            }

            // A lifted comparison with a null MaxPurchaseNum is false, so this holds only for a
            // stored 1. The one-time badge then wins, and the first-time badge stays off even when
            // FirstBonusNum is positive.
            if ((product.MaxPurchaseNum == 1) && product.MaxPurchaseNum.HasValue) {
                iconOneLimited.SetActive(true);
            } else if (product.FirstBonusNum > 0) {
                iconFirstTimeBonus.SetActive(true);
            }

            // Index 1 to 14 selects spriteItemList[index - 1]. Any other index leaves the previous
            // product's sprite in place.
            switch (index) {
                case 1:
                    imgItem.sprite = spriteItemList[0];
                    break;
                case 2:
                    imgItem.sprite = spriteItemList[1];
                    break;
                case 3:
                    imgItem.sprite = spriteItemList[2];
                    break;
                case 4:
                    imgItem.sprite = spriteItemList[3];
                    break;
                case 5:
                    imgItem.sprite = spriteItemList[4];
                    break;
                case 6:
                    imgItem.sprite = spriteItemList[5];
                    break;
                case 7:
                    imgItem.sprite = spriteItemList[6];
                    break;
                case 8:
                    imgItem.sprite = spriteItemList[7];
                    break;
                case 9:
                    imgItem.sprite = spriteItemList[8];
                    break;
                case 10:
                    imgItem.sprite = spriteItemList[9];
                    break;
                case 11:
                    imgItem.sprite = spriteItemList[10];
                    break;
                case 12:
                    imgItem.sprite = spriteItemList[11];
                    break;
                case 13:
                    imgItem.sprite = spriteItemList[12];
                    break;
                case 14:
                    imgItem.sprite = spriteItemList[13];
                    break;
            }

            gameObject.SetActive(true);
            // This description shows only for products whose ID ends in 13.
            alertLuckyBoxDescription.SetActive(index == 13);
            TweenA
                .Add(gameObject, 0.1f, 1)
                .From(0);
        }
    }
}
