using UnityEngine;

namespace ElsavioDebug.BattleResultUI
{
	/// <summary>
	/// Serializable, so Unity stores these public fields and shows them in the inspector as debug
	/// result data.
	/// </summary>
	[System.Serializable]
	public class SerializableCharacterThumbnail
	{
		/// <summary>
		/// キャラクターID
		/// </summary>
		[SerializeField]
		public uint CharacterID;
		/// <summary>
		/// キャラクターのレベル
		/// </summary>
		[SerializeField]
		public ushort Level;
		/// <summary>
		/// キャラクターの進化レベル
		/// </summary>
		[SerializeField]
		public byte EvolutionLevel;
		/// <summary>
		/// キャラクターの昇格レベル
		/// </summary>
		[SerializeField]
		public byte PromotionLevel;
		/// <summary>
		/// キャラクターが死んでいるか
		/// </summary>
		[SerializeField]
		public bool IsDead;
		/// <summary>
		/// スキンのレベル
		/// </summary>
		[SerializeField]
		public byte SkinLevel;
	}
}
