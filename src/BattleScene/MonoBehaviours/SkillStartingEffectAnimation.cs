/*
 * Starts the skill effect animation by setting the Animator's "Start" bool to true.
 * OnAnimationEnd, called when the animation ends, sets it back to false so the effect can be
 * started again.
 */
using UnityEngine;
using Elsavio.Core.Game.Battle;

namespace Elsavio.BattleScene.MonoBehaviours
{	
    /// <summary>
    /// Skill starting effect animation.
    /// 必殺技演出アニメーションクラス
    /// </summary>
    [RequireComponent(typeof(Animator))]
    public class SkillStartingEffectAnimation : UIView
    {
        Animator _skillStartinEffectAnimator;
        protected override void Awake()
        {
            base.Awake();
            // RequireComponent guarantees that this GetComponent call finds an Animator.
            _skillStartinEffectAnimator = GetComponent<Animator>();        
        }
        
        public void PlayAnimation()
        {
            _skillStartinEffectAnimator.SetBool("Start", true);
        }
        
        //アニメーション終了時に呼び出しパラメータの初期化を行う
        public void OnAnimationEnd()
        {
            _skillStartinEffectAnimator.SetBool("Start", false);
        }
    }
}
