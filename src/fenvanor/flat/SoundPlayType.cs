namespace fenvanor.flat
{

/// <summary>
/// Stored as one signed byte; the values match Elsavio.Core.Game.Sound.SoundPlayType, which the
/// converters in Helpers.cs cast to by number.
/// </summary>
public enum SoundPlayType : sbyte
{
  None = 0,
};

}
