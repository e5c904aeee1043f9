using System;

namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// バトルキャラクター構造体
	/// </summary>
	public class BattleCharacter : Elsavio.Core.WebApi.Response.AbstractPersonalCharacter
	{
		/// <summary>
		/// <para>キャラクタータイプ(0:プレイヤーキャラ、1:CPU)</para>
		/// </summary>
		public byte Type { get; set; }
		/// <summary>
		/// <para>ID(プレイヤーキャラならプレイヤーキャラID、cpuならキャラクターID)</para>
		/// </summary>
		public uint ID { get; set; }
		/// <summary>
		/// <para>ボスかどうか</para>
		/// </summary>
		public bool IsBoss { get; set; }
		/// <summary>
		/// <para>最大HP(レイドボス)</para>
		/// </summary>
		public uint? FixedMaxHP { get; set; }
		/// <summary>
		/// <para>初期HP</para>
		/// </summary>
		public uint? InitialHP { get; set; }
		/// <summary>
		/// <para>初期エネルギー</para>
		/// </summary>
		public ushort? InitialEnergy { get; set; }
		/// <summary>
		/// <para>ダメージ係数</para>
		/// </summary>
		public float? DamageCoefficient { get; set; }
	}
}
