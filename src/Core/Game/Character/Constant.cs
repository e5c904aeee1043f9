/*
 * Holds fixed numbers and lookup tables for characters: promotion and evolution limits, evolution
 * coefficients, soul counts, stat caps, gear slot numbers and upgradable action numbers. It also
 * maps character animations to the clip names they play. The arrays are built once from these
 * limits, and ACTION_ANIMATION_NAME_REGEX recognises the action clip names listed in
 * ANIMATION_NAME_MAP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elsavio.Core.Game.Character
{
	public class Constant
	{
		public const byte MAX_PROMOTION_LEVEL = 11;
		public const byte MAX_EVOLUTION_LEVEL = 6;
		public const uint FIRST_CHARACTER_ID = 101;
		public const uint SECOND_CHARACTER_ID = 105;
		public const uint THIRD_CHARACTER_ID = 206;
		public const uint FOURTH_CHARACTER_ID = 305;
		public const uint FIFTH_CHARACTER_ID = 303;
		/// <summary>
		/// Gear positions start at 1, so GEAR_NOS holds 1 to 6 rather than 0-based slots.
		/// </summary>
		public const byte FIRST_GEAR_EQUIP_POSITION = 1;
		public const byte MAX_EQUIPPABLE_GEAR_NUM = 6;
		public const byte MIN_LEVEL_UPPABLE_ACTION_NO = 1;
		public const byte MAX_LEVEL_UPPABLE_ACTION_NO = 5;
        public const float PROMOTION_LEVEL_UP_GEAR_EXP_COEFFICIENT = 0.1F;
		public const float EVOLUTION_1_COEFFICIENT = 1.0F;
		public const float EVOLUTION_2_COEFFICIENT = 1.45F;
		public const float EVOLUTION_3_COEFFICIENT = 1.3F;
		public const float EVOLUTION_4_COEFFICIENT = 1.25F;
		public const float EVOLUTION_5_COEFFICIENT = 1.155F;
		public const float EVOLUTION_6_COEFFICIENT = 1.1F;
        /// <summary>
        /// These counts are stored as byte, so each must stay at or below 255; the largest here is
        /// 200.
        /// </summary>
        public const byte INITIAL_EVOLUTION_LEVEL1_SOUL_NUM_AT_DUPLICATE = 7;
        public const byte INITIAL_EVOLUTION_LEVEL2_SOUL_NUM_AT_DUPLICATE = 20;
        public const byte INITIAL_EVOLUTION_LEVEL3_SOUL_NUM_AT_DUPLICATE = 50;
        public const byte INITIAL_EVOLUTION_LEVEL4_SOUL_NUM_AT_DUPLICATE = 100;
        public const byte INITIAL_EVOLUTION_LEVEL1_DECA_SOUL_NUM_AT_DUPLICATE = 70;
        public const byte INITIAL_EVOLUTION_LEVEL2_DECA_SOUL_NUM_AT_DUPLICATE = 120;
        public const byte INITIAL_EVOLUTION_LEVEL3_DECA_SOUL_NUM_AT_DUPLICATE = 200;
		/// <summary>
		/// Strength, intellect and agility caps are float, the other totals are uint, and the last
		/// few are byte capped at 100.
		/// </summary>
		public const float PARAMETER_STRANGTH_MAX = 99999;
		public const float PARAMETER_INTELLECT_MAX = 99999;
		public const float PARAMETER_AGILITY_MAX = 99999;
		public const uint PARAMETER_MAXHP_MAX = 9999999;
		public const uint PARAMETER_PHYSICALATTACK_MAX = 9999999;
		public const uint PARAMETER_MAGICPOWER_MAX = 9999999;
		public const uint PARAMETER_ARMOR_MAX = 9999999;
		public const uint PARAMETER_MAGICRESISTANCE_MAX = 9999999;
		public const byte PARAMETER_ACCURACY_MAX = 100;
		public const byte PARAMETER_DODGE_MAX = 100;
		public const byte PARAMETER_IMPROVEHEALINGS_MAX = 100;
		public const byte PARAMETER_REDUCEENERGYCOST_MAX = 100;
		public const uint PARAMETER_LIFESTEALRATING_MAX = 9999999;
		
		/// <summary>
		/// Range(1, 6) yields 1 to 6, one entry for each equippable gear number.
		/// </summary>
		public static readonly byte[] GEAR_NOS = Enumerable.Range(1, Constant.MAX_EQUIPPABLE_GEAR_NUM).Select(no => (byte)no).ToArray();
		/// <summary>
		/// Range(1, 5) yields 1 to 5, so MAX_LEVEL_UPPABLE_ACTION_NO itself is in this
		/// array.
		/// </summary>
		public static readonly byte[] LEVEL_UPPABLE_ACTION_NOS = Enumerable.Range(1, Constant.MAX_LEVEL_UPPABLE_ACTION_NO).Select(no => (byte)no).ToArray();
		/// <summary>
		/// Only keys 1 to 5 exist, so any other key is absent from this map.
		/// </summary>
		public static readonly Dictionary<byte, uint> PROMOTION_RANK_MAP = new Dictionary<byte, uint>
		{
			{ 1, 1 },
			{ 2, 2 },
			{ 3, 4 },
			{ 4, 7 },
			{ 5, 12 }
		};
		/// <summary>
		/// Array position equals the action number, so ACTION_ANIMATIONS[2] is Action2; the six
		/// entries cover actions 0 to 5.
		/// </summary>
		public static readonly CharacterAnimation[] ACTION_ANIMATIONS =
		{
			CharacterAnimation.Action0,
			CharacterAnimation.Action1,
			CharacterAnimation.Action2,
			CharacterAnimation.Action3,
			CharacterAnimation.Action4,
			CharacterAnimation.Action5
		};
		/// <summary>
		/// Both StoryExtra1 variants map to "talk2" and both StoryExtra2 variants to "talk3", so
		/// finding an animation from its clip name does not give a single answer.
		/// </summary>
		public static readonly Dictionary<CharacterAnimation, string> ANIMATION_NAME_MAP = new Dictionary<CharacterAnimation, string>
		{	
			{ CharacterAnimation.Idle, "idle" },
            { CharacterAnimation.Walk, "walk" },
			{ CharacterAnimation.Run, "run" },
			{ CharacterAnimation.Damage, "damage" },
			{ CharacterAnimation.Dead, "dead" },
			{ CharacterAnimation.Escape, "escape" },
			{ CharacterAnimation.Win, "win" },
			{ CharacterAnimation.Talk, "talk" },
			{ CharacterAnimation.Stun, "stan" },	
			{ CharacterAnimation.StoryExtra1WithLoop, "talk2" },	
			{ CharacterAnimation.StoryExtra1, "talk2" },	
			{ CharacterAnimation.StoryExtra2WithLoop, "talk3" },	
			{ CharacterAnimation.StoryExtra2, "talk3" },
			{ CharacterAnimation.Action0, "attack" },
			{ CharacterAnimation.Action1, "a_skill1" },
			{ CharacterAnimation.Action2, "p_skill1" },
			{ CharacterAnimation.Action3, "p_skill2" },
			{ CharacterAnimation.Action4, "p_skill3" },
			{ CharacterAnimation.Action5, "p_skill4" }
		};
		/// <summary>
		/// Matches anywhere in a name: all six action clip names in ANIMATION_NAME_MAP ("attack",
		/// "a_skill1", "p_skill1" to "p_skill4") match, and none of the other names there do.
		/// </summary>
		public static readonly Regex ACTION_ANIMATION_NAME_REGEX = new Regex("_skill|attack");
	}
}
