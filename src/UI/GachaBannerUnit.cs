/*
 * Shows a banner carousel that slides on a timer and can be swiped. SetBanner parents the non-null
 * images under bannerWrapper. With two or more images it adds a clone of the last image in front
 * and a clone of the first at the end, so real banner i sits at slot i+1 and index i is shown at
 * wrapper x = -bannerWidth*(i+1). GoNext and GoPrev change currentIndex, and MoveBanner slides the
 * wrapper and then calls StartTimer, whose wait calls GoNext again. The pointer handlers pause
 * this cycle on touch, let the wrapper follow the finger, and on release go next, go back or snap
 * back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Elsavio.UI
{
    public class GachaBannerUnit : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        /// <summary>
        /// バナー切り替えのタイマー
        /// </summary>
        private float timer = 5f;

        /// <summary>
        /// バナーをラップするGameObject
        /// </summary>
        [SerializeField]
        private GameObject bannerWrapper;

        /// <summary>
        /// 最後のバナーから先頭へループしたか
        /// </summary>
        private bool isTurn;

        /// <summary>
        /// 画像サイズと読み込んだ時のサイズが異なるときの画像の位置調整に必要
        /// </summary>
        private float screenRatio;

        /// <summary>
        /// 移動するバナーのサイズ
        /// </summary>
        private float bannerWidth;

        /// <summary>
        /// バナーの枚数
        /// </summary>
        private int bannerNum;

        /// <summary>
        /// 現在表示しているバナーのindex
        /// </summary>
        private int currentIndex;

        /// <summary>
        /// バナーをドラッグを開始した座標
        /// </summary>
        private float startX;

        /// <summary>
        /// バナーをタップした座標
        /// </summary>
        private float touchPositionX;

        /// <summary>
        /// ドラッグ中に動いたpixel数
        /// </summary>
        private float diffX;

        /// <summary>
        /// ローディング中に表示されるインジケータ
        /// </summary>
        [SerializeField]
        private GameObject loading;

        /// <summary>
        /// 初期セットアップ
        /// </summary>
        private void Start()
        {
            screenRatio = 1136f / Screen.width;
            // Width of one slot in the strip, used for every wrapper position and as the drag
            // limit.
            bannerWidth = GetComponent<RectTransform>().sizeDelta.x;

            // If SetBanner has already run, it set the wrapper to -bannerWidth while bannerWidth
            // was still zero. Here the offset is reapplied so the first real banner shows, not the
            // clone of the last.
            if (bannerNum > 1)
            {
                Vector3 localPosition = bannerWrapper.transform.localPosition;
                localPosition.x = -bannerWidth;
                bannerWrapper.transform.localPosition = localPosition;
            }
        }

        /// <summary>
        /// バナーを切り替えるタイマーを開始する
        /// </summary>
        private void StartTimer()
        {
            // Both this wait and the slide in MoveBanner are attached to bannerWrapper, so
            // OnPointerDown pauses them together.
            TweenNull tween = TweenNull.Add(bannerWrapper, timer);
            tween
                .Then(() =>
                {
                    GoNext();
                });
        }

        /// <summary>
        /// 次のバナーに移動する
        /// </summary>
        private void GoNext()
        {
            currentIndex++;
            // Wraps past the end to 0 and flags the loop; with 3 banners, index 2 becomes 3 and
            // then 0.
            if (currentIndex > bannerNum - 1)
            {
                isTurn = true;
                currentIndex = 0;
            }
            MoveBanner();
        }

        /// <summary>
        /// 前のバナーに移動する
        /// </summary>
        private void GoPrev()
        {
            currentIndex--;
            // Wraps below 0 to the last index and flags the loop; with 3 banners, index 0 becomes
            // 2.
            if (currentIndex < 0)
            {
                isTurn = true;
                currentIndex = bannerNum - 1;
            }
            MoveBanner();
        }

        /// <summary>
        /// バナーを移動する
        /// </summary>
        private void MoveBanner()
        {
            // バナーループ時の位置調整
            if (currentIndex == 0 && isTurn)
            {
                // Forward wrap, for 3 banners of width 100: the wrapper is at -300 showing the
                // last real banner. Adding 300 moves it to 0, where the identical clone of the
                // last banner sits, and the tween then slides to -100, the first real banner.
                Vector3 localPosition = bannerWrapper.transform.localPosition;
                isTurn = false;
                localPosition.x += (bannerWidth * bannerNum);
                bannerWrapper.transform.localPosition = localPosition;
            }
            else if (currentIndex == bannerNum - 1 && isTurn)
            {
                // Backward wrap: from -100, subtracting 300 gives -400, the clone of the first
                // banner at the end, and the tween slides to -300, the last real banner.
                Vector3 localPosition = bannerWrapper.transform.localPosition;
                isTurn = false;
                localPosition.x -= (bannerWidth * bannerNum);
                bannerWrapper.transform.localPosition = localPosition;
            }

            // The +1 skips the leading clone. The same call snaps the wrapper back when a drag
            // ends short of the threshold. After the slide, the timer for the next advance starts.
            TweenX tween = TweenX.Add(bannerWrapper, 0.5f, -bannerWidth * (currentIndex + 1));
            tween
                .EaseOutQuart()
                .Then(() =>
                {
                    StartTimer();
                });
        }

        /// <summary>
        /// バナーをRectTransformのチャイルドにセットする
        /// ローカル座標、サイズ調整も行う
        /// </summary>
        /// <param name="banner">セット対象のUI.Image</param>
        private void SetBannerToParent(Image banner)
        {
            // Every image is placed at the wrapper's origin; this method does not spread them
            // along x.
            banner.transform.SetParent(bannerWrapper.transform);
            banner.transform.localScale = new Vector3(1f, 1f, 1f);
            banner.transform.localPosition = new Vector3(0f, 0f, 0f);
        }

        /// <summary>
        /// バナーをセットする
        /// </summary>
        /// <param name="imgList">セットする画像のリスト</param>
        public void SetBanner(Image[] imgList)
        {
            // Null entries are dropped, so bannerNum counts only real images, and an empty or
            // all-null array gives 0.
            List<Image> imgs = new List<Image>();
            foreach (var img in imgList) {
                if (img != null) {
                    imgs.Add(img);
                }
            }

            bannerNum = imgs.Count;

            for (int i = 0; i < bannerNum; i++)
            {
                SetBannerToParent(imgs[i]);
            }

            // A single banner gets no clones, no offset and no timer, so it stays still; the
            // loading indicator is hidden in every case.
            if (bannerNum > 1)
            {
                Vector3 localPosition = bannerWrapper.transform.localPosition;

                Image firstTmp = Instantiate(imgs[0]);
                Image lastTmp = Instantiate(imgs[bannerNum - 1]);

                SetBannerToParent(firstTmp);
                SetBannerToParent(lastTmp);

                // For images A, B, C the children end up as C', A, B, C, A'.
                lastTmp.transform.SetAsFirstSibling();

                // This uses bannerWidth, which is set in Start; see Start for the case where this
                // runs first.
                localPosition.x = -bannerWidth;
                bannerWrapper.transform.localPosition = localPosition;

                StartTimer();
            }
            loading.SetActive(false);
        }

        /// <summary>
        /// バナーをタップしたときのイベント
        /// </summary>
        /// <param name="ped">PointerEventData</param>
        public void OnPointerDown(PointerEventData ped)
        {
            // Saves the starting wrapper and finger positions so OnDrag moves the wrapper by the
            // finger's scaled offset.
            startX = bannerWrapper.transform.localPosition.x;
            diffX = 0f;
            touchPositionX = ped.position.x * screenRatio;

            // Stops both the pending timer and any slide in progress.
            FluentSyntax.PauseTweens(bannerWrapper);
        }

        /// <summary>
        /// バナーから指を離したときのイベント
        /// </summary>
        /// <param name="ped">PointerEventData</param>
        public void OnPointerUp(PointerEventData ped)
        {
            // With fewer than two banners, release starts no slide and no timer.
            if (bannerNum < 2) { return; }

            // A drag of more than 75 scaled units to the right goes back, and more than 75 to the
            // left goes forward. Anything in between snaps back through MoveBanner, which also
            // restarts the timer.
            if (diffX > 75f)
            {
                GoPrev();
            }
            else if (diffX < -75f)
            {
                GoNext();
            }
            else
            {
                MoveBanner();
            }
        }

        /// <summary>
        /// バナーをドラッグしたときのイベント
        /// </summary>
        /// <param name="ped">PointerEventData</param>
        public void OnDrag(PointerEventData ped)
        {
            // Computed before the guards, so OnPointerUp sees the full drag even after the wrapper
            // stops following.
            diffX = ped.position.x * screenRatio - touchPositionX;

            if (bannerNum < 2) { return; }
            // Beyond one banner width the wrapper keeps its last position instead of following the
            // finger.
            if (diffX > bannerWidth) { return; }
            if (diffX < -bannerWidth) { return; }

            bannerWrapper.transform.localPosition = new Vector3(startX + diffX, 0f, 0f);
        }
    }
}
