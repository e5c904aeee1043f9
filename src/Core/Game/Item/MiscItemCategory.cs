/*
 * No members are declared; values can only come from integer casts.
 */
namespace Elsavio.Core.Game.Item
{
    public enum MiscItemCategory
    {
    }
}
