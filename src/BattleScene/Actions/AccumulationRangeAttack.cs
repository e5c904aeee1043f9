/*
 * Runs a charged ranged attack whose damage multiplier grows while the attacker holds the charge.
 * PreProcess resets the state and starts a one-second timer; each unpaused tick drains the
 * remaining charge time and recalculates the multiplier. Affect or Cancel ends the charge,
 * switching the animation from a looping wait to a one-shot execute. Execute then passes the
 * current multiplier to the attack.
 */
using System;
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Character;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Sound;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.Actions
{
	public class AccumulationRangeAttack: AbstractRangeAttack
	{

		private bool _hasExitedAccumulationTime;
		/// <summary>
		/// Seconds of charging left, starting at 5 and reduced by one on each unpaused tick.
		/// </summary>
		private float _accumulationTime;
		/// <summary>
		/// Damage multiplier passed to the attack, between 1 and 1.5.
		/// </summary>
		private float _accumulationCoefficeint = 1f;
		
		private IDisposable _timerDisposable;

		private int _executeNum;

		/// <summary>
		/// Set while time is stopped so that timer ticks are filtered out and the charge does not
		/// drain.
		/// </summary>
		private bool _isPause;

		private bool _isAccumulating;


		public AccumulationRangeAttack (Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			
		}


		protected override Elsavio.BattleScene.Actions.Roles.RelativeForce? _targetRelativeForce {
			get
			{
				// Values of 1 or more are cast to the relative force; 0 or less means no target
				// restriction.
				return 1 <= this._arg1 ? (RelativeForce?) this._arg1 : null;
			}
		}
		
		public override int MinRange {
			get
			{
				return this._arg2;
			}
		}
		
		public override int MaxRange {
			get
			{
				return this._arg3;
			}
		}
		
		protected override float? _damageCoefficient {
			get
			{
				// Percent to factor, e.g. 150 gives 1.5; 0 or less gives null.
				return 0 < this._arg4 ? (float?) this._arg4 / 100 : null;
			}
		}

		public override void PreProcess (IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess (executor, targetCandidates);


			this._hasExitedAccumulationTime = false;

			this._accumulationTime = 5F;

			this._accumulationCoefficeint = 1f;

			this._isAccumulating = true;

			this._executeNum = 0;

			// Ticks run Do before the TakeWhile check, so the tick that ends the loop still
			// updates the multiplier. Completion at zero time emits the max-charge signal.
			this._timerDisposable = SceneContainer.GetTimeHandler().Interval (1f)
				.Where (_ => !this._isPause)
				.Do (_ =>
				{
					this._accumulationTime -= 1f;

					this._calculateAccumulationCoefficeint();
				})
				.TakeWhile (_ => this._accumulationTime > 0f && !this._hasExitedAccumulationTime)
				.Subscribe (_ => {}, () =>
				{
					this._onMaxAccumulationSubject.OnNext (true);
				});
		}

		public override void Execute (IActionTargetFinder actionTargetFinder, IActionExecutor executor,
			IActionTarget[] targets)
		{
			this._executeNum += 1;

			// The multiplier is read at the moment of the call, so attacking before full charge
			// hits for less.
			this._attackable.AttackMulti (this.MainActionID, executor,
				this.GetTargets (actionTargetFinder, executor), isCountPerformance: true,
				preDamageCoefficient: this._accumulationCoefficeint);
		}

		public override void Cancel (IActionExecutor executor)
		{
			base.Cancel (executor);

			// Only a charge still in progress plays the execute animation and signals the exit;
			// the timer is disposed either way.
			if (this._isAccumulating)
			{
				this._exitAccumulationTime();

				this._onExitAccumulationTimeSubject.OnNext (true);

				this._isAccumulating = false;
			}

			if (this._timerDisposable != null)
			{
				this._timerDisposable.Dispose();
			}
		}

		public override void PostProcess (IActionExecutor executor)
		{
			base.PostProcess (executor);

			if (this._timerDisposable != null)
			{
				this._timerDisposable.Dispose();
			}

			this._isAccumulating = false;
		}

		public override void EnterTimeStop()
		{
			this._isPause = true;
			base.EnterTimeStop();
		}

		public override void ExitTimeStop()
		{
			this._isPause = false;
			base.ExitTimeStop();
		}

		public override bool IsAccumulationAction
		{
			get
			{
				return true;
			}
		}

		public override bool IsAccumulating
		{
			get
			{
				return this._isAccumulating;
			}
		}

		protected override string _animationNameSuffix {
			get { return "charge"; }
		}
		
		
		/// <summary>
		/// While charging, this keeps the looping wait animation for the action's rank; after the
		/// charge ends it returns null.
		/// </summary>
		public override Elsavio.Character.CharacterAnimationEvent? GetNextCharacterAnimationEvent()
		{
			if (this._hasExitedAccumulationTime)
			{
				return null;
			}
			
			return new Elsavio.Character.CharacterAnimationEvent
			{
				CharacterAnimation = Elsavio.Core.Game.Character.Constant.ACTION_ANIMATIONS[(int) this.Rank],
				Loop = true,
				AnimationNameSuffix = "wait"
			};
		}

		/// <summary>
		/// Only the first call ends the charge and returns true; later calls return false.
		/// </summary>
		public override bool Affect()
		{
			if (!this._hasExitedAccumulationTime)
			{
				this._onExitAccumulationTimeSubject.OnNext(true);

				this._exitAccumulationTime();

				return true;
			}

			return false;
		}

		private void _exitAccumulationTime()
		{
			this._hasExitedAccumulationTime = true;

			this._isAccumulating = false;

			this._onCommandExecutorAnimationSubject.OnNext(new Elsavio.Character.CharacterAnimationEvent
			{
				CharacterAnimation = Elsavio.Core.Game.Character.Constant.ACTION_ANIMATIONS[(int) this.Rank],
				Loop = false,
				AnimationNameSuffix = "execute"
			});
		}

		/// <summary>
		/// Cubic ease-in: ratio = (5 - time) / 5, multiplier = 1.5 * ratio^3 + 1. Time 4 gives
		/// 1.012 and time 2 gives 1.324. Time 1 gives 1.768, which is capped to 1.5, so the
		/// multiplier tops out on the fourth tick.
		/// </summary>
		private void _calculateAccumulationCoefficeint()
		{
			var accumulationRatio = 5 - this._accumulationTime;

			accumulationRatio /= 5f;

			this._accumulationCoefficeint = 1.5f * accumulationRatio * accumulationRatio * accumulationRatio + 1f;

			if (this._accumulationCoefficeint > 1.5f)
			{
				this._accumulationCoefficeint = 1.5f;
			}
		}
	}
}
