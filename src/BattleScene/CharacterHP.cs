namespace Elsavio.BattleScene
{
	/// <summary>
	/// A character's hit points: the HP it entered the battle with, its maximum and what is left.
	/// </summary>
	public class CharacterHP
	{
		public uint InitialHP { get; private set; }
		public uint Max { get; private set; }
		public uint Current { get; private set; }

		/// <summary>
		/// Without an initial HP the character starts at its maximum; a larger one is cut to it.
		/// </summary>
		public CharacterHP(uint max, uint? initialHP)
		{
			Max = max;
			InitialHP = initialHP != null ? System.Math.Min(initialHP.Value, max) : max;
			Current = InitialHP;
		}

		/// <summary>
		/// Takes the damage (a negative one heals, up to the maximum) and returns how much HP was
		/// lost, e.g. 99999 damage at 120 HP loses 120.
		/// </summary>
		public uint Damage(int damage)
		{
			if (damage >= 0)
			{
				var lost = System.Math.Min((uint)damage, Current);
				Current -= lost;
				return lost;
			}
			Current = (uint)System.Math.Min((long)Max, (long)Current - damage);
			return 0;
		}
	}
}
