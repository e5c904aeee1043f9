/*
 * Runs the knight's active skill as a fixed sequence driven by repeated Execute calls. LoadAssets
 * builds four shadows into a pool and loads their assets. PreProcess resets the step counter,
 * sends back shadows still out and shows the view at a center grid. Each Execute call then takes
 * the next step: move the executor, wait, attack, and summon one shadow on each of the last two
 * steps. A summoned shadow returns to the pool when its MakeShadow observable emits.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UniLinq;
using Flaggs.Extensions.Heam;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Grid;
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
    /// <summary>
    /// ナイト専用アクティブアクション
    /// </summary>
    public class KnightActiveAction : AbstractNoRangeAttack
    {
        private const byte SHADOW_CHARACTER_NUM = 4;
        private const uint SHADOW_CHARACTER_MASTER_ID = 3;

        /// <summary>
        /// シャドウを作った数
        /// </summary>
        private int _executeNum = 0;
        /// <summary>
        /// 呼び出し位置となるグリッド
        /// </summary>
        GridPosition _centerGrid;
        IActionTarget _centerTarget;
        Queue<IShadow> _allShadowQueue = new Queue<IShadow>();
        List<IShadow> _useShadowList = new List<IShadow>();

        public KnightActiveAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data) { }

        #region implements AbstractNoRangeAttack
        /// <summary>
        /// Each tuning value comes from an _arg field, and zero or a negative value turns it into
        /// null; for example, _arg3 of 150 gives a damage coefficient of 1.5.
        /// </summary>
        override protected TargetSelectType? _targetSelectType { get { return 0 < _arg1 ? (TargetSelectType?)_arg1 : null; } }
        override protected int? _targetTagFlags { get { return 0 < _arg2 ? (int?)_arg2 : null; } }
        override protected float? _damageCoefficient { get { return 0 < _arg3 ? _arg3 / 100f : (float?)null; } }
        private uint? _shadowCharacterAttributeId1 { get { return 0 < _arg4 ? (uint?)_arg4 : null; } }
        private uint? _shadowCharacterAttributeId2 { get { return 0 < _arg5 ? (uint?)_arg5 : null; } }
        private byte? _maxAvailableActionRank { get { return 0 < _arg6 ? (byte?)_arg6 : null; } }
        override protected ActionEffectType? _actionEffectType { get { return ActionEffectType.ViewOnly; } }
        #endregion

        /// <summary>
        /// 素材読み込み
        /// 必要なアニメや処理を登録する
        /// </summary>
        override public IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
        {
            // シャドウを生成してプールしておく
            for(int i = 0; i < SHADOW_CHARACTER_NUM; i++)
            {
                // Only four shadows are ever built, and one run uses two, so the pool runs dry
                // only if shadows from earlier runs have not come back.
                _allShadowQueue.Enqueue(executor.BuildShadow(SHADOW_CHARACTER_MASTER_ID));
            }
            // The base assets load first; then all pooled shadows load together, and the action
            // itself is emitted once all of them finish.
            return base.LoadAssets(executor, factory)
                .SelectMany(_ => _allShadowQueue.Select(s => s.LoadDatasAndAssets(factory)).WhenAll())
                .Select(_ => this as IAction);
        }

        /// <summary>
        /// 演出前知らせてくる
        /// </summary>
        override public void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            base.PreProcess(executor, targetCandidates);
            // The counter restarts here so that each run of the action walks the Execute steps
            // from the first one.
            _executeNum = 0;
            // 使ったシャドウを帰還させる
            foreach (var shadow in _useShadowList)
            {
                // Shadows from the previous run that have not yet come back to the pool are sent
                // back.
                shadow.Escape();
            }
            if (_useShadowList.Count > 0)
                _useShadowList.Clear();

            // The view is centered on a grid picked from the candidates; its draw order follows
            // the center target, or the executor when there is none.
            _centerGrid = _getCenterGridPosition(targetCandidates, out _centerTarget);
            var objectOrderInDepth = _centerTarget != null ? _centerTarget.GetOrderInLayerWithView() : executor.GetOrderInLayerWithView();
            _tryActionViewAppearance(_centerGrid, executor.GetDirection(), AnimationName, orderInLayer: objectOrderInDepth);
        }

        /// <summary>
        /// 実行タイミングで呼ばれる
        /// </summary>
        override public void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
        {
            // Each call counts as one trigger; calls after the fifth do nothing.
            _executeNum++;
            if (_executeNum == 1)
            {
                // The move lasts the gap between the first two animation trigger times; for
                // example, triggers at 0.2 and 0.8 give 0.6.
                executor.GoStraight(_duration);
                return;
            }
            if (_executeNum == 2)
                return;
            if (_executeNum == 3)
            {
                // Targets are searched again at this moment instead of using the targets passed
                // in.
                _attackable.AttackMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true);
                return;
            }
            if (_executeNum == 4)
            {
                // The fourth and fifth triggers each summon one shadow, so two are used per run.
                _makeShadow(actionTargetFinder, executor, targets);
                return;
            }
            if (_executeNum == 5)
            {
                _makeShadow(actionTargetFinder, executor, targets);
                return;
            }
        }

        override public void PostProcess(IActionExecutor executor)
        {
            base.PostProcess(executor);
            executor.Appear();
        }

        /// <summary>
        /// シャドウを作る
        /// </summary>
        private void _makeShadow(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
        {
            var executorAsTarget = actionTargetFinder.GetExecutorAsTarget(executor);
            // Queue.Dequeue throws when the pool is empty.
            var shadow = _allShadowQueue.Dequeue();
            _useShadowList.Add(shadow);
            // The shadow appears in the center grid's column, with the vertical index left open;
            // when the observable emits, the shadow goes back to the pool and leaves the in-use
            // list.
            executorAsTarget
                .MakeShadow(shadow, level: Level, skillLevel: Level, battlePartiesIndex: null, jobClassPromotionLevel: executor.PromotionLevel, jobClassEvolutionLevel: executor.EvolutionLevel, maxAvailableActionRank: _maxAvailableActionRank, horizontalGridIndex: _centerGrid.HorizontalIndex, verticalGridIndex: null, skin: executor.SkinLevel)
                .Subscribe(s => { _allShadowQueue.Enqueue(s); _useShadowList.Remove(s); })
            ;
            // Attributes are given right after MakeShadow is called, using the shadow's own
            // target.
            _giveAttributeToShadowCharacter(actionTargetFinder.GetShadowAsTarget(shadow));
        }

        /// <summary>
        /// シャドウキャラクターに対象に属性を付与する
        /// </summary>
        private void _giveAttributeToShadowCharacter(IActionTarget shadowCharacter)
        {
            // With neither attribute ID set, the shadow gets no action event at all.
            if (!_shadowCharacterAttributeId1.HasValue && !_shadowCharacterAttributeId2.HasValue) return;

            var actionEvent = new ActionEvent(MainActionID, null, shadowCharacter, giveToShadowCharacter: true);

            // Dictionary.Add throws if both attribute IDs are the same value.
            var map = new Dictionary<uint, float>();
            if (_shadowCharacterAttributeId1.HasValue) map.Add(_shadowCharacterAttributeId1.Value, _getShadowLevelDrivenAttributeParam1());
            if (_shadowCharacterAttributeId2.HasValue) map.Add(_shadowCharacterAttributeId2.Value, _getShadowLevelDrivenAttributeParam2());
            actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(map);
            shadowCharacter.ReceiveActionEvent(actionEvent);
        }

        /// <summary>
        /// 一つ目のシャドウに与える属性の強化具合
        /// 倍率
        /// </summary>
        private float _getShadowLevelDrivenAttributeParam1()
        {
            // The first attribute's multiplier is the action's level-driven parameter 2.
            return _getLevelDrivenParam2();
        }

        /// <summary>
        /// 二つ目のシャドウに与える属性の強化具合
        /// 倍率
        /// </summary>
        private float _getShadowLevelDrivenAttributeParam2()
        {
            // The second attribute's multiplier is the action's level-driven parameter 3.
            return _getLevelDrivenParam3();
        }

        /// <summary>
        /// The animation needs at least two trigger times, or the index lookup fails.
        /// </summary>
        float _duration { get { return _animation.TriggerTimes[1] - _animation.TriggerTimes[0]; } }
    }
}
