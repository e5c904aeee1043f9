namespace Elsavio.Core.Game.Character
{
    public interface IPersonalCharacter
    {
        Elsavio.Core.WebApi.Response.Character.EquippedGear[] EquippedGears { get; }
    }
}
