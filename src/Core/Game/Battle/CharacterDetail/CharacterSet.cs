using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

namespace Elsavio.Core.Game.Battle.CharacterDetail
{
	/// <summary>
	/// The characters of one side (the own party, or one wave's enemies), the leader first.
	/// </summary>
	public class CharacterSet
	{
		private readonly Elsavio.BattleScene.Character[] _characters;

		public CharacterSet(IEnumerable<Elsavio.BattleScene.Character> characters)
		{
			_characters = characters.ToArray();
		}

		public IEnumerable<Elsavio.BattleScene.Character> GetCharacters()
		{
			return _characters;
		}

		/// <summary>
		/// HP each character's actions took away in this battle, in the set's order.
		/// </summary>
		public IEnumerable<uint> GetDamages()
		{
			return _characters.Select(c => c.TotalDamage);
		}

		/// <summary>
		/// The character that dealt the most damage (the earlier one on a tie); the leader when
		/// nobody dealt any. Null for an empty set.
		/// </summary>
		public Elsavio.BattleScene.Character GetPickUpCharacter()
		{
			Elsavio.BattleScene.Character pickUpCharacter = _characters.FirstOrDefault();
			foreach (var character in _characters)
			{
				if (character.TotalDamage > pickUpCharacter.TotalDamage)
				{
					pickUpCharacter = character;
				}
			}
			return pickUpCharacter;
		}

		public uint GetTotalAliveCurrentHP()
		{
			return (uint)_characters.Where(c => !c.IsDead).Sum(c => (long)c.CurrentHP);
		}

		/// <summary>
		/// Emits the whole set once every character has died and its dead animation is over;
		/// never while one of them lives.
		/// </summary>
		public IObservable<Elsavio.BattleScene.Character[]> GetOnExitAllDeadAnimationsObservable()
		{
			return _characters.Select(c => c.GetOnExitDeadAnimationObservable()).WhenAll();
		}
	}
}
