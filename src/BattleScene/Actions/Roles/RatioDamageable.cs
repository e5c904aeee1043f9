/*
 * Converts damage given as fractions of a target's maximum HP and energy into whole amounts and
 * passes them to the inherited Damage method, for one target or for each of several in turn.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Battle;

namespace Elsavio.BattleScene.Actions.Roles
{
	public class RatioDamageable : Damageable
	{
		public RatioDamageable(TargetStateID? targetStateId, Dictionary<uint, float> attributeIdToLevelDrivenAttributeParamMap, uint? hitCharacterEffectId, uint? hitSoundId, ushort actionLevel) : base(null, null, targetStateId, attributeIdToLevelDrivenAttributeParamMap, hitCharacterEffectId, hitSoundId, actionLevel)
		{
		}

		public void RatioDamageMulti(
			uint? actionId,
			IActionExecutor executor,
			IEnumerable<IActionTarget> targets,
			bool isEventFromAction,
			float? hpDamageRatio,
			float? energyDamageRatio
		)
		{
			// Copying the targets first means the loop walks a fixed list even if damaging a
			// target changes the source collection.
			foreach (var target in new List<IActionTarget>(targets))
			{
				RatioDamage(
					actionId,
					executor,
					target,
					isEventFromAction,
					hpDamageRatio,
					energyDamageRatio
				);
			}
		}

		public void RatioDamage(
			uint? actionId,
			IActionExecutor executor,
			IActionTarget target,
			bool isEventFromAction,
			float? hpDamageRatio,
			float? energyDamageRatio
		)
		{
			// A null ratio gives null damage. Otherwise the product is cast to int, which drops
			// the fraction: MaxHP 200 with ratio 0.25 gives 50, and MaxHP 100 with ratio 0.333
			// gives 33.3, which becomes 33.
			var hpDamage = (int?)(hpDamageRatio != null ? target.MaxHP * hpDamageRatio : null);
			var energyDamage = (int?)(energyDamageRatio != null ? target.MaxEnergy * energyDamageRatio : null);

			Damage(
				actionId,
				executor,
				target,
				isEventFromAction,
				hpDamage,
				energyDamage,
				false
			);
		}
	}
}
