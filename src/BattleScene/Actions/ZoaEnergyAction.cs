/*
 * Deals ratio-based damage to targets found through a ZoaSearchable keyed by a buddy character ID.
 * The damage helper is built once in the constructor from the action's master data. Execute
 * filters the targets again, then passes a ratio that is reduced by the no-buddy percentage when
 * IsBuddy is false.
 */
using System;
using System.Linq;
using UnityEngine;

using Elsavio.BattleScene;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.BattleScene.Actions
{
	public class ZoaEnergyAction : AbstractAction
	{
		private ZoaSearchable _zoaSearchable;
		private RatioDamageable _ratioDamageable;

		public ZoaEnergyAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			_zoaSearchable = new ZoaSearchable { BuddyCharacterID = _buddyCharacterID };
			// The attribute map and level are captured here at construction time, not on each
			// Execute call.
			_ratioDamageable = new RatioDamageable(
				_targetStateId,
				_getAttributeIdToLevelDrivenAttributeParamMap(),
				_hitCharacterEffectId,
				_hitSoundId,
				Level
			);
		}
		
		private uint _buddyCharacterID { get { return (uint)_arg1; } }
		private float _noBuddyRatio { get { return _arg2 / 100f; } }

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			return _zoaSearchable.Search(actionTargetFinder, executor, GetTargetingTypes()).ToArray();
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			// Targets are filtered again against the executor's current force before damage is
			// applied.
			_ratioDamageable.RatioDamageMulti
			(
				MainActionID,
				executor,
				_zoaSearchable.FilterTargets(actionTargetFinder, targets, executor.CurrentForce, GetTargetingTypes()),
				true,
				null,
				_getEnergyDamageRatio()
			);
		}

		/// <summary>
		/// Level param 150 with no buddy and arg2 = 50 gives 150 / 100 × 0.5 = 0.75; with a buddy
		/// it gives 1.5.
		/// </summary>
		private float _getEnergyDamageRatio()
		{
			var ratio = (_zoaSearchable.IsBuddy) ? 1f : _noBuddyRatio;
			return _getLevelDrivenParam1() / 100f * ratio;
		}
	}
}
