/*
 * Has no members, so any value must be cast from an integer.
 */
namespace Elsavio.Core.Game.Campaign
{
    public enum CampaignType
    {
    }
}
