using Elsavio.Core.Game.Character;

namespace Elsavio.UI
{
	/// <summary>
	/// Character tag flag indexes the character screens test with CharacterTagSet.HasTag: the
	/// magic attributes and the four themes (the nation tags, whose emblems the screens show).
	/// </summary>
	public static class TagType
	{
		public const int MagicFire = CharacterTagSet.MAGIC_ATTRIBUTE_FIRE_INDEX;
		public const int MagicWater = CharacterTagSet.MAGIC_ATTRIBUTE_WATER_INDEX;
		public const int MagicElectric = CharacterTagSet.MAGIC_ATTRIBUTE_THUNDER_INDEX;
		public const int MagicEarth = CharacterTagSet.MAGIC_ATTRIBUTE_EARTH_INDEX;
		public const int MagicWind = CharacterTagSet.MAGIC_ATTRIBUTE_WIND_INDEX;
		public const int MagicLight = CharacterTagSet.MAGIC_ATTRIBUTE_LIGHT_INDEX;
		public const int MagicDark = CharacterTagSet.MAGIC_ATTRIBUTE_DARKNESS_INDEX;

		public const int ThemeFantasy = CharacterTagSet.NATION_KINGDOM_INDEX;
		public const int ThemeSword = CharacterTagSet.NATION_EMPIRE_INDEX;
		public const int ThemeAction = CharacterTagSet.NATION_UNDERGROUND_INDEX;
		public const int ThemeRetro = CharacterTagSet.NATION_ANCIENT_DRAGON_INDEX;
	}
}
