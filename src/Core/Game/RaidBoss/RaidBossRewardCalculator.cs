namespace Elsavio.Core.Game.RaidBoss
{
	/// <summary>
	/// The guild point coefficient a raid-boss battle earns from the share of the boss's total HP
	/// dealt: 1 below 5%, 1.2 from 5%, 1.5 from 10% and 2 from 20%.
	/// </summary>
	public class RaidBossRewardCalculator
	{
		public float GetGuildPointCoefficient(float damagePercent)
		{
			if (damagePercent >= 0.2f) return 2f;
			if (damagePercent >= 0.1f) return 1.5f;
			if (damagePercent >= 0.05f) return 1.2f;
			return 1f;
		}
	}
}
