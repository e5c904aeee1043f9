/*
 * Guild kinds: Beginner at 1 or Normal at 2; zero names neither.
 */
namespace Elsavio.Core.Game.Guild
{
    public enum GuildCategory
    {
        Beginner = 1,
        Normal = 2,
    }
}
