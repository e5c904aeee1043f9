/*
 * Applies a defense action whose level-driven attribute values are scaled down when no buddy is
 * found. Targets come from a ZauSearchable built with the buddy character ID. Execute reads
 * IsBuddy from that same searchable instance, then sends one ActionEvent per target carrying the
 * scaled attribute map.
 */
using System;
using System.Linq;
using UnityEngine;

using Elsavio.BattleScene;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.BattleScene.Actions
{
	public class ZauDefenseAction : AbstractAction
	{
		private ZauSearchable _zauSearchable;

		public ZauDefenseAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			_zauSearchable = new ZauSearchable { BuddyCharacterID = _buddyCharacterID };
		}

		/// <summary>
		/// Reinterprets the generic first argument as the buddy character ID.
		/// </summary>
		private uint _buddyCharacterID { get { return (uint)_arg1; } }
		/// <summary>
		/// The second argument is a percentage; for example, 50 gives a ratio of 0.5.
		/// </summary>
		private float _noBuddyRatio { get { return _arg2 / 100f; } }

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			return _zauSearchable.Search(actionTargetFinder, executor, GetTargetingTypes()).ToArray();
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			// With a buddy the values stay unscaled (ratio 1); otherwise each is multiplied, e.g.
			// 40 × 0.5 = 20.
			var ratio = (_zauSearchable.IsBuddy) ? 1 : _noBuddyRatio;
			var attributeIdToLevelDrivenAttributeParamMap = _getAttributeIdToLevelDrivenAttributeParamMap();
			// The keys are copied to an array first because assigning into a dictionary while
			// enumerating its live key collection throws.
			foreach (var attrbuteId in attributeIdToLevelDrivenAttributeParamMap.Keys.ToArray())
			{
				var value = attributeIdToLevelDrivenAttributeParamMap[attrbuteId];
				attributeIdToLevelDrivenAttributeParamMap[attrbuteId] = value * ratio;
			}

			foreach (var _target in targets)
			{
				var actionEvent = new ActionEvent(MainActionID, executor, _target, true, Level);
				// An empty map is not attached, so the event then carries no attribute overrides.
				if (attributeIdToLevelDrivenAttributeParamMap.Count > 0)
				{
					actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(attributeIdToLevelDrivenAttributeParamMap);
				}
				_target.ReceiveActionEvent(actionEvent);
			}
		}
	}
}
