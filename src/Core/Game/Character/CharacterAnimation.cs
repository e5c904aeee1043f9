/*
 * Animations a character can play, numbered upward from Idle at 1; Action0 to Action5 take 4 to 9,
 * and the story extras have looping variants.
 */
namespace Elsavio.Core.Game.Character
{
    public enum CharacterAnimation
    {
        Idle = 1,
        Walk,
        Run,
        Action0,
        Action1,
        Action2,
        Action3,
        Action4,
        Action5,
        Damage,
        Dead,
        Stun,
        Escape,
        Win,
        Talk,
        StoryExtra1,
        StoryExtra1WithLoop,
        StoryExtra2,
        StoryExtra2WithLoop,
    }
}
