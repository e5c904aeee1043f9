/*
 * Training kinds, set explicitly: Damage is 1 and DefeatingNum is 2.
 */
namespace Elsavio.Core.Game.Training
{
    public enum TrainingType
    {
        Damage = 1,
        DefeatingNum = 2,
    }
}
