/*
 * A gacha entry: whether a free or a paid draw is possible, its Category, the Payment and LotNum
 * of a draw, the candidate rewards with their probabilities, the guaranteed rarity, the VIP level
 * needed, and optional open, close and free cool-down times with daily and total draw caps.
 */
namespace Elsavio.Core.WebApi.Response.Gacha {
    public class GachaEntryPoint {
        public GachaEntryPoint() {
        }
        public bool CanFreeLot { get; set; }
        public bool CanLot { get; set; }
        public Elsavio.Core.Game.Gacha.Category Category { get; set; }
        /// <summary>
        /// ClosedAt, FreeLotCoolTime, FreeReopenedAt and OpenedAt are nullable uints, so each can
        /// be absent.
        /// </summary>
        public uint? ClosedAt { get; set; }
        public uint? FreeLotCoolTime { get; set; }
        public uint? FreeReopenedAt { get; set; }
        public uint GachaID { get; set; }
        public uint GuaranteedRarity { get; set; }
        public bool HasPaymentPossession { get; set; }
        public uint ID { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] LotCandidates { get; set; }
        public byte LotNum { get; set; }
        /// <summary>
        /// MaxDailyFreeLotNum, TodayFreeLotNum and MaxTotalLotNum are nullable bytes. TotalLotNum
        /// is a plain uint, so comparing it with MaxTotalLotNum needs a HasValue check.
        /// </summary>
        public byte? MaxDailyFreeLotNum { get; set; }
        public byte? MaxTotalLotNum { get; set; }
        public ushort NecessaryVipLevel { get; set; }
        public uint? OpenedAt { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject Payment { get; set; }
        public GachaProbability[] Probabilities { get; set; }
        public uint? RemainingVipGachaNum { get; set; }
        public string TextKey { get; set; }
        public byte? TodayFreeLotNum { get; set; }
        public uint TotalLotNum { get; set; }
    }
}
