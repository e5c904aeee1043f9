/*
 * A multi-step active attack driven by repeated Execute calls after one PreProcess: the first call
 * heals an ally, the second moves toward the enemy in front, the third syncs the view position,
 * the fourth damages enemies within a grid range, and the second-to-last call moves the unit back.
 * _executeNum picks the step, and _originalHorizontalIndex carries the starting column from the
 * advance step to the return step. PreProcess must run first, because it builds _damageable and
 * resets the counter.
 */
using Elsavio.BattleScene.Actions.Attributes;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Grid;
using UnityEngine;
using UniLinq;
using System;

namespace Elsavio.BattleScene.Actions
{
    public class BashauActiveAction : AbstractNoRangeAttack
    {
        /// <summary>
        /// Counts Execute calls since the last PreProcess; its value selects which step runs.
        /// </summary>
        private int _executeNum     = 0;
        /// <summary>
        /// Column recorded when the advance step starts; the return step moves the unit back to it.
        /// </summary>
        private int _originalHorizontalIndex;

        public BashauActiveAction(Core.WebApi.Response.Master.Action data) : base(data)
        {
            // Search used only by the damage step: enemies between _arg5 and _arg6 cells away, an
            // optional target cap and a sort order.
            _rangeSearchable = new RangeSearchable()
            {
                Force = RelativeForce.Enemy,
                MinRange = _attackMinRange,
                MaxRange = _attackMaxRange,
                MaxTargetNum = _maxTargetNum != null ? (int?)_maxTargetNum.Value : null,
                SortType = _targetSortType,
            };
        }

        protected override TargetSelectType? _targetSelectType
        {
            get
            {
                // _arg1 is read as a TargetSelectType when positive; zero or negative gives null.
                return _arg1 > 0 ? (TargetSelectType?)_arg1 : null;
            }
        }

        protected override int? _targetTagFlags
        {
            get
            {
                return _arg2 > 0 ? _arg2 : (int?)null;
            }
        }

        protected override float? _damageCoefficient
        {
            get
            {
                // _arg3 is a percentage, so 150 gives a coefficient of 1.5; zero or negative gives
                // null.
                return _arg3 > 0 ? (float?)_arg3 / 100f : null;
            }
        }

        /// <summary>
        /// Cells to stop short of the found enemy; the advance step subtracts this from the gap.
        /// </summary>
        int _enemyRelativeDistance
        {
            get
            {
                return _arg4;
            }
        }

        int _attackMinRange
        {
            get
            {
                return _arg5;
            }
        }

        int _attackMaxRange
        {
            get
            {
                return _arg6;
            }
        }

        // NOTE: 本体のActionでAnimationSetが設定されているのでここでは不要
        protected override ActionEffectType? _actionEffectType
        {
            get
            {
                return ActionEffectType.ViewOnly;
            }
        }

        public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            base.PreProcess(executor, targetCandidates);
            // Rebuilt on every PreProcess so the level-driven attribute parameters match the
            // current Level.
            _damageable = new Damageable(DamageType, _damageMagicalAttribute, null, _getAttributeIdToLevelDrivenAttributeParamMap(), 10002, null, Level);
            _executeNum = 0;

            // ViewのSkinLevelのセット
            _tryToSetActionViewSkinLevel(executor.SkinLevel);
            _tryActionViewAppearance(executor.GetGridPosition().Value, executor.GetDirection(), AnimationName, executor.GetOrderInLayerWithView());
        }

        private Damageable _damageable;
        private RangeSearchable _rangeSearchable;
        public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
        {
            _executeNum++;

            // 1. 味方単体へヒール
            if (_executeNum == 1)
            {
                // Switch the selection to own force without self so GetTargets yields allies, and
                // clear the damage type while the heal amount is applied; both are restored right
                // after, so later steps still use the configured values.
                _noRangeSearchable.SelectType = TargetSelectType.OwnForceWithoutSelf;
                _damageable.DamageType = null;
                _damageable.DamageMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true, _getHeal());
                _noRangeSearchable.SelectType = _targetSelectType;
                _damageable.DamageType = DamageType;
            // 2. 敵を目指して移動
            }
            else if (_executeNum == 2)
            {
                _noRangeSearchable.SelectType = TargetSelectType.EnmeyPositionFront;
                // Gives +1 unless the unit faces left, which turns column differences into
                // distances along the facing direction.
                var coefficient = executor.GetDirection() != Direction.Left ? 1 : -1 ;
                _originalHorizontalIndex = executor.GetGridPosition().Value.HorizontalIndex;

                // Passed to HorizontalMove as a function, not a number, so it is recomputed on
                // each call. Example: start column 3, enemy at 7, facing right, relative distance
                // 1 gives (7-3)*1-1 = 3. If no enemy is found the gap is 0 and the result is minus
                // the relative distance.
                Func<short> delta = ()=>{
                    var targets2 = _noRangeSearchable.Search(actionTargetFinder, executor, GetTargetingTypes());
                    var horizontalIndex = targets2.Count() > 0 ? targets2.First().GetGridPosition().Value.HorizontalIndex : _originalHorizontalIndex ;
                    return (short)((horizontalIndex - _originalHorizontalIndex) * coefficient - _enemyRelativeDistance);
                };

                // No move is issued when the unit already stands at the wanted distance.
                if (delta() != 0)
                {
                    executor.HorizontalMove(delta , _forwardDuration);
                }
                _noRangeSearchable.SelectType = _targetSelectType;

            // 3. 表示位置の同期
            }
            else if (_executeNum == 3)
            {
                _tryActionViewUpdatePositionWithSynchronismOnly(executor.GetGridPosition().Value);

            // 4. ダメージ
            }
            else if (_executeNum == 4)
            {
                // Targets come from a fresh range search from the current position and facing; the
                // targets argument is not used.
                _attackable.AttackMulti(MainActionID, executor, _rangeSearchable.GetTargetsByRange(actionTargetFinder, GetTargetingTypes(), executor.GetGridPosition().Value, executor.GetDirection(), executor.Force));

            // 元の場所に戻る
            }
            else if (_executeNum == _animation.TriggerTimes.Length - 1)
            {
                // Example: start column 3, now at 6 facing right gives -3, a move of three cells
                // backward; facing left from 3 to 0 gives 3, negated to -3.
                var unitMoveGridCount = _originalHorizontalIndex - executor.GetGridPosition().Value.HorizontalIndex;

                if (executor.GetDirection() == Elsavio.Grid.Direction.Left)
                {
                    unitMoveGridCount = unitMoveGridCount * -1;
                }

                if (unitMoveGridCount != 0)
                {
                    executor.HorizontalMove((short)unitMoveGridCount, _backwardDuration, true);
                }

            } else if (_executeNum == _animation.TriggerTimes.Length)
            {
            }
        }

        /// <summary>
        /// Heal amount is level-driven parameter 2, truncated toward zero by the int cast.
        /// </summary>
        private int _getHeal()
        {
            return (int)_getLevelDrivenParam2();
        }

        /// <summary>
        /// Advance time is the gap between the second and third trigger times; the return time is
        /// the gap between the last two. Both need at least three entries.
        /// </summary>
        private float _forwardDuration  { get { return _animation.TriggerTimes[2] - _animation.TriggerTimes[1] ; } }
        private float _backwardDuration { get { return _animation.TriggerTimes[_animation.TriggerTimes.Length-1] - _animation.TriggerTimes[_animation.TriggerTimes.Length-2] ; } }
    }
}
