/*
 * Runs a Spine character's animation flow on track 0: an appear animation, then talk, then a
 * looping idle, with a random tap animation when the idle character is clicked. The Complete
 * handler registered in Start drives each step using two flags. PlayAppearAnimation sets isAppear
 * so the handler follows with talk, and any other finished non-looping animation falls back to
 * idle.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Spine;

namespace Elsavio.UI {
    public class LuckyBoxCharacter : MonoBehaviour, IPointerClickHandler {
        [SerializeField]
        private SkeletonAnimation skeletonAnimation;

        private const string ANIM_IDLE = "idle1";
        private const string ANIM_TALK = "talk1";
        private const string ANIM_REACTION = "reaction1";

        private bool isIdle = false;
        private bool isAppear = false;

        private string[] appearAnimList = new string[] {
            "appear1",
            "appear2",
            "appear3"
        };

        private string[] tapAnimList = new string[] {
            "tap1",
            "tap2",
            "tap3",
            "tap4"
        };

        private void Start() {
            this.skeletonAnimation.state.Complete += OnCompleteSpineAnim;
        }

        /// <summary>
        /// The looping idle also raises Complete on every loop, and the isIdle check keeps those
        /// events from restarting idle; isAppear is tested first so appear leads to talk instead.
        /// </summary>
        private void OnCompleteSpineAnim(Spine.AnimationState state , int trackIndex, int loopCount) {
            if (this.isAppear) {
                this.isAppear = false;
                this.PlayTalkAnimation();
            } else if (!this.isIdle) {
                this.PlayIdleAnimation();
            }
        }

        private void PlayIdleAnimation() {
            this.isIdle = true;
            this.skeletonAnimation.state.SetAnimation(0, ANIM_IDLE, true);
        }

        public void PlayAppearAnimation() {
            int animNo = UnityEngine.Random.Range(1, this.appearAnimList.Length);

            this.isAppear = true;
            this.isIdle = false;
            this.skeletonAnimation.state.SetAnimation(0, this.appearAnimList[animNo], false);
        }

        public void PlayTalkAnimation() {
            this.isIdle = false;
            this.skeletonAnimation.state.SetAnimation(0, ANIM_TALK, false);
        }

        public void OnPointerClick(PointerEventData ped) {
            // Taps are ignored unless idle, so a tap cannot cut off an appear, a talk or another
            // tap animation.
            if (!this.isIdle) return;
            // The integer Range excludes its upper bound, so animNo runs from 0 to 3 across the
            // four tap names.
            int animNo = UnityEngine.Random.Range(0, this.tapAnimList.Length);

            this.isIdle = false;
            this.skeletonAnimation.state.SetAnimation(0, this.tapAnimList[animNo], false);
        }
    }
}
