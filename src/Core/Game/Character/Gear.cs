/*
 * Wraps a gear master record with an enchant level and returns each stat scaled by a level-based
 * coefficient. Every property recomputes the coefficient on each call, so nothing is cached and
 * nothing is written back to the master.
 */
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.Core.Game.Character
{
	public class Gear
	{
		/// <summary>
		/// Master data is held by reference; this class adds only the enchant level.
		/// </summary>
		readonly Core.WebApi.Response.Master.Gear _gearMaster;
		readonly byte _level;

		public Gear(Core.WebApi.Response.Master.Gear gearMaster, byte level)
		{
			_gearMaster = gearMaster;
			_level = level;
		}

		/// <summary>
		/// Levels 0 and 1 give 1.0, and level n from 2 up uses GearEnchantLevels[n - 2], e.g. level
		/// 3 with GrowthRate 0.2 gives 1.2. GearEnchantLevels must therefore hold at least level -
		/// 1 entries.
		/// </summary>
		float _getCoefficient()
		{
			if (_level < 2)
			{
				return 1.0F;
			}
		
			return 1.0F + _gearMaster.GearEnchantLevels[_level - 2].GrowthRate;
		}
	
		public uint ID { get { return _gearMaster.ID; }}
	
		/// <summary>
		/// Float stats keep their fraction: Strength 40 at coefficient 1.2 gives 48.0.
		/// </summary>
		public float Strength { get { return _gearMaster.Strength * _getCoefficient(); }}
	
		public float Intellect { get { return _gearMaster.Intellect * _getCoefficient(); }}
	
		public float Agility { get { return _gearMaster.Agility * _getCoefficient(); }}
	
		public float StrengthGrowth { get { return _gearMaster.StrengthGrowth * _getCoefficient(); }}
	
		public float IntellectGrowth { get { return _gearMaster.IntellectGrowth * _getCoefficient(); }}
	
		public float AgilityGrowth { get { return _gearMaster.AgilityGrowth * _getCoefficient(); }}
	
		/// <summary>
		/// Integer stats are truncated toward zero after scaling, e.g. PhysicalAttack 7 at 1.15
		/// gives 8.05, then 8.
		/// </summary>
		public uint HP { get { return (uint)((float)_gearMaster.HP * _getCoefficient()); }}
	
		public uint PhysicalAttack { get { return (uint)((float)_gearMaster.PhysicalAttack * _getCoefficient()); }}
	
		public uint MagicPower { get { return (uint)((float)_gearMaster.MagicPower * _getCoefficient()); }}
	
		public uint Armor { get { return (uint)((float)_gearMaster.Armor * _getCoefficient()); }}
	
		public uint MagicResistance { get { return (uint)((float)_gearMaster.MagicResistance * _getCoefficient()); }}
	
		public uint PhysicalCrit { get { return (uint)((float)_gearMaster.PhysicalCrit * _getCoefficient()); }}
	
		public uint MagicCrit { get { return (uint)((float)_gearMaster.MagicCrit * _getCoefficient()); }}
	
		public uint ArmorPenetration { get { return (uint)((float)_gearMaster.ArmorPenetration * _getCoefficient()); }}
	
		public uint IgnoreMagicResistance { get { return (uint)((float)_gearMaster.IgnoreMagicResistance * _getCoefficient()); }}
	
		public byte Accuracy { get { return (byte)(_gearMaster.Accuracy * _getCoefficient()); }}
	
		public byte Dodge { get { return (byte)(_gearMaster.Dodge * _getCoefficient()); }}
	
		public uint HPRegen { get { return (uint)(_gearMaster.HPRegen * _getCoefficient()); }}
	
		public ushort EnergyRegen { get { return (ushort)(_gearMaster.EnergyRegen * _getCoefficient()); }}
	
		public byte ImproveHealings { get { return (byte)(_gearMaster.ImproveHealings * _getCoefficient()); }}
	
		public byte ReduceEnergyCost { get { return (byte)(_gearMaster.ReduceEnergyCost * _getCoefficient()); }}
	
		public uint LifeStealRating { get { return (uint)(_gearMaster.LifeStealRating * _getCoefficient()); }}
	
		public ushort ActionLevelUP { get { return (ushort)(_gearMaster.ActionLevelUP * _getCoefficient()); }}
	}
}
