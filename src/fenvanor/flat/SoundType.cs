namespace fenvanor.flat
{

/// <summary>
/// Stored as one signed byte; the values match Elsavio.Core.Game.Sound.SoundType, which the
/// converters in Helpers.cs cast to by number.
/// </summary>
public enum SoundType : sbyte
{
  None = 0,
  Bgm = 1,
  SE = 2,
  Voice = 3,
};

}
