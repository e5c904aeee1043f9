using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Elsavio.Core.Game.Information;
using Elsavio.Core.WebApi.Response.Information;
using Elsavio.Information;
using Elsavio.Core.Game;
using System;
using UniRx;
using Uween;

namespace Elsavio.UI {

    /// <summary>
    /// Controls the news board: builds one panel and one sliding detail per notice on first open,
    /// keeps the unread count shared by the board and the notice icon, and reports reads and reward
    /// claims to the server.
    /// </summary>
    public class InformationController : MonoBehaviour {
        [SerializeField]
        private ScrollRect         informationPanelScroller;
        [SerializeField]
        private GameObject         informationPanelWrapper;
        [SerializeField]
        private GameObject         informationDetailWrapper;
        [SerializeField]
        private InformationPanel   informationPanelPref;
        [SerializeField]
        private InformationDetail  informationDetailPref;
        [SerializeField]
        private Text               txtUnreadNum;
        [SerializeField]
        private GameObject         alertNoInformation;

        [SerializeField]
        private BtnCommon          btnInformation;
        [SerializeField]
        private BtnCommon          btnBulkRead;
        [SerializeField]
        private BtnCommon          btnClose;

        [SerializeField]
        private GameObject         iconNotice;
        [SerializeField]
        private Text               txtNoticeNum;

        [SerializeField]
        private GetRewardModal     getRewardModal;
        [SerializeField]
        private GameObject         processing;

        /// <summary>
        /// panelList and detailList are filled together in CreateInformation, so the same index
        /// names a notice's panel and its detail.
        /// </summary>
        private List<InformationPanel> panelList = new List<InformationPanel>();
        private List<GameObject>   detailList = new List<GameObject>();

        /// <summary>
        /// Starts at 0 so the first SelectPanel has an index to slide out; the detail there is
        /// still inactive, so the delayed branch runs instead.
        /// </summary>
        private int                openIndex = 0;
        private int                unreadCount = 0;
        private bool               isCreateInformation = false;
        /// <summary>
        /// One flag per category, so each category's read report goes to the server at most once
        /// per controller lifetime, however many panels or bulk reads follow.
        /// </summary>
        private bool               isSendEventRead = false;
        private bool               isSendImportantRead = false;
        private bool               isSendCampaignRead = false;
        private bool               isSendApologyRead = false;
        private Elsavio.Core.WebApi.Response.Information.Information[] informationDataList;

        private bool               isOpen = false;

        private void Start() {

            this.btnBulkRead
                .OnEnableClick
                .Subscribe(_ =>
                    {
                        // Reward and Present are left out because reading those means claiming,
                        // and panels ignore bulk read for them too.
                        var readCategoryList = new List<InformationCategory>() {
                            InformationCategory.Event,
                            InformationCategory.Important,
                            InformationCategory.Campaign,
                            InformationCategory.Apology
                        };

                        foreach (var panel in this.panelList) {
                            panel.SetHasBulkRead();
                        }

                        this.SendReadFlag(readCategoryList);
                    });

            this.btnBulkRead
                .OnPlaySE
                .Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001001);
                });
            
            this.btnClose
                .OnEnableClick
                .Subscribe(_ =>
                    {
                        this.CloseInformation();
                    });

            this.btnClose
                .OnPlaySE
                .Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001003);
                });

            BackButtonController.Instance
                .OnCloseModal
                .Subscribe(_ =>
                {
                    // The back button event also fires while the board is hidden; without this
                    // check it would close it again and play the sound.
                    if (!isOpen) return;

                    this.CloseInformation();
                    SoundController.Instance.PlaySE(2001003);
                })
                .AddTo(this);
        }

        /// <summary>
        /// Runs only once, from OpenInformation, after Init has filled informationDataList.
        /// </summary>
        private void CreateInformation() {
            for (int i = 0, max = this.informationDataList.Length; i < max; i++) {
                InformationPanel panel = Instantiate(this.informationPanelPref);
                InformationDetail detail = Instantiate(this.informationDetailPref);

                panel.transform.SetParent(this.informationPanelWrapper.transform);
                panel.transform.localScale = Vector3.one;
                this.panelList.Add(panel);

                panel
                    .OnReadInformation
                    .Subscribe(category =>
                        {
                            var readCategoryList = new List<InformationCategory>() { category };

                            this.SendReadFlag(readCategoryList);
                            this.UpdateUnread();
                        });

                panel
                    .OnReceiveReward
                    .Subscribe(id =>
                        {
                            this.ReceiveReward(id);
                            this.UpdateUnread();
                        });

                panel
                    .OnBulkRead
                    .Subscribe(_ =>
                        {
                            this.UpdateUnread();
                        });

                // SetPanel sets the panel's index, which OnEnableClick then emits, so it must run
                // before that subscription is used.
                panel.SetPanel(this.informationDataList[i], i);

                panel
                    .OnEnableClick
                    .Subscribe(index =>
                        {
                            // Clicking the panel already shown does nothing, so its detail does
                            // not slide out and back.
                            if (index == this.openIndex) return;

                            this.SelectPanel(index);
                        });

                panel
                    .OnPlaySE
                    .Subscribe(_=>
                    {
                        SoundController.Instance.PlaySE(2001001);
                    });

                detail.transform.SetParent(this.informationDetailWrapper.transform);
                detail.transform.localScale = Vector3.one;
                // Parked at x = -210, the same spot SelectPanel slides a closing detail to, so
                // every detail slides in from one position.
                detail.transform.localPosition = new Vector2(-210, 0);
                detail.gameObject.SetActive(false);
                this.detailList.Add(detail.gameObject);

                detail.SetDetail(this.informationDataList[i]);

            }

            this.txtUnreadNum.text = this.unreadCount.ToString();

            // With no notices there is nothing to select, and SelectPanel would index an empty
            // detailList.
            if (0 < this.panelList.Count) {
                this.SelectPanel(0);
            } else {
                this.alertNoInformation.SetActive(true);
            }

            // Bulk read stays off when nothing is unread; UpdateUnread turns it off later once the
            // count reaches zero.
            if (this.unreadCount <= 0) {
                this.btnBulkRead.SetEnable(false);
            }
        }

        private void SelectPanel(int index) {
            // The old index is captured because the tween callback runs later, when openIndex
            // already holds the new one.
            int currentIndex = this.openIndex;

            this.openIndex = index;
            for (int i = 0, max = this.panelList.Count; i < max; i++) {
                this.panelList[i].SetSelect(i == index);
            }

            if (this.detailList[currentIndex].activeSelf) {
                // The old detail slides back to -210 and is hidden before the new one is shown and
                // slides to 250, so only one detail is visible at a time.
                TweenX.Add(this.detailList[currentIndex], 0.15f, -210f)
                    .EaseOutCubic()
                    .Then(() => {
                        this.detailList[currentIndex].SetActive(false);
                        this.detailList[index].SetActive(true);
                        TweenX.Add(this.detailList[index], 0.2f, 250f)
                            .EaseOutCubic();
                    });
            } else {
                // With nothing to slide out, an empty 0.2 s tween stands in as the delay, so the
                // new detail appears after about the same time in both branches.
                TweenNull.Add(this.gameObject, 0.2f)
                    .Then(() => {
                        this.detailList[index].SetActive(true);
                        TweenX.Add(this.detailList[index], 0.2f, 250f)
                            .EaseOutCubic();
                    });
            }
        }

        private void SendReadFlag(IEnumerable<InformationCategory> categoryList) {
            // Only categories not yet reported are sent; if all were reported, no request is made.
            List<InformationCategory> newCategoryList = new List<InformationCategory>();
            bool hasUpdateReadFlag = false;

            foreach (var category in categoryList) {
                if (category == InformationCategory.Event && !this.isSendEventRead) {
                    hasUpdateReadFlag = true;
                    this.isSendEventRead = true;
                    newCategoryList.Add(InformationCategory.Event);
                }
                if (category == InformationCategory.Important && !this.isSendImportantRead) {
                    hasUpdateReadFlag = true;
                    this.isSendImportantRead = true;
                    newCategoryList.Add(InformationCategory.Important);
                }
                if (category == InformationCategory.Campaign && !this.isSendCampaignRead) {
                    hasUpdateReadFlag = true;
                    this.isSendCampaignRead = true;
                    newCategoryList.Add(InformationCategory.Campaign);
                }
                if (category == InformationCategory.Apology && !this.isSendApologyRead) {
                    hasUpdateReadFlag = true;
                    this.isSendApologyRead = true;
                    newCategoryList.Add(InformationCategory.Apology);
                }
            }

            if (!hasUpdateReadFlag) return;

            WebApiRequester.Read(newCategoryList)
                .Subscribe(_ => {});
        }

        private void ReceiveReward(uint informationID) {
            // Title stays null if no notice has this ID; the modal is then opened with a null
            // title.
            string title = null;
            foreach (var info in this.informationDataList) {
                if (info.ID == informationID) {
                    title = GlobalContainer.LocalizationManager.GetText(info.TitleTextKey);
                    break;
                }
            }

            // The processing overlay is hidden only in the success callback, so a failed request
            // leaves it shown.
            this.processing.SetActive(true);
            WebApiRequester.ReceiveReward(informationID)
                .Do(res =>
                {
                    this.getRewardModal.OpenModal(res.InformationRewards, title);
                    this.processing.SetActive(false);
                })
                .Subscribe(_ => {});
        }

        private void UpdateUnread() {
            // Every read, claim or bulk-read panel takes one off the count, clamped at zero.
            this.unreadCount -= 1;

            if (this.unreadCount <= 0) {
                this.unreadCount = 0;
                this.btnBulkRead.SetEnable(false);
                this.iconNotice.SetActive(false);
            }
            this.txtUnreadNum.text = this.unreadCount.ToString();
            this.txtNoticeNum.text = this.unreadCount.ToString();
        }

        /// <summary>
        /// Public entry point; the open button is enabled only once the list arrives, so the board
        /// is never built from null data.
        /// </summary>
        public void Init() {
            this.btnInformation
                .OnEnableClick
                .Subscribe(_ =>
                {
                    this.OpenInformation();
                });

            this.btnInformation
                .OnPlaySE
                .Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001001);
                });

            WebApiRequester.List()
                .Do(res =>
                {
                    // The response may arrive after the scene was unloaded, when Unity reports the
                    // destroyed button as null.
                    if (this.btnInformation == null) return;

                    this.informationDataList = res.Informations;
                    this.btnInformation.SetEnable(true);
                    this.btnInformation.GetComponent<Image>().color = new Color(1, 1, 1);

                    for (int i = 0, max = this.informationDataList.Length; i < max; i++) {
                        if (!this.informationDataList[i].HasReadInformation) {
                            this.unreadCount += 1;
                        }

                        // Label and icon are refreshed on every pass; the final pass leaves the
                        // full unread count.
                        this.txtNoticeNum.text = this.unreadCount.ToString();
                        if (0 < this.unreadCount) {
                            this.iconNotice.SetActive(true);
                        }
                    }
                })
                .Subscribe(_ => {});
        }

        private void CloseInformation() {
            // isOpen and the back-button modal state are reset only after the 0.1 s fade ends, so
            // a back press during the fade still closes the board.
            TweenA.Add(this.gameObject, 0.1f, 0f)
                .Then(() => {
                    this.isOpen = false;
                    this.gameObject.SetActive(false);
                    BackButtonController.Instance.IsModalOpen(false);
                });
        }

        public void OpenInformation() {
            if (!this.isCreateInformation) {
                this.CreateInformation();
                this.isCreateInformation = true;
            }

            this.isOpen = true;

            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1f)
                .From(0.0f);

            this.informationPanelScroller.verticalNormalizedPosition = 1;

            if (0 < this.panelList.Count) {
                // Emitting the first panel's click shows it, or does nothing if it is already
                // open, and marks it read or claims its reward like a real tap.
                this.panelList[0].OnEnableClick.OnNext(0);
            }

            BackButtonController.Instance.IsModalOpen(true);
        }
    }
}
