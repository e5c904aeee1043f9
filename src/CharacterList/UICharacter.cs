/*
 * Drives a Spine-animated character for the character list by keeping a string animationState that
 * decides which animation requests are allowed. Start builds a pool of action animations from six
 * fixed entries plus up to three more, chosen by the animation names found in the skeleton data.
 * PlayActionAnimation plays a chosen or random entry from the pool. The Spine completion callback
 * then replays a non-looping run or walk a few times or falls back to idle.
 */
using UnityEngine;
using UniRx;
using Elsavio.Core.Game.Character;
using System.Collections.Generic;
using Spine;

namespace Elsavio.CharacterList
{
	public class UICharacter : Elsavio.Character.CharacterView {
        string actionState = "action";
        string animationState;
        int animLoopNum;
        bool isLoop;

        /// <summary>
        /// The pool ends with 8 or 9 entries after Start: slots 7 and 8 become Action3 and Action4,
        /// or Idle where the skeleton lacks the matching animation, and Action5 is appended only
        /// when "p_skill4" exists.
        /// </summary>
        List<CharacterAnimation> anims = new List<CharacterAnimation>(){
            CharacterAnimation.Win,
            CharacterAnimation.Walk,
            CharacterAnimation.Run,
            CharacterAnimation.Action0,
            CharacterAnimation.Action1,
            CharacterAnimation.Action2
        };

        private void Start() {
            base.Start();
            gameObject.SetActive(true);
            // OnCompleteSpineAnim is subscribed to every completion on the root skeleton's
            // animation state, and it chooses what plays next.
            _rootSkeletonAnimation.state.Complete += OnCompleteSpineAnim;
            GetOnPlaySoundObservable()
                .Do(id => GlobalContainer.SoundManager.Play(id, "").Subscribe(success => {}))
                .Subscribe(_ => {});

            var animations = _rootSkeletonAnimation.skeletonDataAsset.GetSkeletonData(false).Animations;
            var animationNames = new List<string>();
            foreach (var anim in animations) {
                animationNames.Add(anim.Name);
            }
            if (animationNames.Contains("p_skill2")) {
                anims.Add(CharacterAnimation.Action3);
            } else {
                anims.Add(CharacterAnimation.Idle);
            }
            if (animationNames.Contains("p_skill3")) {
                anims.Add(CharacterAnimation.Action4);
            } else {
                anims.Add(CharacterAnimation.Idle);
            }

            if (animationNames.Contains("p_skill4")) {
                anims.Add(CharacterAnimation.Action5);
            }
        }

        void OnCompleteSpineAnim(AnimationState state, int trackIndex, int loopCount) {
            animationState = state.ToString();
            if (animationState == "run" || animationState == "walk") {
                if (!isLoop) {
                    // animLoopNum is reset to 0 when an action starts and counts completions, so a
                    // non-looping run or walk replays on completions 0, 1 and 2 and switches to
                    // idle on the fourth.
                    if (animLoopNum > 2) {
                        PlayIdleAnimation();
                    } else if (animationState == "run") {
                        PlayAnimation(CharacterAnimation.Run, false);
                    } else if (animationState == "walk") {
                        PlayAnimation(CharacterAnimation.Walk, false);
                    }
                }
            } else if (animationState != "idle") {
                PlayIdleAnimation();
            }
            animLoopNum++;
        }

        public void SetCharacterSkin(int evolutionLevel, bool isDeca) {
            var skin = new Elsavio.Core.Game.Character.Skin((byte) evolutionLevel, isDeca);
            byte skinLevel = skin.GetSkinLevel();
            // Skins are named by level, so skin level 2 selects "step2"; resetting slots to the
            // setup pose applies the new skin's attachments.
            _rootSkeletonAnimation.skeleton.SetSkin("step" + skinLevel);
            _rootSkeletonAnimation.skeleton.SetSlotsToSetupPose();
        }

        public void SetCharacterColor(Color color) {
            _rootSkeletonAnimation.skeleton.SetColor(color);
        }

        public void PlayActionAnimation(int index = -1) {
            // Out-of-range indices do nothing, and a negative index picks a random pool entry;
            // Random.Range with int bounds excludes the maximum, so every entry can be chosen.
            if (index > anims.Count - 1) return;
            int result = (index >= 0) ? index : UnityEngine.Random.Range(0, anims.Count);
            animLoopNum = 0;
            isLoop = false;
            if (anims[result] == CharacterAnimation.Idle) {
                PlayIdleAnimation();
            } else {
                animationState = actionState;
                PlayAnimation(anims[result], false);
            }
        }

        public void PlayIdleAnimation() {
            // Idle is not restarted while idle is already playing, and it does not replace an
            // animation started as an action.
            if (animationState == actionState || animationState == "idle") return;
            isLoop = true;
            animationState = "idle";
            PlayAnimation(CharacterAnimation.Idle, true);
        }

        public void PlayWalkAnimation() {
            // Walking can only start from idle, whereas running is accepted from any state.
            if (animationState != "idle") return;
            isLoop = true;
            animationState = "walk";
            PlayAnimation(CharacterAnimation.Walk, true);
        }

        public void PlayRunAnimation() {
            isLoop = true;
            animationState = "run";
            PlayAnimation(CharacterAnimation.Run, true);
        }
	}
}
