using Elsavio.UI;

namespace Elsavio.BattleScene.Bridge
{
	/// <summary>
	/// Keeps what the next battle is (its category, stage or opponent, and the player's party) and
	/// loads the battle scene, which reads it back.
	/// </summary>
	public static class Transition
	{
		private const string SCENE_NAME = "BattleScene";

		public static BattleCategory BattleCategory { get; private set; }

		public static uint ID { get; private set; }

		public static uint[] PlayerCharacterIDs { get; private set; }

		public static uint MercenaryID { get; private set; }

		/// <summary>
		/// Every battle started here is of the one kind; the tree names no other.
		/// </summary>
		public static Elsavio.Core.Game.Battle.BattleType BattleType { get; private set; }

		/// <summary>
		/// What the battle's start costs beyond the stamina; none of these battles pays more, so 0
		/// (assumed).
		/// </summary>
		public static uint PaymentNum { get; private set; }

		public static void TransitToTutorialBattle()
		{
			_transit(BattleCategory.Tutorial, 0, new uint[0], 0);
		}

		public static void TransitToDebugBattle()
		{
			_transit(BattleCategory.Debug, 0, new uint[0], 0);
		}

		public static void TransitToFixedBattle(uint fixedBattleID)
		{
			_transit(BattleCategory.Fixed, fixedBattleID, new uint[0], 0);
		}

		public static void TransitToArenaBattle(uint opponentPlayerID, uint[] playerCharacterIDs, uint mercenaryID)
		{
			_transit(BattleCategory.Arena, opponentPlayerID, playerCharacterIDs, mercenaryID);
		}

		public static void TransitToTrialBattle(uint stageID, uint[] playerCharacterIDs, uint mercenaryID)
		{
			_transit(BattleCategory.Trial, stageID, playerCharacterIDs, mercenaryID);
		}

		public static void TransitToTrainingBattle(uint stageID, uint[] playerCharacterIDs, uint mercenaryID)
		{
			_transit(BattleCategory.Training, stageID, playerCharacterIDs, mercenaryID);
		}

		public static void TransitToStoryBattle(uint stageID, uint[] playerCharacterIDs, uint mercenaryID)
		{
			_transit(BattleCategory.Story, stageID, playerCharacterIDs, mercenaryID);
		}

		public static void TransitToExpeditionBattle(uint stageID, uint[] playerCharacterIDs, uint mercenaryID)
		{
			_transit(BattleCategory.Expedition, stageID, playerCharacterIDs, mercenaryID);
		}

		private static void _transit(BattleCategory battleCategory, uint id, uint[] playerCharacterIDs, uint mercenaryID)
		{
			BattleCategory = battleCategory;
			ID = id;
			PlayerCharacterIDs = playerCharacterIDs;
			MercenaryID = mercenaryID;
			BattleType = Elsavio.Core.Game.Battle.BattleType.Normal;
			PaymentNum = 0;
			UILoading.Instance.LoadScene(SCENE_NAME);
		}
	}
}
