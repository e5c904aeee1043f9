using UnityEngine;
using UniRx;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクション対象のView
    /// </summary>
    public interface IActionTargetView {

        #region メソッド

        /// <summary>
        /// 弾がヒットしたら呼ばれる
        /// </summary>
        /// <param name="bulletHitEvent">弾がヒットした時に渡されてくるオブジェクト</param>
        void Hit(BulletHitEvent bulletHitEvent);

        /// <summary>
        /// 座標を取得する
        /// </summary>
        Vector2 GetPosition();

        #endregion
    }
}
