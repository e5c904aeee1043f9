/*
 * Request body holding a single 16-bit ID for a player status call.
 */
namespace Elsavio.Datas.Request
{
    public class PlayerStatusAvaterIDRequest
    {
        public ushort ID { get; set; }
    }
}
