/*
 * Keeps a looping attack running while draining the executor's energy. PreProcess subscribes to a
 * timer that takes 10 energy on each INTERVAL_TIME tick, skips ticks during time stop, and forces
 * the action to exit once a tick consumes nothing. Execute picks the targets, plays the looping
 * view at their center and hits all of them once. Cancel, PostProcess and the exit path each
 * dispose the timer subscription.
 */
using System;
using System.Linq;
using UniRx;
using Elsavio.Core.Game.Character;
using Elsavio.Character;
using Elsavio.Grid;
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	public class EnergyConsumptionAttack : AbstractNoRangeAttack
	{
        private const ushort NECESSARY_ENERGY_PER_SECONDE = 100;
        private const float INTERVAL_TIME = 0.1f;
        private const string LOOP_ANIMATION_NAME_SUFFIX = "wait";
        
        /// <summary>
        /// Set by EnterTimeStop and cleared by ExitTimeStop and PreProcess. While true, timer ticks
        /// are filtered out so no energy drains.
        /// </summary>
        private bool _isTimeStopping;
        private IDisposable _intervalDisposable;
        private GridPosition _centerGrid;
        private IActionTarget _centerTarget;
        
        protected override TargetSelectType? _targetSelectType
        {
            get
            {
                return (_arg1 > 0) ? (TargetSelectType?)_arg1 : null;
            }
        }
        
        protected override int? _targetTagFlags
        {
            get
            {
                return (_arg2 > 0) ? _arg2 : (int?)null;
            }
        }
        
        protected override float? _damageCoefficient
        {
            get
            {
                // Arg3 is a percentage, so 120 gives 1.2. Zero or less gives null.
                return (_arg3 > 0) ? new float?((float)_arg3) / 100f : null;
            }
        }
        
        protected override ActionEffectType? _actionEffectType
        {
            get
            {
				return (_arg4 > 0) ? (ActionEffectType?)_arg4 : null;
            }
        }
        
        public EnergyConsumptionAttack(Elsavio.Core.WebApi.Response.Master.Action data)
            : base(data)
        {

        }

        public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            // Cleared before subscribing so that a stop flag left from an earlier run cannot block
            // the new timer.
            _isTimeStopping = false;

            base.PreProcess(executor, targetCandidates);
            
            _intervalDisposable = SceneContainer.GetTimeHandler().Interval(INTERVAL_TIME)
                .Where(_ => !_isTimeStopping)
                .Subscribe(
	                _ => {
		                // Exits on the first tick that consumes nothing. A partial amount still
		                // keeps the action running.
		                if (_consumeEnergy(executor) == 0)
		                {
			                _exitAction();
		                }
		                return;
	                }
	            );
        }
		
        /**
         * エネルギーを消費させて、消費したエネルギー量を返す
         * */
        private ushort _consumeEnergy(IActionExecutor executor)
        {
            return executor.ConsumeEnergy(10);
        }
        
        private void _exitAction()
        {
            // Disposing stops further ticks before the force-exit signal is sent, so a later tick
            // cannot raise the exit again.
            if (_intervalDisposable != null)
                _intervalDisposable.Dispose();
            _onCommandForceExitSubject.OnNext(this);
        }
		
		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            IActionTarget[] targetIngored = GetTargets(actionTargetFinder, executor);
            _centerGrid = _getCenterGridPosition(targetIngored, ref _centerTarget);
            // The view is layered like the center target if there is one, otherwise like the
            // executor.
            int forcedOrderInLayerWithView = (_centerTarget == null) ? executor.GetOrderInLayerWithView() : _centerTarget.GetOrderInLayerWithView();
            _tryActionViewAppearance(_centerGrid, executor.GetDirection(), AnimationName,
                                        LOOP_ANIMATION_NAME_SUFFIX, forcedOrderInLayerWithView);
            // Every target returned by GetTargets is hit in a single AttackMulti call.
            _attackable.AttackMulti(MainActionID, executor, targetIngored, true, null, null);				
        }
		
		public override void Cancel(IActionExecutor executor)
        {
            if (_intervalDisposable != null)
                _intervalDisposable.Dispose();
            base.Cancel(executor);
        }
        
        public override void PostProcess(IActionExecutor executor)
        {
            if (_intervalDisposable != null)
                _intervalDisposable.Dispose();
            base.PostProcess(executor);
        }
        
        public override void EnterTimeStop()
        {
            _isTimeStopping = true;
            base.EnterTimeStop();
        }

        public override void ExitTimeStop()
        {
            _isTimeStopping = false;
            base.ExitTimeStop();
        }
        
        public override CharacterAnimationEvent? GetNextCharacterAnimationEvent()
        {
            // Loops the rank's action animation with the wait suffix, matching the looping view
            // started in Execute.
            return new CharacterAnimationEvent
                        {
                            CharacterAnimation = Constant.ACTION_ANIMATIONS[(int)this.Rank],
                            Loop = true,
                            AnimationNameSuffix = LOOP_ANIMATION_NAME_SUFFIX
                        };
        }

        public override bool CanTransitToIdleImmediatelyOnExitWaveBattle()
        {
            return true;
        }
	}
}
