/*
 * Shows one tappable entry in the gem purchase list. SetProdct fills it from a Product: the store
 * price and currency, the localized title, the gem count, and a normal or gold background. It also
 * sets the one-time or first-time badge, a VIP bonus row and an icon picked from the product ID. A
 * tap arrives through the OnEnableClick stream inherited from BtnCommon and is republished with
 * the stored product through OnSelectItem.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using VoxelBusters.NativePlugins;
using Elsavio.Core.WebApi.Response.Purchase;

namespace Elsavio.UI
{
    public class ChargesItem : BtnCommon
    {
        [SerializeField]
        private Image imgItem;
        [SerializeField]
        private Text txtItemTitle;
        [SerializeField]
        private Text txtItemNum;
        [SerializeField]
        private Text txtVipBonusNum;
        [SerializeField]
        private Text txtPrice;
        [SerializeField]
        private Text txtCurrency;
        [SerializeField]
        private GameObject vipBonusWrapper;
        [SerializeField]
        private GameObject iconOneLimited;
        [SerializeField]
        private GameObject iconFirstTimeBonus;
        [SerializeField]
        private GameObject bgNormal;
        [SerializeField]
        private GameObject bgGold;
        /// <summary>
        /// SetProdct uses entries 0 to 13, for IDs ending in 01 to 14, so at least 14 sprites are
        /// needed.
        /// </summary>
        [SerializeField]
        private Sprite[] spriteItemList;

        public Subject<Product> OnSelectItem = new Subject<Product>();

        /// <summary>
        /// This stays null until SetProdct runs, so both GetProductID and a tap depend on SetProdct
        /// being called first.
        /// </summary>
        Product productData = null;

        // Use this for initialization
        void Start()
        {
            OnEnableClick.Subscribe(_ =>
            {
                OnSelectItem.OnNext(productData);
            });
        }

        public uint GetProductID()
        {
            return productData.ID;
        }

        public void SetProdct(Product product)
        {
            uint index = product.ID % 100;

            productData = product;

            BillingProduct billingProduct = NPBinding.Billing.GetStoreProduct(productData.PlatformProductID);
            txtPrice.text = billingProduct.Price.ToString();
            txtCurrency.text = billingProduct.CurrencySymbol;
            txtItemTitle.text = GlobalContainer.LocalizationManager.GetText(product.TextKey + ".Title");
            // Unlike the confirm panel, this count leaves out VipBonusNum, which gets its own row
            // below. For example, base 100, bonus 20 and first 100 show 220.
            txtItemNum.text = (product.BaseNum + product.BonusNum + product.FirstBonusNum).ToString();

            // The two backgrounds are exact complements: gold only when MaxPurchaseNum holds 1,
            // and normal when it is null or any other value.
            bgNormal.SetActive(product.MaxPurchaseNum != 1 || !product.MaxPurchaseNum.HasValue);
            bgGold.SetActive(product.MaxPurchaseNum == 1 && product.MaxPurchaseNum.HasValue);
            // Items are reused each time the list reloads, so both badges are cleared first. A
            // one-time product shows only its own badge, never the first-time one.
            iconOneLimited.SetActive(false);
            iconFirstTimeBonus.SetActive(false);
            if ((product.MaxPurchaseNum == 1) && product.MaxPurchaseNum.HasValue) {
                iconOneLimited.SetActive(true);
            } else if (product.FirstBonusNum > 0) {
                iconFirstTimeBonus.SetActive(true);
            }
            if (product.VipBonusNum > 0) {
                txtVipBonusNum.text = product.VipBonusNum.ToString();
                vipBonusWrapper.SetActive(true);
            } else {
                vipBonusWrapper.SetActive(false);
            }

            // This uses the same mapping as the confirm panel: index 1 to 14 selects
            // spriteItemList[index - 1], and other values keep the previous sprite.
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
        }
    }
}
