/*
 * Categories of information notices, from Important at 1 to Apology at 6.
 */
namespace Elsavio.Core.Game.Information
{
    public enum InformationCategory
    {
        Important = 1,
        Event,
        Campaign,
        Present,
        Reward,
        Apology,
    }
}
