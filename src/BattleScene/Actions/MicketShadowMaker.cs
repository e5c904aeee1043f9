/*
 * Summons one shadow by random chance. LoadAssets pools a single shadow and loads its assets.
 * GetTargets rolls for success and stores the animation suffix index for the result. Execute then
 * plays that animation and, on success, summons the pooled shadow at the center grid. That stored
 * index is shared state, read later by Execute and by _animationNameSuffix, so GetTargets must run
 * before them.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using UniRx;
using Flaggs.Extensions.Heam;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Grid;
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
    public class MicketShadowMaker : AbstractNoRangeAction
    {
        /// <summary>
        /// Master ID of the character built as the shadow.
        /// </summary>
        public const uint SHADOW_CHARACTER_ID = 4;

        /// <summary>
        /// 呼び出し位置となるグリッド
        /// </summary>
        GridPosition _centerGrid = new GridPosition();
        /// <summary>
        /// 中央に表示されるキャラクター
        /// </summary>
        IActionTarget _centerTarget;
        /// <summary>
        /// ShadowCharacterのキャッシュ
        /// </summary>
        Queue<IShadow> _queue = new Queue<IShadow>();
        /// <summary>
        /// 実行時に使用するamimation名サフィックスのindex
        /// 外部データのような使用をするため、メンバ変数にたくわえています
        /// </summary>
        int _executeAnimationNameSuffixIndex = 0;

        public MicketShadowMaker(Elsavio.Core.WebApi.Response.Master.Action data) : base(data) { }

        protected override TargetSelectType? _targetSelectType { get { return 0 < _arg1 ? (TargetSelectType?)_arg1 : null; } }
        protected override int? _targetTagFlags { get { return 0 < _arg2 ? (int?)_arg2 : null; } }
        /// <summary>
        /// シャドウを出現させる位置を、実行者から数えて何マス後ろか（前にしたい場合はプラスの値を入れてください）
        /// </summary>
        private short _shadowAppearBackHorizontalDistance { get { return (short)_arg3; } }
        /// <summary>
        /// 最大何番目の足し算できる行動をシャドウを連れて来た時に使用できるようにするのか
        /// </summary>
        private byte? _maxAvailableActionRank { get { return 0 < _arg4 ? (byte?)_arg4 : null; } }
        /// <summary>
        /// 呼び出しが成功する確率
        /// </summary>
        private float _successfulProbability { get { return _arg5 / 100f; } }
        /// <summary>
        /// 成功時のアニメーション名サフィックスのindex
        /// </summary>
        private int _successAnimationNameSuffixIndex { get { return _arg6; } }
        /// <summary>
        /// 失敗時のアニメーション名サフィックスのindex
        /// </summary>
        private int _failureAnimationNameSuffixIndex { get { return _arg7; } }
        protected override ActionEffectType? _actionEffectType { get { return ActionEffectType.ViewOnly; } }

        /// <summary>
        /// 素材読み込み
        /// 必要なアニメや処理を登録する
        /// </summary>
        public override IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
        {
            // Only one shadow is pooled, so at most one can be out at a time.
            _queue.Enqueue(executor.BuildShadow(SHADOW_CHARACTER_ID));
            return base.LoadAssets(executor, factory)
                .SelectMany(_ => _queue.Select(s => s.LoadDatasAndAssets(factory)).WhenAll())
                .Select(_ => this as IAction);
        }

        /// <summary>
        /// 戦闘対象のリストを返す
        /// 攻撃者自身を返す
        /// </summary>
        public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
        {
            // While the single shadow is out, the queue is empty and no targets are returned.
            if (_queue.Count <= 0) return new IActionTarget[0];
            // The chance is _arg5 read as a percentage; for example, 30 gives 0.3.
            _executeAnimationNameSuffixIndex = GlobalContainer.RandomGenerator.Lot(_successfulProbability) ? _successAnimationNameSuffixIndex : _failureAnimationNameSuffixIndex;
            return new[] { actionTargetFinder.GetExecutorAsTarget(executor) };
        }

        /// <summary>
        /// 演出前に呼ばれる、移動中に叩かれて死ぬ場合、実行前、実行後ともによばれない
        /// </summary>
        public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            base.PreProcess(executor, targetCandidates);
            // The center grid is moved _arg3 squares from the chosen position along the executor's
            // direction.
            _centerGrid = _getCenterGridPosition(targetCandidates, _shadowAppearBackHorizontalDistance, executor.GetDirection(), out _centerTarget);
        }

        /// <summary>
        /// 実行タイミングで呼ばれる
        /// </summary>
        public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            var target = actionTargetFinder.GetExecutorAsTarget(executor);
            // The search is run again at execution time; if it finds nothing, the grid from
            // PreProcess is kept and the executor becomes the center target.
            var targets = _noRangeSearchable.Search(actionTargetFinder, executor, GetTargetingTypes()).ToArrayWithOptimization();
            if (targets.Count() > 0)
            {
                _centerGrid = _getCenterGridPosition(targets, _shadowAppearBackHorizontalDistance, executor.GetDirection(), out _centerTarget);
            }
            else
            {
                _centerTarget = target;
            }

            // The suffix index is cast to byte, so values above 255 wrap around.
            _tryToLaunchActionView(executor.GetViewAsActionExecutorView(), _centerGrid, executor.GetDirection(), AnimationName, _centerTarget.GetOrderInLayerWithView(), (byte)_executeAnimationNameSuffixIndex)
                .Subscribe(_ =>
                {
                    // Success is decided by comparing indices, so when the success and failure
                    // indices are equal, every roll counts as success.
                    if (_executeAnimationNameSuffixIndex == _successAnimationNameSuffixIndex)
                    {
                        var shadow = _queue.Dequeue();
                        // The shadow appears at both grid indices of the center grid; when the
                        // observable emits, it goes back into the queue and can be summoned again.
                        target
                            .MakeShadow(shadow, level: Level, skillLevel: Level, battlePartiesIndex: null, jobClassPromotionLevel: executor.PromotionLevel, jobClassEvolutionLevel: executor.EvolutionLevel, maxAvailableActionRank: _maxAvailableActionRank, horizontalGridIndex: _centerGrid.HorizontalIndex, verticalGridIndex: _centerGrid.VerticalIndex, skin: null)
                            .Subscribe(s => _queue.Enqueue(s))
                        ;
                    }
                })
            ;
        }

        /// <summary>
        /// The animation name suffix is the stored index as text; for example, index 2 gives "2".
        /// </summary>
        protected override string _animationNameSuffix { get { return _executeAnimationNameSuffixIndex.ToString(); } }
    }
}
