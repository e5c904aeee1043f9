/*
 * Splits raid bosses into three arrays by progress so that ongoing fights and outstanding rewards
 * can be shown separately, alongside the error flags and the player's guild.
 */
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.Core.WebApi.Response.RaidBoss
{
    public class ListResponse
    {
        public RaidBossError Error { get; set; }
        public Guild.Guild Guild { get; set; }//ギルドに未所属の場合はnull
        public RaidBoss[] ActiveRaidBosses { get; set; }//進行中のレイドボス
        public RaidBoss[] EscapedRaidBosses { get; set; }//期間終了し逃げたが、 未逃亡時報酬を未だ受け取っていないレイドボス
        public RaidBoss[] RewardUnreceivedRaidBosses { get; set; }//期間終了し逃げ、 未逃亡時報酬を受け取ったがエントリー報酬を未だ受け取っていないレイドボス
    }
}
