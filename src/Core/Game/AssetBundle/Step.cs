namespace Elsavio.Core.Game.AssetBundle
{
    /// <summary>
    /// Download steps in increasing order; a step includes every bundle of a lower step.
    /// </summary>
    public enum Step
    {
        None = 0,
        Minimum = 1,
        All = 2,
    }
}
