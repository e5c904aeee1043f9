/*
 * Runs the gem purchase modal, made of a list of ChargesItem slots, the player's gem and VIP
 * status, a confirm panel, a commerce panel and an error panel. Open loads the product list, draws
 * VIP status, fades the modal in and tells BackButtonController a common part is open. Tapping a
 * slot opens the confirm panel. Confirming there sends the product to PurchaseHandler; the result
 * refreshes player status, closes the panel, shows an error if needed and reloads the list at the
 * end of the frame. The isOpen, isOpenConfirm and isOpenCommerce flags decide which layer a back
 * press closes.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UniLinq;
using fenvanor;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Purchase;

namespace Elsavio.UI
{
    public class GemChargeModal : MonoBehaviour
    {

        [SerializeField]
        private Text txtCurrentGem;
        [SerializeField]
        private Text txtVipLevel;
        [SerializeField]
        private Text txtCurrentVipExp;
        [SerializeField]
        private Text txtNeedVipExp;
        [SerializeField]
        private RectTransform vipExpBar;
        [SerializeField]
        private ChargesItem[] chargesItemList;
        [SerializeField]
        private ChargesConfirmPanel chargesConfirmPanel;
        [SerializeField]
        private BtnCommon btnCloseChargesGem;
        [SerializeField]
        private BtnCommon btnDecideCharges;
        [SerializeField]
        private BtnCommon btnCancelCharges;
        [SerializeField]
        private BtnCommon btnVipDetail;
        [SerializeField]
        private BtnCommon btnCommerce;
        [SerializeField]
        private BtnCommon btnCloseCommerce;
        [SerializeField]
        private BtnCommon btnCloseCommerceOverlay;
        [SerializeField]
        private GameObject balloon;
        [SerializeField]
        private GameObject openComment;
        [SerializeField]
        private GameObject notOpenComment;
        [SerializeField]
        private GameObject errorComment;
        [SerializeField]
        private GameObject comingSoonText;
        [SerializeField]
        private GameObject commercePanel;
        [SerializeField]
        private GameObject errorPanel;
        [SerializeField]
        private BtnCommon btnCloseError;
        [SerializeField]
        private GameObject processing;
        [SerializeField]
        private RectTransform _itemWapper;


        /// <summary>
        /// This becomes true in Open and false only after the Close fade ends. Back presses are
        /// ignored while it is false.
        /// </summary>
        bool isOpen = false;
        /// <summary>
        /// This class sets this flag only in OpenConfirm and never clears it, so the back handler
        /// also checks that the confirm panel is active.
        /// </summary>
        bool isOpenConfirm = false;
        bool isOpenCommerce = false;

        public Subject<bool> OnOpenVipTable = new Subject<bool>();
        /// <summary>
        /// This is the height of one row of two list items; _loadProduct uses it to size the
        /// content area.
        /// </summary>
        readonly int _itemHeight = 166;

        void Start()
        {
            btnCommerce.gameObject.SetActive(false);
            //チャージアイテムタップ
            for (int i = 0, imax = chargesItemList.Length; i < imax; i++) {
                chargesItemList[i].OnSelectItem
                    .Subscribe(product =>
                        {
                            OpenConfirm(product);
                        });
                chargesItemList[i].OnPlaySE
                    .Subscribe(_ =>
                        {
                            SoundController.Instance.PlaySE(2001001u);
                        });
            }
            btnCloseChargesGem.OnEnableClick
                .Subscribe(_ =>
                    {
                        Close();
                    });
            btnCloseChargesGem.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001003u);
                    });
            btnVipDetail.OnEnableClick
                .Subscribe(_ =>
                    {
                        OnOpenVipTable.OnNext(true);
                    });
            btnVipDetail.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001001u);
                    });
            btnCommerce.OnEnableClick
                .Subscribe(_ =>
                    {
                        OpenCommerce();
                    });
            btnCommerce.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001001u);
                    });
            btnCloseCommerce.OnEnableClick
                .Subscribe(_ =>
                    {
                        CloseCommerce();
                    });
            btnCloseCommerce.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001003u);
                    });
            btnCloseCommerceOverlay.OnEnableClick
                .Subscribe(_ =>
                    {
                        CloseCommerce();
                    });
            btnCloseCommerceOverlay.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001003u);
                    });
            btnCloseError.OnEnableClick
                .Subscribe(_ =>
                    {
                        errorPanel.SetActive(false);
                    });
            btnCloseError.OnPlaySE
                .Subscribe(_ =>
                    {
                        SoundController.Instance.PlaySE(2001003u);
                    });

            // Each confirmed product goes to buyProduct with its store ID and server ID, and the
            // boolean result drives the steps below.
            chargesConfirmPanel.OnChargeItem
                .SelectMany(product => ServiceManager.Instance.PurchaseHandler.buyProduct(product.PlatformProductID, product.ID))
                .Do(res =>
                    {
                        // Whether the result is true or false, the spinner is hidden, player
                        // status is updated and the confirm panel closes. Only a false result also
                        // opens the error panel.
                        processing.SetActive(false);
                        PlayerInfo.Instance.UpdatePlayerStatus();
                        //失敗
                        chargesConfirmPanel.CloseConfirmPanel();
                        if (!res) {
                            OpenError();
                        }
                    })
                .SelectMany(_ =>
                    {
                        //リストを更新
                        return Observable
                            .NextFrame(FrameCountType.EndOfFrame)
                            .Do(__ =>
                                {
                                    // After every purchase result, the list is rebuilt through
                                    // LoadProduct at the end of the next frame, so each product's
                                    // CanAddProduct and badges are read again.
                                    LoadProduct();
                                });
                    })
                .Subscribe(
                    _ =>
                    {
                    },
                    ex =>
                    {
                        // Errors from buyProduct or the reload step arrive here; the spinner is
                        // hidden and the error panel is shown.
                        processing.SetActive(false);
                        OpenError();
                    });
            // AddTo(this) ties this subscription and the two back-button subscriptions to this
            // component's lifetime.
            PlayerInfo.Instance.OnChangePlayerStatus
                .Subscribe(_ =>
                    {
                        DrawVipStatus();
                    })
                .AddTo(this);

            BackButtonController.Instance.OnCloseCommonParts
                .Subscribe(_ =>
                    {
                        // Back presses are handled in order: nothing happens while the modal is
                        // closed, a showing confirm panel closes first, and otherwise the whole
                        // modal closes.
                        if (!isOpen) {
                            return;
                        }
                        if (isOpenConfirm && chargesConfirmPanel.gameObject.activeSelf) {
                            chargesConfirmPanel.CloseConfirmPanel();
                        } else {
                            Close();
                        }
                        SoundController.Instance.PlaySE(2001003u);
                    })
                .AddTo(this);
            BackButtonController.Instance.OnCloseCommonPartsChild
                .Subscribe(_ =>
                    {
                        // The commerce panel is closed by the separate child event, and only while
                        // it is open.
                        if (isOpenCommerce) {
                            CloseCommerce();
                            SoundController.Instance.PlaySE(2001003u);
                        } 
                    })
                .AddTo(this);
        }

        /// <summary>
        /// This coroutine keeps only products with CanAddProduct and packs them into consecutive
        /// slots, filling one slot per frame. Content height is rows of two times _itemHeight plus
        /// 10. For example, 5 products give 2 full rows plus 1, and 3 * 166 + 10 = 508.
        /// </summary>
        private IEnumerator _loadProduct(Product[] productList, uint? defaultOpenID = null)
        {            

            var addProductList = productList.Where(product => product.CanAddProduct).ToArray();
            var div = addProductList.Count() % 2 <= 0 ? 0 : 1;
            _itemWapper.sizeDelta = new Vector2(_itemWapper.rect.width, ((addProductList.Count() / 2) + div) * _itemHeight + 10f);
            for (int i = 0, imax = chargesItemList.Length; i < imax; i++) {
                if (i < addProductList.Count()) {
                    chargesItemList[i].SetProdct(addProductList[i]);
                    chargesItemList[i].gameObject.SetActive(true);

                    //デフォでそのアイテムの確認画面開く
                    if (defaultOpenID != null) {
                        // The ID's last two digits are compared with defaultOpenID, so 3 matches
                        // both 103 and 1203. If several products match, each opens the panel and
                        // the last product stays in it.
                        if ((addProductList[i].ID % 100 == defaultOpenID) && (defaultOpenID != null)) {
                            OpenConfirm(addProductList[i]);
                        }
                    }
                } else {
                    chargesItemList[i].gameObject.SetActive(false);
                }
                yield return new WaitForEndOfFrame();
            }

        }

        private void LoadProduct(uint? defaultOpenID = null)
        {
            // Texts, balloon and slots are all cleared and the spinner is shown before the
            // request, so no stale list or message shows while loading.
            processing.SetActive(true);
            openComment.SetActive(false);
            notOpenComment.SetActive(false);
            errorComment.SetActive(false);
            comingSoonText.SetActive(false);
            balloon.SetActive(false);

            for (int i = 0, imax = chargesItemList.Length; i < imax; i++) {
                chargesItemList[i].gameObject.SetActive(false);
            }

            ServiceManager.Instance.PurchaseHandler.LoadAndBuildProducts()
                .Do(productList =>
                    {
                        for (int i = 0, imax = chargesItemList.Length; i < imax; i++) {
                            // Slot i only ever shows productList[i]. A product with CanAddProduct
                            // false leaves its slot hidden instead of moving later products up: if
                            // product 1 is not addable, slot 1 stays empty and slot 2 shows
                            // product 2. Content height is not recomputed here.
                            if (i < productList.Length && productList[i].CanAddProduct) {
                                chargesItemList[i].SetProdct(productList[i]);
                                chargesItemList[i].gameObject.SetActive(true);

                                //デフォでそのアイテムの確認画面開く
                                if (defaultOpenID != null) {
                                    if ((productList[i].ID % 100 == defaultOpenID) && (defaultOpenID != null)) {
                                        OpenConfirm(productList[i]);
                                    }
                                }
                            } else {
                                chargesItemList[i].gameObject.SetActive(false);
                            }

                        }
                        processing.SetActive(false);
                    })
                .Subscribe(_ =>
                    {
                        openComment.SetActive(true);
                        balloon.SetActive(true);
                    },
                    ex =>
                    {
                        processing.SetActive(false);
                        // The cast expects LoadAndBuildProducts to fail with ProductException.
                        // IsNotOpen shows the not-open and coming-soon texts without the error
                        // panel; any other error shows both the error comment and the panel.
                        ProductException exception = (ProductException)ex;
                        balloon.SetActive(true);
                        if (exception.ProductError == ProductError.IsNotOpen) {
                            notOpenComment.SetActive(true);
                            comingSoonText.SetActive(true);
                        } else {
                            errorComment.SetActive(true);
                            OpenError();
                        }
                    });
        }

        private void DrawVipStatus()
        {
            var vipLevel = PlayerInfo.Instance.GetPlayerStatus().VipLevel;
            var vipLevelData = GlobalContainer.MasterManager.LevelMaster.GetPlayerVipLevelByLevel(vipLevel);
            var vipExp = PlayerInfo.Instance.GetPlayerStatus().VipExpInLevel;
            // This is the share of the current level's exp that is filled; the float cast keeps
            // the division fractional.
            var vipExpBarPercent = vipExp / (float)vipLevelData.Exp;
            // The bar keeps its width and is moved left by its unfilled part. For example, width
            // 400 with 30 of 120 exp gives 0.25, an offset of 300 and x = -300.
            var vipExpBarPosX = vipExpBar.sizeDelta.x - (vipExpBar.sizeDelta.x * vipExpBarPercent);
            vipExpBar.transform.localPosition = new Vector3(-vipExpBarPosX, 0, 0);
            // The format #,0 adds the current culture's group separators and always keeps at least
            // one digit, so 12345 becomes 12,345 with a comma separator. A carriage return follows
            // the number.
            txtCurrentGem.text = string.Format("{0:#,0}\r", PlayerInfo.Instance.GetPlayerStatus().TotalGem);
            txtVipLevel.text = vipLevel.ToString();
            txtCurrentVipExp.text = vipExp.ToString();
            txtNeedVipExp.text = vipLevelData.Exp.ToString();
        }

        private void OpenConfirm(Product product)
        {
            isOpenConfirm = true;
            chargesConfirmPanel.OpenConfirmPanel(product);
        }

        private void OpenCommerce()
        {
            isOpenCommerce = true;
            commercePanel.SetActive(true);
            TweenA
              .Add(commercePanel, 0.1f, 1)
              .From(0);
            BackButtonController.Instance.IsCommonPartsChildOpen(true);
        }

        private void CloseCommerce()
        {
            TweenA.Add(commercePanel, 0.1f, 0).Then(() =>
            {
                // The flag and the BackButtonController state change only after the fade, so
                // isOpenCommerce is still true while the panel fades out.
                isOpenCommerce = false;
                commercePanel.SetActive(false);
                BackButtonController.Instance.IsCommonPartsChildOpen(false);
            });
        }

        private void OpenError()
        {
            errorPanel.SetActive(true);
        }

        private void Close()
        {
            TweenA.Add(gameObject, 0.1f, 0).Then(() =>
            {
                // isOpen stays true until the fade ends, so back presses are still handled while
                // the modal fades out.
                isOpen = false;
                gameObject.SetActive(false);
                BackButtonController.Instance.IsCommonPartsOpen(false);
            });
        }


        /// <summary>
        /// productID is compared with the last two digits of each product ID once the list loads,
        /// and null opens no confirm panel. The spinner shown by LoadProduct stays up until the
        /// list arrives.
        /// </summary>
        public void Open(uint? productID = null)
        {
            LoadProduct(productID);
            DrawVipStatus();
            isOpen = true;

            gameObject.SetActive(true);
            TweenA
                .Add(gameObject, 0.1f, 1)
                .From(0);
            BackButtonController.Instance.IsCommonPartsOpen(true);
        }
    }
}
