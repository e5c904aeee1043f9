/*
 * Identifies a shop by ID and text key, along with its open state.
 */
namespace Elsavio.Core.WebApi.Response.PossessionLink
{
    public class ShopLink
    {
        public uint ShopID { get; set; }
        public string ShopTextKey { get; set; }
        public bool IsOpen { get; set; }
    }
}
