/*
 * Reads a character's tags from a string of flag characters and maps them to shared CharacterTag
 * masters. The string is read from its right end, so flag index 0 is the last character. The index
 * constants below name each position, and each index matches the master tag whose ID is one
 * higher. GetTags collects the masters for every set flag, and GetActionTargetAttributes narrows
 * that list to the tags that carry a battle target attribute.
 */
using System.Collections.Generic;
using Elsavio.Core.Game.Action;
using System.Linq;
using Elsavio.Core.Game.Battle;

namespace Elsavio.Core.Game.Character
{
    public class CharacterTagSet : IActionTagSet
	{
		/// <summary>
		/// Only this exact character counts as set; any other character at a position reads as
		/// unset, not just '0'.
		/// </summary>
		const char TRUE = '1';
		/// <summary>
		/// IsDeca checks position 0, the rightmost character of the flag string, which is the same
		/// position as SIZE_GIANT_INDEX.
		/// </summary>
		const int DECA_INDEX = 0;
		/// <summary>
		/// Each index counts from the right end of the flag string, and its CharacterTag ID in
		/// _characterTagMasters is index + 1, so SECRET_TWINS_INDEX 53 pairs with ID 54.
		/// </summary>
		public const int SIZE_GIANT_INDEX = 0;
		public const int GENDER_MALE_INDEX = 1;
		public const int GENDER_FEMALE_INDEX = 2;
		public const int GENDER_OTHER_INDEX = 3;
		public const int MAGIC_ATTRIBUTE_FIRE_INDEX = 4;
		public const int MAGIC_ATTRIBUTE_WATER_INDEX = 5;
		public const int MAGIC_ATTRIBUTE_THUNDER_INDEX = 6;
		public const int MAGIC_ATTRIBUTE_EARTH_INDEX = 7;
		public const int MAGIC_ATTRIBUTE_WIND_INDEX = 8;
		public const int MAGIC_ATTRIBUTE_LIGHT_INDEX = 9;
		public const int MAGIC_ATTRIBUTE_DARKNESS_INDEX = 10;
		public const int BASE_ATTRIBUTE_FLYING_INDEX = 11;
		public const int BASE_ATTRIBUTE_MACHINE_INDEX = 12;
		public const int BASE_ATTRIBUTE_ANIMAL_INDEX = 13;
		public const int NATION_KINGDOM_INDEX = 14;
		public const int NATION_EMPIRE_INDEX = 15;
		public const int NATION_UNDERGROUND_INDEX = 16;
		public const int NATION_ANCIENT_DRAGON_INDEX = 17;
		public const int NATION_ALNADIA_INDEX = 18;
		public const int NATION_OTHER_INDEX = 19;
		public const int BELONG_KINGDOM_ROYAL_INDEX = 20;
		public const int BELONG_KINGDOM_MUSKET_INDEX = 21;
		public const int BELONG_KINGDOM_KNIGHT_INDEX = 22;
		public const int BELONG_KINGDOM_NOBLE_INDEX = 23;
		public const int BELONG_FOREST_INDEX = 24;
		public const int BELONG_EASTERN_INDEX = 25;
		public const int BELONG_EMPIRE_SHIELD_INDEX = 26;
		public const int BELONG_EMPIRE_LIZARD_INDEX = 27;
		public const int BELONG_EMPIRE_BEAST_INDEX = 28;
		public const int BELONG_EMPIRE_UNDEAD_INDEX = 29;
		public const int BELONG_EMPIRE_DARK_ELF_INDEX = 30;
		public const int BELONG_PIRATE_INDEX = 31;
		public const int BELONG_FIVE_STAR_INDEX = 32;
		public const int BELONG_COLOCOLO_INDEX = 33;
		public const int BELONG_GUARDIAN_EDEN_INDEX = 34;
		public const int BELONG_MOUSE_INDEX = 35;
		public const int BELONG_ANCESTOR_INDEX = 36;
		public const int BELONG_SPY_INDEX = 37;
		public const int BRANCH_AX_INDEX = 38;
		public const int BRANCH_SWORD_INDEX = 39;
		public const int BRANCH_SHOOTER_INDEX = 40;
		public const int BRANCH_HEALER_INDEX = 41;
		public const int BRANCH_SHIELD_INDEX = 42;
		public const int BRANCH_WITCH_INDEX = 43;
		public const int BRANCH_ASSASSIN_INDEX = 44;
		public const int BRANCH_SUMMONER_INDEX = 45;
		public const int BRANCH_SPEAR_INDEX = 46;
		public const int BRANCH_CANNON_INDEX = 47;
		public const int BRANCH_WIZARD_INDEX = 48;
		public const int BRANCH_HAM_MACHINE_INDEX = 49;
		public const int BRANCH_WHIP_INDEX = 50;
		public const int BRANCH_ANIMAL_INDEX = 51;
		public const int BRANCH_SHAMAN_INDEX = 52;
		public const int SECRET_TWINS_INDEX = 53;
		
		/// <summary>
		/// Kept in the order given, so the last element holds index 0; _getTag does the reversal.
		/// </summary>
		char[] _tags;

		public CharacterTagSet(string tagFlags)
		{
			_tags = tagFlags.ToCharArray();
		}
		
		/// <summary>
		/// Masters keyed by tag ID 1 to 54, shared by all instances; only IDs 5 to 14 carry an
		/// ActionTargetAttribute, and GetActionTargetAttributes relies on that.
		/// </summary>
		private static Dictionary<int, CharacterTag> _characterTagMasters = new Dictionary<int, CharacterTag>
		{
            { 1, new CharacterTag(1) },
            { 2, new CharacterTag(2) },
            { 3, new CharacterTag(3) },
            { 4, new CharacterTag(4) },
            { 5, new CharacterTag(5, ActionTargetAttribute.Fire) },
            { 6, new CharacterTag(6, ActionTargetAttribute.Water) },
            { 7, new CharacterTag(7, ActionTargetAttribute.Thunder) },
            { 8, new CharacterTag(8, ActionTargetAttribute.Earth) },
            { 9, new CharacterTag(9, ActionTargetAttribute.Wind) },
            { 10, new CharacterTag(10, ActionTargetAttribute.Light) },
            { 11, new CharacterTag(11, ActionTargetAttribute.Darkness) },
            { 12, new CharacterTag(12, ActionTargetAttribute.Flying) },
            { 13, new CharacterTag(13, ActionTargetAttribute.Machine) },
            { 14, new CharacterTag(14, ActionTargetAttribute.Animal) },
            { 15, new CharacterTag(15) },
            { 16, new CharacterTag(16) },
            { 17, new CharacterTag(17) },
            { 18, new CharacterTag(18) },
            { 19, new CharacterTag(19) },
            { 20, new CharacterTag(20) },
            { 21, new CharacterTag(21) },
            { 22, new CharacterTag(22) },
            { 23, new CharacterTag(23) },
            { 24, new CharacterTag(24) },
            { 25, new CharacterTag(25) },
            { 26, new CharacterTag(26) },
            { 27, new CharacterTag(27) },
            { 28, new CharacterTag(28) },
            { 29, new CharacterTag(29) },
            { 30, new CharacterTag(30) },
            { 31, new CharacterTag(31) },
            { 32, new CharacterTag(32) },
            { 33, new CharacterTag(33) },
            { 34, new CharacterTag(34) },
            { 35, new CharacterTag(35) },
            { 36, new CharacterTag(36) },
            { 37, new CharacterTag(37) },
            { 38, new CharacterTag(38) },
            { 39, new CharacterTag(39) },
            { 40, new CharacterTag(40) },
            { 41, new CharacterTag(41) },
            { 42, new CharacterTag(42) },
            { 43, new CharacterTag(43) },
            { 44, new CharacterTag(44) },
            { 45, new CharacterTag(45) },
            { 46, new CharacterTag(46) },
            { 47, new CharacterTag(47) },
            { 48, new CharacterTag(48) },
            { 49, new CharacterTag(49) },
            { 50, new CharacterTag(50) },
            { 51, new CharacterTag(51) },
            { 52, new CharacterTag(52) },
            { 53, new CharacterTag(53) },
            { 54, new CharacterTag(54) }
        };
		
		public bool IsDeca
		{
			get { return HasTag(DECA_INDEX); }
		}
		
		public bool HasTag(int index)
		{
			return _getTag(index) == TRUE;
		}
		
		/// <summary>
		/// Converts the 1-based tag ID to the 0-based flag index, e.g. ID 5 (Fire) checks index 4.
		/// </summary>
		public bool HasTag(CharacterTag tag)
		{
			return HasTag(tag.ID - 1);
		}
		
		/// <summary>
		/// Reads right to left: for "0101", index 0 is _tags[3] = '1' and index 1 is _tags[2] =
		/// '0'. index must be below the string length.
		/// </summary>
		char _getTag(int index)
		{
			return _tags[_tags.Length - 1 - index];
		}
		
		/// <summary>
		/// Walks every position of the string, so each set position i needs a master with key i +
		/// 1, and those keys stop at 54. Results come in ascending index order, e.g. "0101" yields
		/// masters 1 and 3.
		/// </summary>
		public List<CharacterTag> GetTags()
		{
			var tags = new List<CharacterTag>();
			
			for (var i = 0; i < _tags.Length; i++)
			{
				if (HasTag(i))
				{
					tags.Add(_characterTagMasters[i + 1]);
				}
			}
			
			return tags;
		}
		
		/// <summary>
		/// Tags without an attribute are dropped: with indexes 4 and 11 set this yields Fire, then
		/// Flying. The query is lazy, so each enumeration calls GetTags again.
		/// </summary>
		public IEnumerable<ActionTargetAttribute> GetActionTargetAttributes()
		{
		    return GetTags().Where(tag => tag.ActionTargetAttribute.HasValue).Select(tag => tag.ActionTargetAttribute.Value);
		}
    }
}
