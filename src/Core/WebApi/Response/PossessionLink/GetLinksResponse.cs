/*
 * Groups the gacha, shop and story link arrays returned together, each link carrying its own open
 * flag.
 */
namespace Elsavio.Core.WebApi.Response.PossessionLink
{
    public class GetLinksResponse
    {
        public GachaLink[] GachaLinks { get; set; }
        public ShopLink[] ShopLinks { get; set; }
        public StoryLink[] StoryLinks { get; set; }
    }
}
