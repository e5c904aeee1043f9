/*
 * Request body to start a battle: category, ID, chosen player characters, optional rental
 * character and payment count.
 */
namespace Elsavio.Datas.Request
{
    public class BattleStartRequest
    {
        public byte Category { get; set; }
        public uint ID { get; set; }
        public uint[] PlayerCharacterIDs { get; set; }
        public uint? RentalPlayerCharacterID { get; set; }
        public uint PaymentNum { get; set; }
    }
}
