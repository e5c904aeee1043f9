/*
 * Runs a six-step skill through repeated Execute calls, with _executeNum choosing the step.
 * PreProcess must run first: it builds the Attackable, resets the counter and copies the attribute
 * map's keys and values into two arrays. In order, the steps are: self damage from current HP, a
 * horizontal move toward the targets, an idle step, a strike using the separate attack range, and
 * then up to two attributes applied to the executor. Args from the master data set the force
 * filter, both range pairs and the damage coefficient.
 */
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Grid;
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UniLinq;

namespace Elsavio.BattleScene.Actions
{
	public class ColoColoActiveAction : AbstractRangeAction
	{
		/// <summary>
		/// Counts Execute calls since PreProcess. Values above 6 fall through every branch and do
		/// nothing.
		/// </summary>
		private int _executeNum;

		private Attackable _attackable;

		private uint[] _attributeIds;

		/// <summary>
		/// Holds the parameter for the id at the same index of _attributeIds, filled from the
		/// Values of the map whose Keys fill that array.
		/// </summary>
		private float[] _attributeLevelDrivecnAttributeParams;

		protected override RelativeForce? _targetRelativeForce
		{
			get
			{
				return (_arg1 <= 0) ? null : ((RelativeForce?)_arg1);
			}
		}

		public override int MinRange
		{
			get
			{
				return _arg2;
			}
		}

		public override int MaxRange
		{
			get
			{
				return _arg3;
			}
		}

		private float? _damageCoefficient
		{
			get
			{
				// Arg4 is a percentage, so 150 gives 1.5. Zero or less gives null.
				return (_arg4 <= 0) ? null : new float?((float)_arg4 / 100f);
			}
		}

		private int _attackMinRange
		{
			get
			{
				return _arg5;
			}
		}

		private int _attackMaxRange
		{
			get
			{
				return _arg6;
			}
		}

		private float _forwardDuration
		{
			get
			{
				// Time between animation triggers 1 and 2, used as the move's duration in step 2.
				return this._animation.TriggerTimes[2] - this._animation.TriggerTimes[1];
			}
		}

		public ColoColoActiveAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);
			this._attackable = new Attackable(DamageType, this._damageMagicalAttribute, this._targetStateId, null, this._hitCharacterEffectId, this._hitSoundId, Level, _getDamageBoost(), _damageCoefficient);
			this._executeNum = 0;
			this._attributeIds = this._getAttributeIdToLevelDrivenAttributeParamMap().Keys.ToArray();
			this._attributeLevelDrivecnAttributeParams = this._getAttributeIdToLevelDrivenAttributeParamMap().Values.ToArray();
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			this._executeNum++;
			if (this._executeNum == 1)
			{
				IActionTarget executorAsTarget = actionTargetFinder.GetExecutorAsTarget(executor);
				ActionEvent actionEvent = new ActionEvent(this.MainActionID, executor, executorAsTarget, true, this.Level);
				// Self damage is current HP times level param 2 as a percent: 800 HP with param 25
				// deals 200, truncated to int.
				actionEvent.SetHPDamage((int)this._getSelfRatioDamage(executorAsTarget.CurrentHP), null, false);
				executorAsTarget.ReceiveActionEvent(actionEvent);
				return;
			}
			if (this._executeNum == 2)
			{
				int direction = (executor.GetDirection() != Direction.Left) ? 1 : -1;
				ushort originalHorizontalIndex = executor.GetGridPosition().Value.HorizontalIndex;
				Func<short> func = () =>
				{
					IEnumerable<IActionTarget> source = this._rangeSearchable.FilterTargets(actionTargetFinder, targets, executor.CurrentForce, this.GetTargetingTypes());
					int num = (source.Count() <= 0) ? ((int)originalHorizontalIndex) : ((int)source.Average(t => (int)t.GetGridPosition().Value.HorizontalIndex));
					// Gives the distance that leaves the targets mid-range. With origin 3 facing
					// right, a target average of 9 and ranges 1 and 3, the result is (9-3)*1-2 =
					// 4. A direction of -1 mirrors this for a left-facing executor. With no
					// targets, num is the origin, so the result is -(MinRange+MaxRange)/2.
					return (short)((num - (int)originalHorizontalIndex) * direction - (this.MinRange + this.MaxRange) / 2);
				};
				if (func() != 0)
				{
					executor.HorizontalMove(func, this._forwardDuration);
				}
				return;
			}
			if (this._executeNum == 3)
			{
				return;
			}
			if (this._executeNum == 4)
			{
				// The shared range searcher is switched to the attack range only for this strike
				// and restored afterwards, so later searches use the selection range again.
				this._rangeSearchable.MinRange = this._attackMinRange;
				this._rangeSearchable.MaxRange = this._attackMaxRange;
				this._attackable.AttackMulti(this.MainActionID, executor, this._rangeSearchable.GetTargetsByRange(actionTargetFinder, this.GetTargetingTypes(), executor.GetGridPosition().Value, executor.GetDirection(), executor.CurrentForce), true, null, null);
				this._rangeSearchable.MinRange = this.MinRange;
				this._rangeSearchable.MaxRange = this.MaxRange;
				return;
			}
			if (this._executeNum == 5)
			{
				// An id of 0, or a missing entry, skips this step.
				uint num2 = (this._attributeIds.Length <= 0) ? 0u : this._attributeIds[0];
				if (num2 != 0u)
				{
					float num3 = (this._attributeLevelDrivecnAttributeParams.Length <= 0) ? 0f : this._attributeLevelDrivecnAttributeParams[0];
					IActionTarget executorAsTarget2 = actionTargetFinder.GetExecutorAsTarget(executor);
					ActionEvent actionEvent = new ActionEvent(this.MainActionID, executor, executorAsTarget2, true, this.Level);
					actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(new Dictionary<uint, float>
					{
						{
							num2,
							num3
						}
					});
					executorAsTarget2.ReceiveActionEvent(actionEvent);
				}
				return;
			}
			if (this._executeNum == 6)
			{
				uint num4 = (this._attributeIds.Length <= 1) ? 0u : this._attributeIds[1];
				if (num4 != 0u)
				{
					float num5 = (this._attributeLevelDrivecnAttributeParams.Length <= 1) ? 0f : this._attributeLevelDrivecnAttributeParams[1];
					IActionTarget executorAsTarget3 = actionTargetFinder.GetExecutorAsTarget(executor);
					ActionEvent actionEvent = new ActionEvent(this.ID, executor, executorAsTarget3, true, this.Level);
					actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(new Dictionary<uint, float>
					{
						{
							num4,
							num5
						}
					});
					executorAsTarget3.ReceiveActionEvent(actionEvent);
				}
				return;
			}
		}

		protected int _getDamageBoost()
		{
			return (int)base._getLevelDrivenParam1();
		}

		private float _getSelfRatioDamage(uint _currentHp)
		{
			return (float)_currentHp * (base._getLevelDrivenParam2() / 100f);
		}
	}
}
