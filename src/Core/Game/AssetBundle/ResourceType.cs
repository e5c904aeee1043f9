/*
 * Kinds of loadable assets (characters, items, fields, story images and sounds); Resources is
 * zero, the default.
 */
namespace Elsavio.Core.Game.AssetBundle
{
    public enum ResourceType
    {
        Resources,
        Character,
        CharacterThumb,
        CharacterSkill,
        CharacterSkillButton,
        Item,
        FieldPrefab,
        FieldSprite,
        GameStoryImage,
        BGM,
        SE,
        Voice,
    }
}
