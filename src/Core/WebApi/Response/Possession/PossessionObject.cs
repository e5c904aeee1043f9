/*
 * Describes any possession in one generic shape, with a byte category and an ID that identify it,
 * Num and PossessingNum counts, and a nullable Rarity.
 */
namespace Elsavio.Core.WebApi.Response.Possession
{
    public class PossessionObject
    {
        public byte Category { get; set; }
        public uint ID { get; set; }
        public uint Num { get; set; }
        public string TextKey { get; set; }
        public uint PossessingNum { get; set; }
        public uint? Rarity { get; set; }
    }
}
