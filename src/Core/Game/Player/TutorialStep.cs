namespace Elsavio.Core.Game.Player
{
    /// <summary>
    /// Compared by order and, in places, by number: from 32 the minimum asset set is loaded and from
    /// 41 (Battle3) the full set; 31 shows the stage guide arrow.
    /// </summary>
    public enum TutorialStep
    {
        Start = 0,
        ClearStoryStage_1_1_1 = 31,
        Battle3 = 41,
        Task1Result = 50,
        Gacha = 60,
        Training = 70,
        ArenaTutorial1 = 80,
    }
}
