namespace fenvanor.flat
{

/// <summary>
/// Stored as one signed byte; the values match Elsavio.Core.Game.Character.CharacterAnimation, which the
/// converters in Helpers.cs cast to by number.
/// </summary>
public enum CharacterAnimation : sbyte
{
  None = 0,
  Idle = 1,
  Walk = 2,
  Run = 3,
  Action0 = 4,
  Action1 = 5,
  Action2 = 6,
  Action3 = 7,
  Action4 = 8,
  Action5 = 9,
  Damage = 10,
  Dead = 11,
  Stun = 12,
  Escape = 13,
  Win = 14,
  Talk = 15,
  StoryExtra1 = 16,
  StoryExtra1WithLoop = 17,
  StoryExtra2 = 18,
  StoryExtra2WithLoop = 19,
};

}
