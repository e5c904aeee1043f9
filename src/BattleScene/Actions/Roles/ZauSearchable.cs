/*
 * Chooses same-force targets for an action tied to a buddy character. If the buddy is on the
 * executor's current force, it returns both the buddy and the executor; otherwise it returns the
 * other allies sorted by front position.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Battle;
using System.Linq;

namespace Elsavio.BattleScene.Actions.Roles
{
	public class ZauSearchable : AbstractSearchable
	{
		public uint BuddyCharacterID { get; set; }

		public override int? MaxTargetNum
		{
			// Depends on IsBuddy, so it reflects the last Search call: 2 after the buddy was
			// found, 1 otherwise. Assignments are ignored.
			get { return IsBuddy ? 2 : 1; }
			set { return; }
		}

		public override TargetSortType? SortType
		{
			get { return TargetSortType.OwnForcePositionFront; }
			set { return; }
		}

		public bool IsBuddy { get; private set; }

		public IEnumerable<IActionTarget> Search(IActionTargetFinder actionTargetFinder, IActionExecutor executor, ActionTargetingType[] targetingTypes)
		{
			var allSameForceExecutorTargets = actionTargetFinder.GetAllTargets(executor.CurrentForce, targetingTypes)
				.Where(t => t.Force == executor.CurrentForce);

			//バディか判定
			var buddyAndExecutorTargets = allSameForceExecutorTargets
				.Where(t => t.CharacterID == BuddyCharacterID || t.CharacterID == executor.CharacterID);
			// This is true only if the buddy itself is among the same-force targets, not merely
			// the executor.
			IsBuddy = buddyAndExecutorTargets
				.Where(t => t.CharacterID == BuddyCharacterID).Count() > 0;

			return FilterTargets(
				actionTargetFinder,
				IsBuddy
					? buddyAndExecutorTargets
					: _sort(allSameForceExecutorTargets.Where(t => t.CharacterID != executor.CharacterID), executor.Force),
				executor.CurrentForce,
				targetingTypes
			);
		}
	}
}
