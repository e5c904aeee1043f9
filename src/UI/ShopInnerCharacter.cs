/*
 * Sequences a Spine shop character through appear, talk, reaction and idle states on track 0, and
 * reports each step through UniRx subjects. PlayAppearAnimation slides the object in and starts an
 * appear animation. The Complete handler registered in Start then chains to talk or idle, and
 * returns any non-idle state to a random looping idle. The isIdle and isAppear flags, shared by
 * these methods, decide what each completion does, and isIdle also gates taps.
 */
using UnityEngine;
using UnityEngine.UI;
using Uween;
using Spine.Unity;
using UniRx;
using Spine;
using AnimationState = Spine.AnimationState;

namespace Elsavio.UI
{
    public class ShopInnerCharacter : MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
    {
        private const string ANIM_IDLE = "shop_idle";
        private const string ANIM_APPEAR = "shop_appear";
        private const string ANIM_TALK = "shop_talk";
        private const string ANIM_REACTION = "shop_reaction";

        [SerializeField]
        private SkeletonAnimation skeletonAnimation;

        [SerializeField]
        private int idleAnimationNum;

        [SerializeField]
        private int appearAnimationNum;

        [SerializeField]
        private int talkAnimationNum;

        [SerializeField]
        private int reactionAnimationNum;

        [SerializeField]
        private int tapAnimationNum;

        /// <summary>
        /// Copied from the serialized field in Start so that derived classes can reach the
        /// skeleton.
        /// </summary>
        protected SkeletonAnimation skeletonAnim;

        private int tapCount;
        private bool isIdle;
        private bool isAppear;

        public Subject<int> OnPlayTalk = new Subject<int>();
        public Subject<int> OnPlayReaction = new Subject<int>();
        public Subject<bool> OnPlayCancel = new Subject<bool>();
        public Subject<int> OnPlayTap = new Subject<int>();

        public virtual void Start()
        {
            skeletonAnim = skeletonAnimation;
            skeletonAnimation.state.Complete += OnCompleteSpineAnim;
        }

        /// <summary>
        /// isAppear is checked before isIdle, so the first completion after appearing picks talk
        /// over idle whenever talk animations exist.
        /// </summary>
        private void OnCompleteSpineAnim(AnimationState state, int trackIndex, int loopCount)
        {
            if (isAppear)
            {
                isAppear = false;

                if (talkAnimationNum > 0)
                {
                    PlayTalkAnimation();
                }
                else
                {
                    PlayIdleAnimation();
                }
            }
            else if (!isIdle)
            {
                PlayIdleAnimation();
            }
        }

        private void PlayIdleAnimation()
        {
            // Random.Range with ints excludes its upper bound, so an idleAnimationNum of 3 picks
            // shop_idle1 to shop_idle3; a count of zero falls back to action4.
            if (idleAnimationNum > 0)
            {
                var idleNum = UnityEngine.Random.Range(1, idleAnimationNum + 1);
                skeletonAnimation.state.SetAnimation(0, ANIM_IDLE + idleNum, true);
            }
            else
            {
                skeletonAnimation.state.SetAnimation(0, "action4", true);
            }

            isIdle = true;
        }

        public void PlayAppearAnimation(ShopController.ShopType type)
        {
            var animCount = UnityEngine.Random.Range(1, appearAnimationNum + 1);
            // Tap numbering restarts with each appearance.
            tapCount = 0;

            isAppear = true;
            isIdle = false;

            if (type == ShopController.ShopType.GoblinShop)
            {
                TweenNull.Add(gameObject, 0.2f).Then(() =>
                {
                    skeletonAnimation.state.SetAnimation(0, ANIM_APPEAR + animCount, false);
                });
            }
            else if (type == ShopController.ShopType.GremlinShop)
            {
                TweenNull.Add(gameObject, 0.3f).Then(() =>
                {
                    skeletonAnimation.state.SetAnimation(0, ANIM_APPEAR + animCount, false);
                });
            }
            else if (type != default(ShopController.ShopType))
            {
                skeletonAnimation.state.SetAnimation(0, ANIM_APPEAR + animCount, false);
            }

            // The slide to x = -440 over 0.8 seconds runs for every shop type, alongside any
            // delayed animation.
            TweenX.Add(gameObject, 0.8f, -440f).EaseInOutCubic();
        }

        public void PlayTalkAnimation()
        {
            var animCount = UnityEngine.Random.Range(1, talkAnimationNum + 1);
            isIdle = false;
            skeletonAnimation.state.SetAnimation(0, ANIM_TALK + animCount, false);
            OnPlayTalk.OnNext(animCount);
        }

        public void PlayReactionAnimation()
        {
            var animCount = UnityEngine.Random.Range(1, reactionAnimationNum + 1);

            // With no reaction animations nothing new is set, yet isIdle is cleared, so the next
            // completion of the running idle loop restarts a random idle.
            if (reactionAnimationNum > 0)
            {
                skeletonAnimation.state.SetAnimation(0, ANIM_REACTION + animCount, false);
            }
            isIdle = false;
            OnPlayReaction.OnNext(animCount);
        }

        /// <summary>
        /// Starts no animation itself; subscribers receive true, and the next completion of the
        /// current animation returns the character to idle.
        /// </summary>
        public void PlayCancelReaction()
        {
            isIdle = false;
            OnPlayCancel.OnNext(true);
        }

        /// <summary>
        /// Only taps made while idle are counted; clearing isIdle blocks further taps until the
        /// next completion restores idle.
        /// </summary>
        public void OnPointerClick(UnityEngine.EventSystems.PointerEventData ped)
        {
            if (!isIdle)
            {
                return;
            }

            isIdle = false;
            tapCount++;
            OnPlayTap.OnNext(tapCount);
        }
    }
}
