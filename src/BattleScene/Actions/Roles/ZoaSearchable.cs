/*
 * Picks one same-force ally whose energy is below its maximum. It prefers the buddy character when
 * the buddy qualifies, and otherwise takes allies other than the executor in ascending
 * energy-damage order.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Battle;
using System.Linq;

namespace Elsavio.BattleScene.Actions.Roles
{
	public class ZoaSearchable : AbstractSearchable
	{
		public uint BuddyCharacterID { get; set; }

		public override int? MaxTargetNum
		{
			get { return 1; }
			set { return; }
		}

		public override TargetSortType? SortType
		{
			get { return TargetSortType.EnergyDamageAsc; }
			set { return; }
		}

		//エナジー回復できるかどうか, バディが対象か判定するのに使用
		public bool IsBuddy { get; private set; }

		public IEnumerable<IActionTarget> Search(IActionTargetFinder actionTargetFinder, IActionExecutor executor, ActionTargetingType[] targetingTypes)
		{
			var allSameForceExecutorTargets = actionTargetFinder.GetAllTargets(executor.CurrentForce, targetingTypes)
				.Where(t => t.Force == executor.CurrentForce && t.MaxEnergy > t.CurrentEnergy);
			var buddyTargets = allSameForceExecutorTargets
				.Where(t => t.CharacterID == BuddyCharacterID);
			IsBuddy = buddyTargets.Count() > 0;

			return FilterTargets(
				actionTargetFinder,
				IsBuddy
					? buddyTargets
					: _sort(allSameForceExecutorTargets.Where(t => t.CharacterID != executor.CharacterID), executor.Force),
				executor.CurrentForce,
				targetingTypes
			);
		}
	}
}
