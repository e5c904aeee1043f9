/*
 * Holds one action's effect on one target. The constructor fixes who acted on whom and at what
 * level; the setters then fill in damage and attributes. All properties have private setters, so
 * only these methods change them, and any value left unset stays null or false.
 */
using System.Collections.Generic;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// What an action does to one target: HP damage (negative heals), energy damage (negative
	/// recovers) and attributes to give, with their level-driven params. The target applies it in
	/// ReceiveActionEvent.
	/// </summary>
	public class ActionEvent
	{
		public uint? ActionID { get; private set; }
		public IActionExecutor Executor { get; private set; }
		public IActionTarget Target { get; private set; }
		public bool IsEventFromAction { get; private set; }
		/// <summary>
		/// Zero unless a level is passed to the constructor.
		/// </summary>
		public ushort Level { get; private set; }
		public bool GiveToShadowCharacter { get; private set; }

		public int? HPDamage { get; private set; }
		public int? EnergyDamage { get; private set; }
		public bool IsCritical { get; private set; }
		public Dictionary<uint, float> AttributeIDToLevelDrivenAttributeParamMap { get; private set; }

		public ActionEvent(uint? actionId, IActionExecutor executor, IActionTarget target, bool isEventFromAction = false, ushort level = 0, bool giveToShadowCharacter = false)
		{
			ActionID = actionId;
			Executor = executor;
			Target = target;
			IsEventFromAction = isEventFromAction;
			Level = level;
			GiveToShadowCharacter = giveToShadowCharacter;
		}

		public void SetHPDamage(int hpDamage, int? energyDamage = null, bool isCritical = false)
		{
			HPDamage = hpDamage;
			// Overwrites any energy damage set earlier, with null when none is passed, so
			// SetEnergyDamage must come after SetHPDamage to keep its value.
			EnergyDamage = energyDamage;
			IsCritical = isCritical;
		}

		public void SetEnergyDamage(int energyDamage)
		{
			EnergyDamage = energyDamage;
		}

		public void SetAttributeIDToLevelDrivenAttributeparamMap(Dictionary<uint, float> attributeIdToLevelDrivenAttributeParamMap)
		{
			// Keeps the caller's dictionary itself, so later changes to it show here.
			AttributeIDToLevelDrivenAttributeParamMap = attributeIdToLevelDrivenAttributeParamMap;
		}
	}
}
