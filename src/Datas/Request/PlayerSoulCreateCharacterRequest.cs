/*
 * Request body holding the soul ID used to create a character.
 */
namespace Elsavio.Datas.Request
{
    public class PlayerSoulCreateCharacterRequest
    {
        public uint SoulID { get; set; }
    }
}
