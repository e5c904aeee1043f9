namespace Elsavio.Core.Game.Character
{
	/// <summary>
	/// The skin ("step") a character shows for its evolution level. Deca characters change skin at
	/// every level up to 5; the others show skin 1 at levels 1-2, 2 at levels 3-4 and 3 from level 5.
	/// </summary>
	public class Skin
	{
		readonly byte _evolutionLevel;
		readonly bool _isDeca;

		public Skin(byte evolutionLevel, bool isDeca)
		{
			_evolutionLevel = evolutionLevel;
			_isDeca = isDeca;
		}

		public byte GetSkinLevel()
		{
			if (_isDeca)
			{
				return (byte)Math.Min(Math.Max((int)_evolutionLevel, 1), 5);
			}
			if (_evolutionLevel < 3)
			{
				return 1;
			}
			return _evolutionLevel < 5 ? (byte)2 : (byte)3;
		}
	}
}
