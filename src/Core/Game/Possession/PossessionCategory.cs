namespace Elsavio.Core.Game.Possession
{
    /// <summary>
    /// PossessionObject.Category codes: 1 gear, 2 gear piece, 4 soul and 8 character are fixed by the
    /// screens that compare them.
    /// </summary>
    public enum PossessionCategory
    {
        Gear = 1,
        GearPiece = 2,
        GearEnchantMaterial = 3,
        Soul = 4,
        Drug = 5,
        MiscItem = 6,
        RaidTicket = 7,
        Character = 8,
        ExchangeCashGift = 9,
    }
}
