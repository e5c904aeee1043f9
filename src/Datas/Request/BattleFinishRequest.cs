/*
 * Request body sent when a battle ends: category, ID, result string and hash.
 */
namespace Elsavio.Datas.Request
{
    public class BattleFinishRequest
    {
        public byte Category { get; set; }
        public uint ID { get; set; }
        public string Result { get; set; }
        public string Hash { get; set; }
    }
}
