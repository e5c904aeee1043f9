/*
 * Drives a Spine character on the gacha screen. Each Play method sets one animation on track 0,
 * replacing whatever runs there. A completion handler registered in Start sends finished one-shot
 * animations back to idle and chains the confirm animation into its looping form. Clicks on the
 * character choose between two reactions by count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Elsavio.UI
{
    public class GachaCharacter : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Names passed to SetAnimation on track 0; OnCompleteSpineAnim compares against the idle,
        /// confirm and confirm-loop names.
        /// </summary>
        private const string ANIM_TOP = "top_talk1";
        private const string ANIM_TAP = "top_tap1";
        private const string ANIM_IDLE = "top_idle1";
        private const string ANIM_SELECT = "top_select1";
        private const string ANIM_CONFIRM = "top_execute1";
        private const string ANIM_CONFIRM_LOOP = "top_execute_idle1";
        private const string ANIM_CANCEL = "top_execute_end1";

        /// <summary>
        /// キャラにアタッチされているSkeletonAnimationクラス
        /// </summary>
        [SerializeField]
        private SkeletonAnimation skeletonAnimation;

        /// <summary>
        /// 画面タップのカウンタ
        /// </summary>
        private int tapCount;

        /// <summary>
        /// 初期セットアップ
        /// </summary>
        private void Start()
        {
            // Without this subscription, finished one-shot animations would not be followed by
            // idle.
            skeletonAnimation.state.Complete += OnCompleteSpineAnim;
        }

        /// <summary>
        /// スパインアニメーション再生終了時は待機アニメーションを再生する
        /// </summary>
        /// <param name="state"></param>
        /// <param name="trackIndex"></param>
        /// <param name="loopCount"></param>
        private void OnCompleteSpineAnim(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            string animName = state.ToString();
            // The looping idle and confirm-loop are left running, confirm continues into its loop,
            // and any other name falls back to idle.
            if (animName == ANIM_IDLE || animName == ANIM_CONFIRM_LOOP)
            {
                return;
            }
            else if (animName == ANIM_CONFIRM)
            {
                skeletonAnimation.state.SetAnimation(0, ANIM_CONFIRM_LOOP, true);
            }
            else
            {
                PlayIdleAnimation();
            }
        }

        /// <summary>
        /// トップ表示時の女の子再生
        /// </summary>
        public void PlayTopAnimation()
        {
            // Plays the same one-shot animation as PlaySelectAnimation; idle follows through the
            // completion handler.
            skeletonAnimation.state.SetAnimation(0, ANIM_SELECT, false);
        }

        /// <summary>
        /// 待機アニメーションを再生する
        /// </summary>
        public void PlayIdleAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, ANIM_IDLE, true);
        }

        /// <summary>
        /// 選択中アニメーションを再生する
        /// </summary>
        public void PlaySelectAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, ANIM_SELECT, false);
        }

        /// <summary>
        /// ガチャ実行確認アニメーションを再生する
        /// </summary>
        public void PlayConfirmAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, ANIM_CONFIRM, false);
        }

        /// <summary>
        /// ガチャ実行アニメーションを再生する
        /// </summary>
        public void PlayDrawAnimation()
        {
            // Leaves the running animation alone and switches to looping idle only after a
            // TweenNull of 3 on this object ends.
            TweenNull.Add(gameObject, 3f)
                .Then(() =>
                {
                    skeletonAnimation.state.SetAnimation(0, ANIM_IDLE, true); ;
                });
        }

        /// <summary>
        /// キャンセル時のアニメーションを再生する
        /// </summary>
        public void PlayCancelAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, ANIM_CANCEL, false);
        }

        /// <summary>
        /// キャラクタをタップされたときのアニメーションを再生する
        /// 3回目以降はタップ用のアニメーション
        /// </summary>
        public void OnPointerClick(PointerEventData ped)
        {
            // The counter is never reset here, so the first two clicks play the talk animation and
            // the third and every later click play the tap animation.
            tapCount++;
            if (tapCount < 3)
            {
                skeletonAnimation.state.SetAnimation(0, ANIM_TOP, false); ;
            }
            else
            {
                skeletonAnimation.state.SetAnimation(0, ANIM_TAP, false); ;
            }
        }
    }
}
