/*
 * Builds one ActionEvent per target, carrying the signed HP and energy amounts, the attribute map
 * and the action level, and hands it to that target. DamageMulti loops Damage over a copy of the
 * targets. The magical attribute, target state, hit effect and sound are stored, but Damage itself
 * does not read them.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Battle;

namespace Elsavio.BattleScene.Actions.Roles
{
	/// <summary>
	/// Deals given amounts to targets through ActionEvents. With DamageType null the amounts
	/// recover instead (they are sent negated), as heals and energy gifts do.
	/// </summary>
	public class Damageable
	{
		/// <summary>
		/// Read at each Damage call, so changing it between calls flips the sign of later events.
		/// </summary>
		public DamageType? DamageType { get; set; }

		protected readonly DamageMagicalAttribute? _magicalAttribute;
		protected readonly TargetStateID? _targetStateId;
		protected readonly Dictionary<uint, float> _attributeIdToLevelDrivenAttributeParamMap;
		protected readonly uint? _hitCharacterEffectId;
		protected readonly uint? _hitSoundId;
		protected readonly ushort _actionLevel;

		public Damageable(DamageType? damageType, DamageMagicalAttribute? magicalAttribute, TargetStateID? targetStateId, Dictionary<uint, float> attributeIdToLevelDrivenAttributeParamMap, uint? hitCharacterEffectId, uint? hitSoundId, ushort actionLevel)
		{
			DamageType = damageType;
			_magicalAttribute = magicalAttribute;
			_targetStateId = targetStateId;
			_attributeIdToLevelDrivenAttributeParamMap = attributeIdToLevelDrivenAttributeParamMap;
			_hitCharacterEffectId = hitCharacterEffectId;
			_hitSoundId = hitSoundId;
			_actionLevel = actionLevel;
		}

		public void DamageMulti(uint? actionId, IActionExecutor executor, IEnumerable<IActionTarget> targets, bool isEventFromAction, int? hpDamage)
		{
			// The copy enumerates a lazy query once, before any target receives an event.
			foreach (var target in new List<IActionTarget>(targets))
			{
				// This path never sets energy and never marks a hit critical.
				Damage(actionId, executor, target, isEventFromAction, hpDamage, null, false);
			}
		}

		public void Damage(uint? actionId, IActionExecutor executor, IActionTarget target, bool isEventFromAction, int? hpDamage, int? energyDamage, bool isCritical)
		{
			// Example: hpDamage 30 with a damage type sends 30, and with null it sends -30. A null
			// hpDamage sends 0. A null energyDamage stays null and does not become 0.
			var sign = DamageType == null ? -1 : 1;
			var actionEvent = new ActionEvent(actionId, executor, target, isEventFromAction, _actionLevel);
			actionEvent.SetHPDamage(sign * (hpDamage ?? 0), energyDamage != null ? sign * energyDamage : null, isCritical);
			// Only a map that has entries is attached to the event.
			if (_attributeIdToLevelDrivenAttributeParamMap != null && _attributeIdToLevelDrivenAttributeParamMap.Count > 0)
			{
				actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(_attributeIdToLevelDrivenAttributeParamMap);
			}
			target.ReceiveActionEvent(actionEvent);
		}
	}
}
