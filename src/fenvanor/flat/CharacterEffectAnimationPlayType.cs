namespace fenvanor.flat
{

/// <summary>
/// Stored as one signed byte; the values match Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType, which the
/// converters in Helpers.cs cast to by number.
/// </summary>
public enum CharacterEffectAnimationPlayType : sbyte
{
  Loop = 0,
};

}
