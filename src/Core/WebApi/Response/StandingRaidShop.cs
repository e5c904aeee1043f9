/*
 * Identifies a raid shop by ID and text key, with whether it is opened.
 */
namespace Elsavio.Core.WebApi.Response
{
    public class StandingRaidShop
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public bool Opened { get; set; }
    }
}
