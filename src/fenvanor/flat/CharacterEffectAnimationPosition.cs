namespace fenvanor.flat
{

/// <summary>
/// Stored as one signed byte; the values match Elsavio.Core.Game.Character.CharacterEffectAnimationPosition, which the
/// converters in Helpers.cs cast to by number.
/// </summary>
public enum CharacterEffectAnimationPosition : sbyte
{
  None = 0,
};

}
