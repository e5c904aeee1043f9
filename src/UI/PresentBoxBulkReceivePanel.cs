/*
 * Lists every item from a batch of received presents and fades the panel in; the close button and
 * overlay fade it out and deactivate it. OpenBulkReceivePanel clears the previous rows, then
 * creates one SellItem per possession object across all presents, so two presents holding 3 and 1
 * objects yield 4 rows.
 */
using System;
using UnityEngine;
using Uween;
using UniRx;
using Elsavio.Core.WebApi.Response.PresentBox;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.UI
{
    public class PresentBoxBulkReceivePanel : MonoBehaviour
    {
        [SerializeField] private GameObject receiveItemWrapper;
        [SerializeField] private SellItem sellItemPref;
        [SerializeField] private BtnCommon btnClose;
        [SerializeField] private BtnCommon btnCloseOverlay;

        private void Start()
        {
            btnClose.OnEnableClick.Subscribe(_ =>
            {
                CloseReceivePanel();
            });

            btnClose.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            btnCloseOverlay.OnEnableClick.Subscribe(_ =>
            {
                CloseReceivePanel();
            });

            btnCloseOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });
        }


        private void CloseReceivePanel()
        {
            TweenA.Add(gameObject, 0.1f, 0f).Then(() =>
            {
                gameObject.SetActive(false);
            });
        }

        public void OpenBulkReceivePanel(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[] receiveList)
        {
            // 表示済みのデータを削除
            foreach (Transform child in receiveItemWrapper.transform)
            {
                // Object.Destroy takes effect at the end of the frame, so the old rows are still
                // under the wrapper while the new ones are appended after them.
                UnityEngine.Object.Destroy(child.gameObject);
            }

            foreach (var receivePresent in receiveList)
            {
                foreach (var possessionObject in receivePresent.PossessionObjects)
                {
                    var sellGameObj = UnityEngine.Object.Instantiate(sellItemPref);
                    sellGameObj.transform.SetParent(receiveItemWrapper.transform);
                    // SetParent with one argument keeps the world scale, which alters localScale
                    // under a scaled parent; this resets it to 1.
                    sellGameObj.transform.localScale = new Vector3(1f, 1f, 1f);
                    sellGameObj.SetSellItem(possessionObject);
                }
            }

            gameObject.SetActive(true);
            // From(0f) makes every opening fade in from fully transparent.
            TweenA.Add(gameObject, 0.1f, 1f).From(0f);
        }

    }
}
