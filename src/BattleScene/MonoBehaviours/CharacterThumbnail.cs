namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// What the result screen shows of one own character.
	/// </summary>
	public class CharacterThumbnail
	{
		public uint CharacterID;
		public ushort Level;
		public byte EvolutionLevel;
		public byte PromotionLevel;
		public bool IsDead;
		public byte SkinLevel;
	}
}
