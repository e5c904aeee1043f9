/*
 * Guild roles numbered from Member at 1 to Leader at 3.
 */
namespace Elsavio.Core.Game.Guild
{
    public enum GuildRole
    {
        Member = 1,
        Executive,
        Leader,
    }
}
