namespace Elsavio.Core.Game.Player
{
	/// <summary>
	/// The player's stamina now, from the value the server last stored and when: one point comes
	/// back every RecoverySeconds while below the level's maximum; stamina above the maximum (from
	/// items or ads) stays as it is. The interval and the maximum by level are stand-in values:
	/// the tree holds neither (the server sends the current maximum as PlayerStatus.MaxStamina).
	/// </summary>
	public class StaminaHandler
	{
		public const uint RecoverySeconds = 300;

		public ushort MaxValue(ushort playerLevel)
		{
			return (ushort)(50 + playerLevel);
		}

		public int CurrentValue(ushort playerLevel, ushort lastStamina, uint lastUpdatedAt, uint now)
		{
			int max = MaxValue(playerLevel);
			if (lastStamina >= max || now <= lastUpdatedAt) {
				return lastStamina;
			}
			long recovered = lastStamina + (now - lastUpdatedAt) / RecoverySeconds;
			return (int)(recovered > max ? max : recovered);
		}
	}
}
