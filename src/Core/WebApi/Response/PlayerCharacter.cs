/*
 * A player's character built on the personal character base, with a uint ID and two experience
 * values. Exp and ExpInLevel are sent as separate uint values.
 */
namespace Elsavio.Core.WebApi.Response {
    public class PlayerCharacter : AbstractPersonalCharacter {
        public PlayerCharacter() {
        }
        public uint ID { get; set; }
        public uint Exp { get; set; }
        /// <summary>
        /// 現在のレベルで取得した利根(次レベルまでの利根ではないので注意, 最大はmax_exp - 前レベルexp, 次レベルまでの必要利得はcharacter_level_master.expを参照)
        /// </summary>
        public uint ExpInLevel { get; set; }
    }
}
