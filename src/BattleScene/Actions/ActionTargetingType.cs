/*
 * Lists how an action chooses its targets; one kind, numbered from 1.
 */
using UnityEngine;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクションの対象判定タイプ。
    /// </summary>
    public enum ActionTargetingType {
        DeadTriggerSelfHpRecovery = 1,
    }
}
