/*
 * Story character layouts, from CenterAlone at 1 through centered and left-right split variants
 * facing either way, up to 8.
 */
namespace Elsavio.Core.Game.GameStory
{
    public enum StoryLayoutType
    {
        CenterAlone = 1,
        CenterAloneReverseDirection,
        Centering,
        CenteringLeftDirection,
        CenteringRigitDirection,
        LeftAndRightDivision,
        LeftAndRightDivisionLeftDirection,
        LeftAndRightDivisionRightDirection,
    }
}
