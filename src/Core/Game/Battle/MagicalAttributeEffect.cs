/*
 * Looks up how a damage's magical attribute matches each attribute of the target in a fixed table,
 * then turns the matches into either a damage multiplier or an additive attribute-level offset.
 * Both public methods share the same static table and the same filtering: target attributes with
 * no entry, and incoming attributes absent from the table, leave the result at its neutral value.
 */
using System.Linq;
using System.Collections.Generic;

namespace Elsavio.Core.Game.Battle {
	public class MagicalAttributeEffect
	{
		/// <summary>
		/// Damage multipliers per match, applied multiplicatively in GetDamageRatio; the zero
		/// resistance value makes a resisted hit deal nothing whatever the other matches are.
		/// </summary>
		private const float DAMAGE_STRONG_RATIO = 1.30f;
		private const float DAMAGE_WEAK_RATIO = 0.85f;
		private const float DAMAGE_REGISTANCE_RATIO = 0.00f;

		/// <summary>
		/// Additive offsets per match for GetAttributeLevelRatio; a resistance subtracts a full
		/// 1.0.
		/// </summary>
		private const float ATTR_STRONG_RATIO = 0.20f;
		private const float ATTR_WEAK_RATIO = -0.10f;
		private const float ATTR_REGISTANCE_RATIO = -1.00f;

		/// <summary>
		/// Normal is never stored in the table, so a pair that is not listed stands for normal
		/// effect.
		/// </summary>
		private enum MagicalAttributeEffectPower {
			Normal = 1,
			Strong = 2,
			Weak = 3,
			Registancs = 4,
		}

		/// <summary>
		/// Outer key is the incoming attribute, inner key the target attribute; pairs not listed
		/// change neither method's result.
		/// </summary>
		private static Dictionary<DamageMagicalAttribute, Dictionary<ActionTargetAttribute,MagicalAttributeEffectPower>> _magicalAttributeEffects = 
			new Dictionary<DamageMagicalAttribute, Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>> {
			{ DamageMagicalAttribute.Wind, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{ 
					{ ActionTargetAttribute.Wind, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Water, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Animal, MagicalAttributeEffectPower.Strong },
				}
			},
			{ DamageMagicalAttribute.Fire, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Fire, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Thunder, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Machine, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Animal, MagicalAttributeEffectPower.Weak },
				}
			},
			{ DamageMagicalAttribute.Water, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Water, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Earth, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Machine, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Animal, MagicalAttributeEffectPower.Weak },
				}
			},
			{ DamageMagicalAttribute.Thunder, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Thunder, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Wind, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Animal, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Flying, MagicalAttributeEffectPower.Registancs },
				}
			},
			{ DamageMagicalAttribute.Earth, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Earth, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Fire, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Flying, MagicalAttributeEffectPower.Strong },
            	}
            },
			{ DamageMagicalAttribute.Darkness, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Darkness, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Light, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Machine, MagicalAttributeEffectPower.Weak },
				}
			},
			{ DamageMagicalAttribute.Light, new Dictionary<ActionTargetAttribute, MagicalAttributeEffectPower>{
					{ ActionTargetAttribute.Light, MagicalAttributeEffectPower.Strong },
					{ ActionTargetAttribute.Darkness, MagicalAttributeEffectPower.Weak },
					{ ActionTargetAttribute.Machine, MagicalAttributeEffectPower.Weak },
				}
			},
		};

		public float GetDamageRatio(
			DamageMagicalAttribute magicalAttribute, 
			IEnumerable<ActionTargetAttribute> targetAttributes)
		{
			// An attribute with no entry returns the neutral multiplier 1.
			if (!_magicalAttributeEffects.ContainsKey (magicalAttribute)) {
				return 1f;
			}

			var map = _magicalAttributeEffects [magicalAttribute];
			// Starts at 1, so an empty or wholly unmatched target list leaves damage unchanged.
			var ratio = 1f;
			// Each listed target attribute multiplies in; e.g. Fire against a target with Fire and
			// Animal gives 1.30 × 0.85 = 1.105. A duplicate attribute in the sequence applies
			// twice.
			foreach (var targetAttr in targetAttributes.Where (targetAttribute => map.ContainsKey (targetAttribute))) {
				switch (map [targetAttr]) {
				case MagicalAttributeEffectPower.Strong:
					ratio *= DAMAGE_STRONG_RATIO;
					break;
				case MagicalAttributeEffectPower.Weak:
					ratio *= DAMAGE_WEAK_RATIO;
					break;
				case MagicalAttributeEffectPower.Registancs:
					// Once zero, the ratio stays zero for the remaining attributes.
					ratio *= DAMAGE_REGISTANCE_RATIO;
					break;
				default:
					break;
				}
			}

			return ratio;
		}

		public float GetAttributeLevelRatio(
			DamageMagicalAttribute magicalAttribute, 
			IEnumerable<ActionTargetAttribute> targetAttributes)
		{
			// An attribute with no entry returns zero, the neutral value for addition.
			if (!_magicalAttributeEffects.ContainsKey (magicalAttribute)) {
				return 0f;
			}

			var map = _magicalAttributeEffects [magicalAttribute];
			// Starts at zero, so an empty or wholly unmatched target list returns 0.
			var ratio = 0f;
			// Offsets add up; e.g. Thunder against Animal and Flying gives 0.20 + (−1.00) = −0.80,
			// so the result can go negative and is not clamped.
			foreach (var targetAttr in targetAttributes.Where (targetAttribute => map.ContainsKey (targetAttribute))) {
				switch (map [targetAttr]) {
				case MagicalAttributeEffectPower.Strong:
					ratio += ATTR_STRONG_RATIO;
					break;
				case MagicalAttributeEffectPower.Weak:
					ratio += ATTR_WEAK_RATIO;
					break;
				case MagicalAttributeEffectPower.Registancs:
					ratio += ATTR_REGISTANCE_RATIO;
					break;
				default:
					break;
				}
			}

			return ratio;
		}
	}
}
