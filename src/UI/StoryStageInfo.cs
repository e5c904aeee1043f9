using Elsavio.Core.Game.Story;
using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// The panel of the stage chosen on a story map. Its battle button asks for the party of a
	/// battle of the stage; it hands the stage to the quick battle panel and, when the day's plays
	/// are used up, to the battle count reset panel.
	/// </summary>
	public class StoryStageInfo : MonoBehaviour
	{
		/// <summary>
		/// One stage of an episode as the map and the stage panels show it.
		/// </summary>
		public class StageData
		{
			public uint StageID;
			public StageType Type;
			public bool IsOpen;
			public byte Rank;
			public ushort Stamina;
			public uint PlayCount;
			public uint ResetNum;
		}

		[SerializeField]
		private QuickBattleController quickBattleController;
		[SerializeField]
		private BattleNumResetPanel battleNumResetPanel;
		[SerializeField]
		private BtnCommon btnBattle;

		public Subject<StageData> OnEditCharacter = new Subject<StageData>();

		private StageData stageData;

		private void Start()
		{
			btnBattle.OnEnableClick.Subscribe(_ => OnEditCharacter.OnNext(stageData)).AddTo(this);
			btnBattle.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001005u)).AddTo(this);
			quickBattleController.OnPlayQuickBattle.Subscribe(playCount => {
				stageData.PlayCount = playCount;
				quickBattleController.SetQuickBattle(stageData);
			}).AddTo(this);
			quickBattleController.OnNoChance.Subscribe(_ => {
				battleNumResetPanel.Open(stageData.StageID, stageData.ResetNum);
			}).AddTo(this);
			battleNumResetPanel.OnResetBattleNum.Subscribe(resetNum => {
				stageData.ResetNum = resetNum;
				stageData.PlayCount = 0;
				quickBattleController.SetQuickBattle(stageData);
			}).AddTo(this);
		}

		public void Open(StageData data)
		{
			stageData = data;
			gameObject.SetActive(true);
			quickBattleController.SetQuickBattle(data);
		}

		public void Close()
		{
			gameObject.SetActive(false);
		}
	}
}
