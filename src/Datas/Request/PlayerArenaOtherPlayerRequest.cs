/*
 * Request body holding a single player ID for arena calls.
 */
namespace Elsavio.Datas.Request
{
    public class PlayerArenaOtherPlayerRequest
    {
        public uint PlayerID { get; set; }
    }
}
