/*
 * Fills a detail view for one information entry. Title and body come from localization keys. When
 * the entry carries banner information, an image is built from it and placed under the banner
 * wrapper, and the wrapper is shown only once that image arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.UI {
    public class InformationDetail : MonoBehaviour {
        [SerializeField]
        private Text txtTitle;
        [SerializeField]
        private GameObject bannerWrapper;
        [SerializeField]
        private Text txtBody;

        public void SetDetail(Elsavio.Core.WebApi.Response.Information.Information informationData) {
            this.txtTitle.text = GlobalContainer.LocalizationManager.GetText(informationData.TitleTextKey);
            this.txtBody.text = GlobalContainer.LocalizationManager.GetText(informationData.BodyTextKey);
            if (!string.IsNullOrEmpty(informationData.BannerInformation)) {
                // The placement work sits in Do, which runs only for values that reach a
                // subscriber, so the empty Subscribe is what makes the banner get parented and
                // shown.
                GlobalContainer.BannerFactory
                    .BuildInformationUIImage(informationData.BannerInformation)
                    .Do(img => {
                        img.transform.SetParent(bannerWrapper.transform);
                        // SetParent keeps world scale by default, so the local scale is set back
                        // to one to stop the wrapper's own scale from changing the image size.
                        img.transform.localScale = new Vector3(1, 1, 1);
                        img.transform.localPosition = new Vector3(0 , 20, 0);
                        bannerWrapper.SetActive(true);
                    })
                    .Subscribe(_ => { });

            }
        }
    }
}
