/*
 * Game contents that can be opened, numbered from Arena at 1 to NormalGuild at 6.
 */
namespace Elsavio.Core.Game.GameContent
{
    public enum GameContentID
    {
        Arena = 1,
        Training,
        Expedition,
        Trial,
        BeginnerGuild,
        NormalGuild,
    }
}
