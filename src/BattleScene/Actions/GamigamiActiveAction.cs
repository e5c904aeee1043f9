/*
 * Runs an enemy-targeted attack that can fire several times, each time at a randomly chosen enemy
 * row. LoadAssets prepares EXECUTE_MAX_NUM view sets up front. PreProcess resets the execution
 * count and seeds a center grid and center target from the candidates. Each Execute picks a row,
 * re-centers on the targets found there, queues that center and launches the next view. When that
 * view signals, _attack dequeues the center and hits every enemy within arg4..arg5 range of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Grid;
using Elsavio.BattleScene.Actions.Roles;
using UniLinq;
using UniRx;

namespace Elsavio.BattleScene.Actions
{
    public class GamigamiActiveAction : AbstractNoRangeAttack
    {
        /// <summary>
        /// Built once in the constructor from arg4/arg5 and the base target settings; used only by
        /// _attack to gather targets around a center grid.
        /// </summary>
        private Elsavio.BattleScene.Actions.Roles.RangeSearchable _rangeSearchable;
        private const int EXECUTE_MAX_NUM = 4;
        private int _executeNum;
        private GridPosition _centerGrid;
        private IActionTarget _centerTarget;
        /// <summary>
        /// Filled by Execute and drained by _attack in FIFO order, so each launch's hit uses the
        /// center chosen when that launch started.
        /// </summary>
        private Queue <GridPosition> _centerGridQueue = new Queue<GridPosition>();


        public GamigamiActiveAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
        {
            this._rangeSearchable = new Elsavio.BattleScene.Actions.Roles.RangeSearchable()
            {
                Force = Elsavio.BattleScene.Actions.Roles.RelativeForce.Enemy,
                MinRange = this._attackMinRange,
                MaxRange = this._attackMaxRange,
                MaxTargetNum = this._maxTargetNum,
                SortType = this._targetSortType
            };
        }
      
        protected override Elsavio.BattleScene.Actions.Roles.TargetSelectType? _targetSelectType {
            get {
                // A positive arg1 is cast to the enum; zero or negative means no select type.
                return this._arg1 > 0 ? (Elsavio.BattleScene.Actions.Roles.TargetSelectType?)this._arg1 : null;
            }
        }

        protected override int? _targetTagFlags {
            get {
                return this._arg2 > 0 ? this._arg2 : (int?)null;
            }
        }

        protected override float? _damageCoefficient {
            get {
                // arg3 is a percentage, e.g. 150 gives a coefficient of 1.5; zero or less gives
                // null.
                return this._arg3 > 0 ? (float?)this._arg3 / 100f : null;
            }
        }

        private int _attackMinRange {
            get{ return this._arg4;}
        }

        private int _attackMaxRange{
            get{ return this._arg5;}
        }
        private List<IActionView> _actionViews = new List<IActionView> ();
        public override IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
        {
            var _actionViewObservables = new List<IObservable<List<IActionView>>>();
            for(int i = 0; i < EXECUTE_MAX_NUM; i++){
                // Concat subscribes to these builds one after another, so the views are appended
                // in loop order.
                _actionViewObservables.Add(factory.BuildActionViews(executor.CharacterID).Do(v =>  _actionViews.AddRange(v)));
            }
            return _actionViewObservables.Concat().Select(_ => (IAction)this);

        }

        public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            base.PreProcess(executor, targetCandidates);
            this._executeNum = 0;
            // Gives Execute a center grid to fall back on if its first search finds no targets.
            this._centerGrid = this._getCenterGridPosition(targetCandidates, ref this._centerTarget);
        }

        private TargetSelectType[] _targetSelectTypeParttern = new TargetSelectType[]{TargetSelectType.EnmeyPositionBack, TargetSelectType.EnmeyPositionCenter, TargetSelectType.EnmeyPositionFront};

        public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            this._executeNum++;
            // Each execution independently picks back, center or front enemy rows.
            this._noRangeSearchable.SelectType = this._getNextRandomTargetSelectType ();

            var targets = this.GetTargets(actionTargetFinder, executor);
            var viewIndex = _executeNum - 1;
                
            if (UniLinq.Enumerable.Count(targets)> 0) {
                _centerGrid = this._getCenterGridPosition (targets, ref _centerTarget);
            } else {
                _centerTarget = actionTargetFinder.GetExecutorAsTarget (executor);
            }
 
            this._centerGridQueue.Enqueue(this._centerGrid);

            // The first execution uses view 0, the second view 1, and so on.
            this._actionViews[viewIndex]
                .Launch(executor.GetViewAsActionExecutorView(), this._centerGrid, executor.GetDirection(), this.AnimationName, this._centerTarget.GetOrderInLayerWithView())
                .Subscribe(_ => _attack(actionTargetFinder, executor));
        }

        public override void PostProcess(IActionExecutor executor)
        {
        }

        public override void Cancel(IActionExecutor executor)
        {
        }

        protected ActionEvent[] _attack(IActionTargetFinder actionTargetFinder, IActionExecutor executor){
            // Takes the oldest queued center, which matches the launch that just signalled.
            IEnumerable<IActionTarget> targets = this._rangeSearchable.GetTargetsByRange(actionTargetFinder, this.GetTargetingTypes(), this._centerGridQueue.Dequeue(), executor.GetDirection(), executor.CurrentForce);
            return this._attackable.AttackMulti(this.MainActionID, executor, targets, true);
        }

        private TargetSelectType _getNextRandomTargetSelectType(){
            return GlobalContainer.RandomGenerator.Lot(this._targetSelectTypeParttern);
        }
    }
}
