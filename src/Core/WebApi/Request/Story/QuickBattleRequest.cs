/*
 * Quick battle request carrying a StageID as a uint and Num as a byte, so Num ranges from 0 to
 * 255.
 */
namespace Elsavio.Core.WebApi.Request.Story {
    public class QuickBattleRequest {
        public QuickBattleRequest() {
        }
        public uint StageID { get; set; }
        public byte Num { get; set; }
    }
}
