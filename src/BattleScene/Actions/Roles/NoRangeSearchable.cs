using System.Collections.Generic;
using System.Linq;

namespace Elsavio.BattleScene.Actions.Roles
{
	/// <summary>
	/// Targets picked without a range: by SelectType (the enemy in front, middle or back, or the
	/// executor's allies without itself); all enemies when SelectType is null.
	/// </summary>
	public class NoRangeSearchable : AbstractSearchable
	{
		public TargetSelectType? SelectType { get; set; }

		public int? TagFlags { get; set; }

		public IEnumerable<IActionTarget> Search(IActionTargetFinder actionTargetFinder, IActionExecutor executor, ActionTargetingType[] targetingTypes)
		{
			var all = actionTargetFinder.GetAllTargets(executor.CurrentForce, targetingTypes);
			var self = actionTargetFinder.GetExecutorAsTarget(executor);
			var enemies = _sort(all.Where(t => t.Force != executor.CurrentForce), executor.CurrentForce == Force.Own ? Force.Enemy : Force.Own);
			IEnumerable<IActionTarget> targets;
			switch (SelectType)
			{
				case TargetSelectType.OwnForceWithoutSelf:
					targets = _sort(all.Where(t => t.Force == executor.CurrentForce && t != self), executor.CurrentForce);
					break;
				case TargetSelectType.EnmeyPositionFront:
					targets = _byFront(enemies, executor.CurrentForce).Take(1);
					break;
				case TargetSelectType.EnmeyPositionBack:
					targets = _byFront(enemies, executor.CurrentForce).Reverse().Take(1);
					break;
				case TargetSelectType.EnmeyPositionCenter:
					var ordered = _byFront(enemies, executor.CurrentForce).ToList();
					targets = ordered.Skip(ordered.Count / 2).Take(1);
					break;
				default:
					targets = enemies;
					break;
			}
			return FilterTargets(actionTargetFinder, targets.ToList(), executor.CurrentForce, targetingTypes);
		}

		/// <summary>
		/// Enemies ordered from the one nearest the executor's side.
		/// </summary>
		static IEnumerable<IActionTarget> _byFront(IEnumerable<IActionTarget> enemies, Force executorForce)
		{
			return executorForce == Force.Own ? enemies.OrderBy(t => _column(t)) : enemies.OrderByDescending(t => _column(t));
		}
	}
}
