/*
 * Gauge UI above a battle character: SetTarget binds the character view, its force, and its
 * starting and maximum HP, while HP and shield bars are driven separately by ratios.
 */
using System;
using Elsavio.MonoBehaviours;
using Elsavio.BattleScene.MonoBehaviours;
using UnityEngine;
using UniRx;
namespace Elsavio.BattleScene.UI {
    public interface ICharacterAboveUIView : IDisposable, IUIView, IMonoBehaviour {
        /// <summary>
        /// {ターゲット設定}
        /// キャラクターの画像を設定
        /// 陣営を設定
        /// 追従対象を設定
        /// </summary>
        void SetTarget(ICharacterView characterView, Force force, uint initialHp, uint maxHp);
        /// <summary>
        /// {アニメーション}
        /// キャラクターの画像を変更する
        /// </summary>
        void ChangeView(ICharacterView characterView);
        /// <summary>
        /// Takes a ratio rather than absolute HP, unlike the uint values given to SetTarget.
        /// </summary>
        void ChangeHPRatio(float ratio);
        void ChangeShieldRatio(float ratio);
        /// <summary>
        /// Reset and SetVisible control the gauge's state and display without changing its target.
        /// </summary>
        void Reset();
        void SetVisible(bool isVisible);
    }
}
