using System;
using Elsavio.MonoBehaviours;
using UniRx;
using UnityEngine;
using Elsavio.Core.Game.Character;

namespace Elsavio.BattleScene.CharacterEffect
{
    /// <summary>
    /// CharacterEffectのView
    /// </summary>
    public interface ICharacterEffectView : IDisposable, IMonoBehaviour, IView
    {
        /// <summary>
        /// 指定した座標で再生をして消す
        /// </summary>
        /// <param name="characterView">追従するキャラクターView</param>
        /// <param name="animationName">CharacterEffectのAnimation</param>
        /// <param name="position">座標のタイプ</param>
        /// <param name="orderInCharacterLayer">レンダリングオーダー</param>
        /// <param name="unreversible">スーパースラッシュのような再生完了時に他アニメーションを入れられないフラグ</param>
        IObservable<bool> PlayOnce(ICharacterView characterView, string animationName, CharacterEffectAnimationPosition position, int orderInCharacterLayer, bool unreversible = false);

        /// <summary>
        /// 指定した座標で再生をする
        /// </summary>      
        /// <param name="characterView">追従するキャラクターView</param>  
        /// <param name="animationName">CharacterEffectのAnimation</param>
        /// <param name="position">座標のタイプ</param>
        /// <param name="unreversible">スーパースラッシュのような再生完了時に他アニメーションを入れられないフラグ</param>
        IObservable<bool> Play(ICharacterView characterView, string animationName, CharacterEffectAnimationPosition position, int orderInCharacterLayer, bool unreversible = false);

        /// <summary>
        /// ONCE＋LOOP
        /// </summary>      
        /// <param name="onceAnimationName">once時のアニメーション</param>
        /// <param name="loopAnimationName">指定した座標でのLoop再生</param>
        /// <param name="position">Characterの追従座標</param>
        /// <param name="orderInCharacterLayer">レンダリングオーダー</param>
        IObservable<bool> Play(ICharacterView characterView, string onceAnimationName, string loopAnimationName, CharacterEffectAnimationPosition position, int orderInCharacterLayer);

        /// <summary>
        /// LoopのCharacterEffectを再生中にCharacterEffect自体を移動させたい場合につかう
        /// </summary>
        /// <param name="characterView">キャラクターView</param>
        /// <param name="position">座標のタイプ</param>
        void ShiftView(ICharacterView characterView, string animationName, CharacterEffectAnimationPosition position);

        /// <summary>
        /// "Stop"する.
        /// </summary>
        void Stop();
        /// <summary>
        /// A Stop variant that also takes an animation name, which plain Stop does not.
        /// </summary>
        void StopWithPlayOnce(string animationName);
        /// <summary>
        /// Hiding is a separate call from Stop, so hiding does not end playback.
        /// </summary>
        void SetVisible(bool isVisible);

        /// <summary>
        /// A second visibility flag, scoped to group rotation and kept apart from SetVisible.
        /// </summary>
        void SetGroupRotationVisible(bool isVisible);
    }
}
