/*
 * Gacha categories with gapped codes 1, 3, 5, 8 and 9; other numbers match no member.
 */
namespace Elsavio.Core.Game.Gacha
{
    public enum Category
    {
        Normal = 1,
        Hero = 3,
        Guild = 5,
        Vip = 8,
        Mujiji = 9,
    }
}
