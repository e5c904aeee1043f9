/*
 * Drives one row of an information list. SetPanel copies an entry's ID, read state and category,
 * shows its title, date and category label, and marks unread entries with an unread or unreceived
 * icon. A click on an unread row marks it read: reward and present rows hide the unreceived icon
 * and publish their information ID on OnReceiveReward, while other rows publish their category on
 * OnReadInformation. Bulk reading goes through SetHasBulkRead, which leaves reward and present
 * rows alone and publishes on OnBulkRead.
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.Information;
using Elsavio.Core.WebApi.Response.Information;
using UniRx;

namespace Elsavio.UI {
    public class InformationPanel : BtnCommon {
        [SerializeField]
        private Text               txtTitle;
        [SerializeField]
        private Text               txtDate;
        [SerializeField]
        private GameObject         iconUnread;
        [SerializeField]
        private GameObject         iconUnreceived;
        [SerializeField]
        private GameObject         labelImportant;
        [SerializeField]
        private GameObject         labelEvent;
        [SerializeField]
        private GameObject         labelCampaign;
        [SerializeField]
        private GameObject         labelApology;
        [SerializeField]
        private GameObject         labelPresent;
        [SerializeField]
        private GameObject         labelGacha;

        private uint               informationID;
        /// <summary>
        /// Set from the entry in SetPanel and flipped to true on read, so a row already read does
        /// nothing when clicked.
        /// </summary>
        private bool               isRead;
        private InformationCategory      category;

        public Subject<InformationCategory> OnReadInformation = new Subject<InformationCategory>();
        public Subject<bool> OnBulkRead = new Subject<bool>();
        public Subject<uint> OnReceiveReward = new Subject<uint>();

        private void ReceiveReward() {
            this.iconUnreceived.SetActive(false);
            this.OnReceiveReward.OnNext(informationID);
        }

        private void SetHasRead() {
            this.isRead = true;
            this.iconUnread.SetActive(false);

            if (this.category == InformationCategory.Reward ||
                this.category == InformationCategory.Present) {

                this.ReceiveReward();

            } else {
                this.OnReadInformation.OnNext(this.category);
            }
        }

        /// <summary>
        /// Reward and present rows return early, so a bulk read never claims their reward and never
        /// hides their unreceived icon.
        /// </summary>
        public void SetHasBulkRead() {
            if (this.category == InformationCategory.Reward ||
                this.category == InformationCategory.Present) {

                return;
            }

            this.isRead = true;
            this.iconUnread.SetActive(false);
            this.OnBulkRead.OnNext(true);
        }

        public void SetPanel(Elsavio.Core.WebApi.Response.Information.Information informationData, int index) {
            // OpenedAt is added as seconds to Constant.UNIX_EPOCH and converted to local time, so
            // the day shown follows the device's time zone.
            System.DateTime openDate = Constant.UNIX_EPOCH.AddSeconds(informationData.OpenedAt).ToLocalTime();

            this.id = index;
            this.informationID = informationData.ID;
            this.isRead = informationData.HasReadInformation;
            this.category = informationData.Category;

            this.txtTitle.text = GlobalContainer.LocalizationManager.GetText(informationData.TitleTextKey);
            // Month and day are not zero-padded, so month 3 day 5 appears as 3/5 after the year
            // rather than 03/05.
            this.txtDate.text = openDate.Year + "/" + openDate.Month + "/" + openDate.Day;

            // SetPanel only ever switches icons and labels on, never off, so anything left visible
            // on the object before the call stays visible.
            if (!this.isRead) {
                if (category == InformationCategory.Reward ||
                    category == InformationCategory.Present) {

                    this.iconUnreceived.SetActive(true);
                } else {
                    this.iconUnread.SetActive(true);
                }
            }

            // A category with no case here shows no label at all.
            switch (informationData.Category) {
            case Elsavio.Core.Game.Information.InformationCategory.Important:
                this.labelImportant.SetActive(true);
                break;
            case Elsavio.Core.Game.Information.InformationCategory.Event:
                this.labelEvent.SetActive(true);
                break;
            case Elsavio.Core.Game.Information.InformationCategory.Campaign:
                this.labelCampaign.SetActive(true);
                break;
            case Elsavio.Core.Game.Information.InformationCategory.Apology:
                this.labelApology.SetActive(true);
                break;
            case Elsavio.Core.Game.Information.InformationCategory.Reward:
                this.labelApology.SetActive(true);
                break;
            case Elsavio.Core.Game.Information.InformationCategory.Present:
                this.labelPresent.SetActive(true);
                break;
            }

            // isRead is checked when the click happens, not when subscribing, so only the first
            // click on an unread row calls SetHasRead.
            this.OnEnableClick
                .Subscribe(_ =>
                {
                    if (!this.isRead) {
                        this.SetHasRead();
                    }
                });
        }
    }
}
