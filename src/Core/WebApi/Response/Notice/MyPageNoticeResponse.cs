/*
 * Home page notice data: four booleans for the free gacha, the shop and two kinds of raid boss
 * discovery, plus two string arrays of unread guild chat notices.
 */
namespace Elsavio.Core.WebApi.Response.Notice {
    public class MyPageNoticeResponse {
        public MyPageNoticeResponse() {
        }
        public bool CanLotFreeGacha { get; set; }
        public bool HasShopNotice { get; set; }
        public bool HasNormalRaidBossDiscoveryNotice { get; set; }
        public bool HasSpecialRaidBossDiscoveryNotice { get; set; }
        public string[] UnreadNormalGuildChatNotice { get; set; }
        public string[] UnreadBegginerGuildChatNotice { get; set; }
    }
}
