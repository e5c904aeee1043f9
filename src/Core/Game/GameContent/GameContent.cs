using System.Collections.Generic;
using Elsavio.Core.Game.Player;

namespace Elsavio.Core.Game.GameContent
{
	/// <summary>
	/// A content of the game that opens with the player's level and tutorial progress (Arena,
	/// Training, ...). The server names the contents a level-up opened (OpenGameContentIDs).
	/// The open conditions below are stand-in values: the tree has no master or text that holds
	/// them.
	/// </summary>
	public class GameContent
	{
		private class Condition
		{
			public ushort Level;
			public TutorialStep Step;
		}

		private static readonly Dictionary<GameContentID, Condition> _conditions = new Dictionary<GameContentID, Condition> {
			{ GameContentID.Arena, new Condition { Level = 1, Step = TutorialStep.Training } },
			{ GameContentID.Training, new Condition { Level = 1, Step = TutorialStep.Gacha } },
			{ GameContentID.Trial, new Condition { Level = 10, Step = TutorialStep.Task1Result } },
			{ GameContentID.Expedition, new Condition { Level = 20, Step = TutorialStep.Task1Result } },
			{ GameContentID.BeginnerGuild, new Condition { Level = 5, Step = TutorialStep.Task1Result } },
			{ GameContentID.NormalGuild, new Condition { Level = 15, Step = TutorialStep.Task1Result } },
		};

		public uint ID { get; private set; }

		public GameContent(uint id)
		{
			ID = id;
		}

		/// <summary>
		/// True when the player has reached both the level and the tutorial step the content needs.
		/// </summary>
		public static bool IsOpen(GameContentID id, ushort playerLevel, TutorialStep tutorialStep)
		{
			Condition condition;
			if (!_conditions.TryGetValue(id, out condition)) {
				return false;
			}
			return playerLevel >= condition.Level && tutorialStep >= condition.Step;
		}
	}
}
