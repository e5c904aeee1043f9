using System.Collections.Generic;
using System.Linq;

namespace Elsavio.Core.Game.Character
{
	/// <summary>
	/// A character's status: its master record, the player's data of it, and its gears by slot.
	/// </summary>
	public class CharacterStatus
	{
		protected readonly IPersonalCharacter _personalData;

		protected readonly Elsavio.Core.WebApi.Response.Master.Character _masterData;

		protected readonly Dictionary<byte, Gear> _gearContainer = new Dictionary<byte, Gear>();

		public CharacterStatus(IPersonalCharacter personalData, Elsavio.Core.WebApi.Response.Master.Character masterData)
		{
			_personalData = personalData;
			_masterData = masterData;
		}

		public uint CharacterID { get { return _masterData.ID; } }

		public ushort Level { get { return _personalData.Level; } }

		public byte EvolutionLevel { get { return _personalData.EvolutionLevel; } }

		public byte PromotionLevel { get { return _personalData.PromotionLevel; } }

		public CharacterTagSet TagSet { get { return new CharacterTagSet(_masterData.TagFlags); } }

		public byte SkinLevel { get { return new Skin(EvolutionLevel, TagSet.IsDeca).GetSkinLevel(); } }

		/// <summary>
		/// The master's Position: 1 is the front, 2 the middle, anything else the back.
		/// </summary>
		public Elsavio.UI.CharacterPosition Position
		{
			get
			{
				if (_masterData.Position == 1)
				{
					return Elsavio.UI.CharacterPosition.FRONT;
				}
				return _masterData.Position == 2 ? Elsavio.UI.CharacterPosition.MIDDLE : Elsavio.UI.CharacterPosition.BACK;
			}
		}

		/// <summary>
		/// The master's StatusType: 1 is strength, 2 intellect, anything else agility.
		/// </summary>
		public Elsavio.UI.CharacterType CharacterType
		{
			get
			{
				if (_masterData.StatusType == 1)
				{
					return Elsavio.UI.CharacterType.STRENGTH;
				}
				return _masterData.StatusType == 2 ? Elsavio.UI.CharacterType.INTELLECT : Elsavio.UI.CharacterType.AGILITY;
			}
		}

		/// <summary>
		/// Growth per level: the master's, multiplied by the coefficient of every evolution step
		/// reached (EVOLUTION_1 to EVOLUTION_n), plus the equipped gears' growth.
		/// </summary>
		public float StrengthGrowth { get { return _masterData.StrengthGrowth * _getEvolutionCoefficient() + _gearContainer.Values.Sum(gear => gear.StrengthGrowth); } }

		public float IntellectGrowth { get { return _masterData.IntellectGrowth * _getEvolutionCoefficient() + _gearContainer.Values.Sum(gear => gear.IntellectGrowth); } }

		public float AgilityGrowth { get { return _masterData.AgilityGrowth * _getEvolutionCoefficient() + _gearContainer.Values.Sum(gear => gear.AgilityGrowth); } }

		/// <summary>
		/// The master's base value and the gears' values, plus the growth for every level above 1;
		/// capped at PARAMETER_*_MAX.
		/// </summary>
		public float Strength { get { return Math.Min(_masterData.Strength + _gearContainer.Values.Sum(gear => gear.Strength) + StrengthGrowth * (Level - 1), Constant.PARAMETER_STRANGTH_MAX); } }

		public float Intellect { get { return Math.Min(_masterData.Intellect + _gearContainer.Values.Sum(gear => gear.Intellect) + IntellectGrowth * (Level - 1), Constant.PARAMETER_INTELLECT_MAX); } }

		public float Agility { get { return Math.Min(_masterData.Agility + _gearContainer.Values.Sum(gear => gear.Agility) + AgilityGrowth * (Level - 1), Constant.PARAMETER_AGILITY_MAX); } }

		/// <summary>
		/// The character's strength as one number for the screens: its three main parameters
		/// summed, rounded.
		/// </summary>
		public uint Score { get { return (uint)Math.Round(Strength + Intellect + Agility); } }

		float _getEvolutionCoefficient()
		{
			float[] coefficients =
			{
				Constant.EVOLUTION_1_COEFFICIENT,
				Constant.EVOLUTION_2_COEFFICIENT,
				Constant.EVOLUTION_3_COEFFICIENT,
				Constant.EVOLUTION_4_COEFFICIENT,
				Constant.EVOLUTION_5_COEFFICIENT,
				Constant.EVOLUTION_6_COEFFICIENT
			};
			var coefficient = 1.0F;
			for (var i = 0; i < EvolutionLevel && i < coefficients.Length; i++)
			{
				coefficient *= coefficients[i];
			}
			return coefficient;
		}
	}
}
