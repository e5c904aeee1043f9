/*
 * A player's holdings, one array per possession kind. Every PossessionCategory code except
 * Character (8) has an array here: gears, gear pieces, enchant materials, souls, drugs, misc
 * items, raid tickets and cash-gift exchanges.
 */
namespace Elsavio.Core.WebApi.Response {
    public class Inventory {
        public Inventory() {
        }
        public PlayerDrug[] Drugs { get; set; }
        public PlayerExchangeCashGift[] ExchangeCashGifts { get; set; }
        public PlayerGearEnchantMaterial[] GearEnchantMaterials { get; set; }
        public PlayerGearPiece[] GearPieces { get; set; }
        public PlayerGear[] Gears { get; set; }
        public PlayerMiscItem[] MiscItems { get; set; }
        public PlayerRaidTicket[] RaidTickets { get; set; }
        public PlayerSoul[] Souls { get; set; }
    }
}
