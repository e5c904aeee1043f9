/*
 * A shop reported at discovery, used in quick battle results, with its ID, text key and open flag.
 */
namespace Elsavio.Core.WebApi.Response.Shop
{
    public class ShopAtDiscovery
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public bool IsOpen { get; set; }
    }
}
