/*
 * Builds an accordion of help categories from master data, sorted by OrderPriority, with one
 * HelpPiece for each category. When a piece reports a selected entry, its localized title and body
 * appear in the detail area and the helpAlertWrapper placeholder is hidden. Start shows the
 * processing object and runs the build after a 0.02 s tween, which hides that object again.
 * Closing collapses every piece, scrolls back to the top, fades out, and then restores the
 * placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI
{
    public class HelpPanel : MonoBehaviour
    {
        [SerializeField]
        Text txtDetailTitle;

        [SerializeField]
        Text txtBody;

        [SerializeField]
        ScrollRect helpPanelScroller;

        [SerializeField]
        GameObject helpAlertWrapper;

        [SerializeField]
        GameObject helpPanelWrapper;

        [SerializeField]
        HelpPiece helpPiecePref;

        [SerializeField]
        BtnCommon btnClose;

        [SerializeField]
        BtnCommon btnCloseOverlay;

        [SerializeField]
        GameObject processing;

        /// <summary>
        /// Sorted categories; filled once by SetHelpContent.
        /// </summary>
        private Elsavio.Core.WebApi.Response.Master.HelpCategory[] helpContentList;
        /// <summary>
        /// Kept so CloseHelpPanel can collapse every piece.
        /// </summary>
        private List<HelpPiece> helpPieceList = new List<HelpPiece>();

        private bool isOpen;
        
        private void Start()
        {
            processing.SetActive(true);

            TweenNull.Add(this.gameObject, 0.02f)
                .Then(() => 
                {
                    SetHelpContent();
                });

            btnClose.OnEnableClick.Subscribe(_ => CloseHelpPanel());
            btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            btnCloseOverlay.OnEnableClick.Subscribe(_ => CloseHelpPanel());
            btnCloseOverlay.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003));

            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ => 
            {
                if (!isOpen) return;

                CloseHelpPanel();

                SoundController.Instance.PlaySE(2001003);
            })
            .AddTo(this);
        }

        private void SetHelpContent()
        {
            helpContentList = GlobalContainer.MasterManager.HelpMaster.GetHelpCategories();
            // Ascending OrderPriority; OrderBy keeps master order for equal priorities.
            helpContentList = helpContentList.OrderBy(h => h.OrderPriority).ToArray();

            foreach(var help in helpContentList)
            {
                var newHelpPiece = Instantiate(helpPiecePref);
                newHelpPiece.transform.SetParent(helpPanelWrapper.transform);
                newHelpPiece.transform.localScale = Vector3.one;
                newHelpPiece.SetContent(help);
                // A piece passes the HelpContent behind the clicked entry, which is shown
                // directly.
                newHelpPiece.OnSelectHelp.Subscribe(ShowDetail);
 
                helpPieceList.Add(newHelpPiece);
            }

            processing.SetActive(false);
        }

        /// <summary>
        /// Hiding the placeholder uncovers the detail texts; CloseHelpPanel shows it again.
        /// </summary>
        private void ShowDetail(Elsavio.Core.WebApi.Response.Master.HelpContent content)
        {
            helpAlertWrapper.SetActive(false);
            txtDetailTitle.text = GlobalContainer.LocalizationManager.GetText(content.TitleTextKey);
            txtBody.text = GlobalContainer.LocalizationManager.GetText(content.BodyTextKey);
        }

        public void OpenHelpPanel()
        {
            isOpen = true;
            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1)
                .From(0);
            
            BackButtonController.Instance.IsModalChildOpen(true);
        }

        public void CloseHelpPanel()
        {
            // Collapses each piece so that the next open starts with all categories closed.
            foreach(var helpPiece in helpPieceList)
            {
                helpPiece.ClosePanel();
            }
            // In a ScrollRect, 1 is the top, so the list reopens scrolled up.
            helpPanelScroller.verticalNormalizedPosition = 1f;
            
            TweenA.Add(this.gameObject, 0.1f, 0)
                .Then(() => 
                {
                    isOpen = false;
                    helpAlertWrapper.SetActive(true);
                    this.gameObject.SetActive(false);

                    BackButtonController.Instance.IsModalChildOpen(false);
                });
        }
    }
}
