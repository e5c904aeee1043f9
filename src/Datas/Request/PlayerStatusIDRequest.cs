/*
 * Request body holding a single 32-bit ID for a player status call.
 */
namespace Elsavio.Datas.Request
{
    public class PlayerStatusIDRequest
    {
        public uint ID { get; set; }
    }
}
