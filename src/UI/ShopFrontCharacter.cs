/*
 * Drives a Spine character on track 0 that loops an idle animation and plays one-shot talk or tap
 * animations. A Complete handler registered in Start returns the character to idle after each
 * one-shot ends. The shared isIdle flag gates taps, so only one tap animation can play at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using UniRx;
using Spine;
using AnimationState = Spine.AnimationState;

namespace Elsavio.UI
{
    public class ShopFrontCharacter : MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
    {
        private const string ANIM_IDLE = "action4";
        private const string ANIM_TALK = "action3";

        string[] tapAnimList = new string[]{ "action3" };

        [SerializeField]
        private SkeletonAnimation skeletonAnimation;

        [SerializeField]
        private int idleAnimationNum;

        [SerializeField]
        private int talkAnimationNum;

        private bool isIdle;

        private void Start()
        {
            skeletonAnimation.state.Complete += OnCompleteSpineAnim;
        }

        /// <summary>
        /// A looping idle also fires Complete at the end of each cycle, but isIdle is then true, so
        /// the idle is left running.
        /// </summary>
        private void OnCompleteSpineAnim(AnimationState state, int trackIndex, int loopCount)
        {
            if (!isIdle)
            {
                PlayIdleAnimation();
            }
        }

        private void PlayIdleAnimation()
        {
            isIdle = true;
            skeletonAnimation.state.SetAnimation(0, ANIM_IDLE, true);
        }

        public void PlayTalkAnimation()
        {
            isIdle = false;
            skeletonAnimation.state.SetAnimation(0, ANIM_TALK, false);
        }

        /// <summary>
        /// isIdle starts false and is only set through the completion handler, so taps are ignored
        /// until the first animation has finished.
        /// </summary>
        public void OnPointerClick(UnityEngine.EventSystems.PointerEventData ped)
        {
            if (!isIdle)
            {
                return;
            }

            int animNum = UnityEngine.Random.Range(0, tapAnimList.Length);
            isIdle = false;
            skeletonAnimation.state.SetAnimation(0, tapAnimList[animNum], false);
        }
    }
}
