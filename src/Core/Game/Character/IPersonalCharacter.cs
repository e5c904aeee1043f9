/*
 * The player's own data for one character: which character it is, its levels and the gears it
 * wears.
 */
namespace Elsavio.Core.Game.Character
{
    public interface IPersonalCharacter
    {
        uint CharacterID { get; }
        ushort Level { get; }
        byte EvolutionLevel { get; }
        byte PromotionLevel { get; }
        Elsavio.Core.WebApi.Response.Character.EquippedGear[] EquippedGears { get; }
    }
}
