/*
 * An attack becomes one ActionEvent per target. AttackMulti maps each target through Attack, which
 * works out the HP damage and attaches the attribute map when it is non-empty. Attack then hands
 * the event to the target and returns it.
 */
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Core.Game.Battle;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks targets: the HP damage is the executor's attack power of the damage type times the
	/// damage coefficient (1 when null) times the pre-damage coefficient, plus the damage boost,
	/// or the fixed damage when one is given.
	/// </summary>
	public class Attackable : Damageable
	{
		private readonly int _damageBoost;
		private readonly float? _damageCoefficient;

		public Attackable(DamageType damageType, DamageMagicalAttribute? magicalAttribute, TargetStateID? targetStateId, Dictionary<uint, float> attributeIdToLevelDrivenAttributeParamMap, uint? hitCharacterEffectId, uint? hitSoundId, ushort actionLevel, int damageBoost, float? damageCoefficient)
			: base(damageType, magicalAttribute, targetStateId, attributeIdToLevelDrivenAttributeParamMap, hitCharacterEffectId, hitSoundId, actionLevel)
		{
			_damageBoost = damageBoost;
			_damageCoefficient = damageCoefficient;
		}

		public ActionEvent[] AttackMulti(uint? actionId, IActionExecutor executor, IEnumerable<IActionTarget> targets, bool isCountPerformance = true, float? preDamageCoefficient = null, int? fixedDamage = null)
		{
			// The targets are copied first, so the sequence is read once. ToArray makes every
			// attack run now rather than lazily.
			return new List<IActionTarget>(targets)
				.Select(target => Attack(actionId, executor, target, isCountPerformance, preDamageCoefficient, fixedDamage))
				.ToArray();
		}

		public ActionEvent Attack(uint? actionId, IActionExecutor executor, IActionTarget target, bool isCountPerformance, float? preDamageCoefficient, int? fixedDamage)
		{
			// A fixedDamage replaces the whole formula, boost included. Otherwise attack power
			// 200, coefficient 1.5 and pre-coefficient 0.5 give (int)150, and then the boost is
			// added after truncation. A null damage type counts as Physical.
			var damage = fixedDamage ?? (int)(executor.GetAttackPower(DamageType ?? Actions.DamageType.Physical) * (_damageCoefficient ?? 1f) * (preDamageCoefficient ?? 1f)) + _damageBoost;
			var actionEvent = new ActionEvent(actionId, executor, target, isCountPerformance, _actionLevel);
			actionEvent.SetHPDamage(damage);
			if (_attributeIdToLevelDrivenAttributeParamMap != null && _attributeIdToLevelDrivenAttributeParamMap.Count > 0)
			{
				actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(_attributeIdToLevelDrivenAttributeParamMap);
			}
			target.ReceiveActionEvent(actionEvent);
			return actionEvent;
		}
	}
}
