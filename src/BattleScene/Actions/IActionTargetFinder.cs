using Elsavio.Grid;
using System.Collections.Generic;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクションの対象をfindする
    /// </summary>
    public interface IActionTargetFinder {

        /// <summary>
        /// 指定したExecutorをIActionTargetにキャストして返す
        /// </summary>
        /// <param name="executor">攻撃した（効果を発動する）Executor.ExecutorはIActionTargetを実装するので攻撃対象にもなる</param>
        /// <returns>指定したExecutorのIActionTarget</returns>
        IActionTarget GetExecutorAsTarget(IActionExecutor executor);

        /// <summary>
        /// 指定した条件から全ての対象を取得する
        /// </summary>
        /// <returns>
        /// 全アクションターゲットリスト
        /// </returns>
        /// <param name="executorForce">自陣or敵陣</param>
        /// <param name="targetingTypes">自分を除くor含む,などの対象判定</param>
        IEnumerable<IActionTarget> GetAllTargets(Force executorForce, ActionTargetingType[] targetingTypes);

        /// <summary>
        /// 指定した範囲の全ての対象を取得する
        /// </summary>
        /// <returns>
        /// 指定した範囲のアクションターゲットリスト
        /// </returns>
        /// <param name="baseGridPosition">起点となるグリッド位置</param>
        /// <param name="horizontalDirection">起点から伸びる横軸の方向</param>
        /// <param name="minRange">横軸のmin値</param>
        /// <param name="maxRange">横軸のmax値</param>
        IEnumerable<IActionTarget> GetTargetsWithHorizontalRange(GridPosition baseGridPosition, Direction horizontalDirection, int minRange, int maxRange);

        /// <summary>
        /// 指定した影をIActionTargetにキャストして返す
        /// </summary>
        /// <returns>指定した影のIActionTarget</returns>
        /// <param name="shadow">影Charcterオブジェクト.これはIActionTargetを実装するので攻撃対象にもなる</param>
        IActionTarget GetShadowAsTarget(IShadow shadow);
    }
}
