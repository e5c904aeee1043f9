/*
 * Plays named Spine animations on track 0 for a login bonus character and returns it to the
 * looping idle animation whenever a track completes. Appear, get and tap requests are also
 * published as integer events for other code to react to.
 */
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.WebApi.Response.LoginBonus;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.Game.LoginBonus;
using Elsavio.Core.Game.Item;
using Elsavio.LoginBonus;
using Elsavio.Core.WebApi.Response.Character;

namespace Elsavio.UI
{
    public class LoginBonusCharacter : MonoBehaviour, IPointerClickHandler
    {
        [SerializeField] private SkeletonAnimation skeletonAnimation;
        [SerializeField] private string idleAnimationName;
        [SerializeField] private string appearAnimationName;
        [SerializeField] private string tabSelectAnimation;

        protected SkeletonAnimation skeletonAnim;

        int tapCount = 0;

        public Subject<int>    OnPlayAppear = new Subject<int>();
        public Subject<int>    OnPlayGet    = new Subject<int>();
        public Subject<int>    OnPlayTap    = new Subject<int>();

        public virtual void Start()
        {
            skeletonAnim = skeletonAnimation;
            skeletonAnimation.state.Complete += OnCompleteSpineAnim;
        }

        /// <summary>
        /// Fires on each completion of any track, including every loop of the idle animation.
        /// Unless the state's string form equals idleAnimationName, it restarts idle, so appear and
        /// tab-select animations fall back to idle on their own.
        /// </summary>
        private void OnCompleteSpineAnim(AnimationState state, int trackIndex, int loopCount)
        {
            if (state.ToString() == idleAnimationName)
            {
                return;
            }

            PlayIdleAnimation();
        }

        public void PlayIdleAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, idleAnimationName, true);
        }

        public void PlayAppearAnimation(int index = 0)
        {
            skeletonAnimation.state.SetAnimation(0, appearAnimationName, false);
            OnPlayAppear.OnNext(index);
        }

        /// <summary>
        /// Sets no animation itself and only passes the index on to OnPlayGet subscribers.
        /// </summary>
        public void PlayGetAnimation(int index = 0)
        {
            OnPlayGet.OnNext(index);
        }

        public void PlayTabSelectAnimation()
        {
            skeletonAnimation.state.SetAnimation(0, tabSelectAnimation, false);
        }

        public void OnPointerClick(PointerEventData ped)
        {
            // Never reset, so subscribers receive 1, 2, 3 and so on over the object's lifetime.
            tapCount ++;
            OnPlayTap.OnNext(tapCount);
        }
    }
}
