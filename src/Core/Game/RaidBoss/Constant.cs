using System.Collections.Generic;

namespace Elsavio.Core.Game.RaidBoss
{
	/// <summary>
	/// Raid-boss rules.
	/// </summary>
	public static class Constant
	{
		/// <summary>
		/// BP paid for a raid-boss battle to the factor its damage is multiplied by; 0 is the
		/// discoverer's free battle.
		/// </summary>
		public static readonly Dictionary<byte, float> CONSUMING_BP_TO_DAMAGE_COEFFICIENT_MAP = new Dictionary<byte, float>
		{
			{ 0, 1f },
			{ 1, 1f },
			{ 2, 2f },
			{ 3, 3f },
		};
	}
}
