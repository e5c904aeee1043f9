namespace Elsavio.Core.Game.Player
{
    /// <summary>
    /// Bits of PlayerStatus.TutorialFlags.
    /// </summary>
    public enum TutorialFlag
    {
        ArenaFirstAccess = 1,
        FirstEvolutionLevelUp = 2,
        StoryQuickBattleFirstAccess = 4,
    }
}
