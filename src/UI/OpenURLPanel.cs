/*
 * Shows a confirm panel that, on OK, picks one of three configured URLs by the serialized key and
 * opens it with Application.OpenURL. OpenPanel sets the open flag and fades the panel in.
 * ClosePanel fades it out, and only then clears the flag, hides the object and reports the child
 * modal closed to BackButtonController. Cancel, the OK path and the back-button child-close event
 * all end in ClosePanel, and the back-button handler acts only while the flag is set.
 */
using System;
using Uween;
using UnityEngine;
using UniRx;
using Elsavio.Core;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.UI
{
    public class OpenURLPanel : MonoBehaviour
    {
        /// <summary>
        /// urlKey is compared with these using ordinal string equality, so the inspector value must
        /// match one of the three exactly, including case.
        /// </summary>
        private const string OFFICIAL_SITE_KEY = "official";
        private const string OFFICIAL_WIKI_KEY = "wiki";
        private const string LICENSE_KEY = "license";

        [SerializeField] private BtnCommon btnOK;
        [SerializeField] private BtnCommon btnCancel;
        [SerializeField] private string urlKey;

        /// <summary>
        /// Stays true from OpenPanel until ClosePanel's fade-out completes, which includes the
        /// whole 0.1-second fade.
        /// </summary>
        private bool isOpen;

        void Start()
        {
            if (btnOK != null)
            {
                btnOK.OnEnableClick.Subscribe(_ =>
                {
                    GoToWebSite();
                });

                btnOK.OnPlaySE.Subscribe(_ =>
                {
                    SoundController.Instance.PlaySE(2001001u);
                });
            }

            btnCancel.OnEnableClick.Subscribe(_ =>
            {
                ClosePanel();
            });

            btnCancel.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            BackButtonController.Instance.OnCloseModalChild.Subscribe(_ =>
            {
                // 開いていないときは処理を実行しない
                if (!isOpen) return;

                ClosePanel();
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
        }

        void GoToWebSite()
        {
            var url = string.Empty;

            // Any urlKey other than the three constants leaves url as string.Empty.
            if (urlKey == OFFICIAL_SITE_KEY)
            {
                url = GlobalContainer.MasterManager.ConfigMaster.GetOfficialWebsiteUrl();
            }
            else if (urlKey == OFFICIAL_WIKI_KEY)
            {
                url = GlobalContainer.MasterManager.ConfigMaster.GetOfficialWikiUrl();
            }
            else if (urlKey == LICENSE_KEY)
            {
                url = GlobalContainer.MasterManager.ConfigMaster.GetSoftwareLicenseUrl();
            }

            // The fade-out only starts here; the URL is opened right away, before the panel is
            // deactivated.
            ClosePanel();
            Application.OpenURL(url);
        }

        private void ClosePanel()
        {
            TweenA.Add(gameObject, 0.1f, 0f).Then(() =>
            {
                isOpen = false;
                gameObject.SetActive(false);
                BackButtonController.Instance.IsModalChildOpen(false);
            });
        }

        public void OpenPanel()
        {
            isOpen = true;
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1f).From(0f);
            BackButtonController.Instance.IsModalChildOpen(true);
        }

    }
}
