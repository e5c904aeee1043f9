/*
 * A treasure's state: NotOpen at 0, then a closed and an opened state for bronze, silver and gold.
 */
namespace Elsavio.Core.Game.Expedition
{
    public enum TreasureState
    {
        NotOpen = 0,
        BronzeClose,
        BronzeOpen,
        SilverClose,
        SilverOpen,
        GoldClose,
        GoldOpen,
    }
}
