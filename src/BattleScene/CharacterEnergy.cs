namespace Elsavio.BattleScene
{
	/// <summary>
	/// A character's energy, kept between 0 and its maximum.
	/// </summary>
	public class CharacterEnergy
	{
		public ushort Max { get; private set; }
		public int Current { get; private set; }

		public CharacterEnergy(ushort max, ushort initial)
		{
			Max = max;
			Current = System.Math.Min(initial, max);
		}

		public void RecoverFully()
		{
			Current = Max;
		}

		/// <summary>
		/// Loses the amount (a negative one recovers), staying within 0 and the maximum.
		/// </summary>
		public void Damage(int damage)
		{
			Current = (int)System.Math.Max(0L, System.Math.Min((long)Max, (long)Current - damage));
		}
	}
}
