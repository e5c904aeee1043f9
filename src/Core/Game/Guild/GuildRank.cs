/*
 * Guild ranks numbered from E at 1 to S at 6, so later ranks compare larger.
 */
namespace Elsavio.Core.Game.Guild
{
    public enum GuildRank
    {
        E = 1,
        D,
        C,
        B,
        A,
        S,
    }
}
