using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Bridge;
using Elsavio.Core.Game.Story;
using Elsavio.Core.WebApi.Response.Story;
using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// Root of the Story scene. Loads the chapter list, builds a chapter panel for each chapter, opens
	/// the map of the episode chosen (or the one the queries name on a return), loads an episode's
	/// stages when the map asks for them, and passes the chosen stage to the stage panel.
	/// </summary>
	public class StoryController : MonoBehaviour
	{
		/// <summary>
		/// The world of the map, as the "WorldType" query holds it.
		/// </summary>
		public enum DifficultWorldType
		{
			DifficultWorldNormal = 0,
			DifficultWorldElite = 1,
		}

		/// <summary>
		/// A chapter as the panels show it. Index is its position in the chapter list.
		/// </summary>
		public class ChapterData
		{
			public uint ID;
			public int Index;
			public string Name;
			public ushort NecessaryPlayerLevel;
			public bool IsOpenNormal;
			public bool IsOpenElite;
			public bool IsClearNormal;
			public uint FixedBattleID;
			public EpisodeData[] EpisodeDataList;
			public int SelectedEpisodeIndex;
			public uint SelectedStageID;
		}

		/// <summary>
		/// An episode as the panels show it. The stage lists stay null until the episode is loaded.
		/// </summary>
		public class EpisodeData
		{
			public uint ID;
			public int Index;
			public int TotalNo;
			public string Name;
			public uint GameStoryID;
			public uint[] previousEpisodeIDList;
			public uint[] NextEpisodeIDList;
			public uint[] NecessaryCharacterIDList;
			public bool IsOpenNormal;
			public bool IsOpenElite;
			public bool IsClearNormal;
			public bool IsClearElite;
			public uint NormalAchievement;
			public uint EliteAchievement;
			public uint NormalMaxAchievement;
			public uint EliteMaxAchievement;
			public int NormalMainStageLength;
			public int EliteMainStageLength;
			public StoryStageInfo.StageData[] NormalStageDataList;
			public StoryStageInfo.StageData[] EliteStageDataList;
		}

		/// <summary>
		/// A side's rank of 4 in an episode summary means the side does not exist.
		/// </summary>
		private const ushort NOT_EXIST_RANK = 4;

		[SerializeField]
		private StorySelect storySelect;
		[SerializeField]
		private StoryMap storyMap;
		[SerializeField]
		private StoryStageInfo storyStageInfo;

		private List<ChapterData> chapterDataList = new List<ChapterData>();

		/// <summary>
		/// The chapter whose map is open.
		/// </summary>
		private ChapterData openedChapter;

		/// <summary>
		/// The stage whose party panel is open.
		/// </summary>
		private StoryStageInfo.StageData selectedStage;

		private bool isLeaving;

		private void Start()
		{
			storySelect.OnSelectStory.Subscribe(selected => {
				var chapter = chapterDataList[selected["Chapter"]];
				chapter.SelectedEpisodeIndex = selected["Episode"];
				storySelect.CloseStorySelect();
				openedChapter = chapter;
				// The chapter panels report the normal list as 0 and the hard list as 1.
				OpenMap(chapter, selected["IsNormal"] == 0);
			}).AddTo(this);

			storyMap.OnLoadNormalEpisode.Subscribe(index => LoadEpisode(index, true)).AddTo(this);
			storyMap.OnLoadEliteEpisode.Subscribe(index => LoadEpisode(index, false)).AddTo(this);
			storyMap.OnSelectStage.Subscribe(stageData => storyStageInfo.Open(stageData)).AddTo(this);
			storyMap.OnCloseMap.Subscribe(clearEpisodeID => {
				storyStageInfo.Close();
				storySelect.OpenStorySelect(clearEpisodeID);
			}).AddTo(this);
			storyStageInfo.OnEditCharacter.Subscribe(stageData => {
				selectedStage = stageData;
				bool isNormal;
				_selectedEpisode(out isNormal);
				BattleCharacterSelect.Instance.OpenPanel(false, BattleCharacterSelect.Instance.GetDefaultCharacter(_partyKey(isNormal)), null, null, null, null, 5);
			}).AddTo(this);
			BattleCharacterSelect.Instance.OnStartBattle.Subscribe(StartBattle).AddTo(this);
			if (UILoading.Instance.GetPreviousHistory() != "BattleScene") {
				BattleCharacterSelect.Instance.ReloadCharacterList();
				// Only a return from a battle may show the rewards its achievement reached.
				UILoading.Instance.SetQuery("LastStoryAchievement", -1);
			}

			BackButtonController.Instance.OnBack.Subscribe(_ => {
				if (!isLeaving) {
					UILoading.Instance.LoadScene("Main");
					isLeaving = true;
				}
				SoundController.Instance.PlaySE(2001003u);
			}).AddTo(this);

			Elsavio.Story.WebApiRequester.ChapterList().Do(res => {
				SetChapters(res.StoryChapters);
				UILoading.Instance.HideLoading();
			}).Subscribe(_ => {});
		}

		private void SetChapters(StoryChapter[] chapters)
		{
			var localizationManager = GlobalContainer.LocalizationManager;
			for (var i = 0; i < chapters.Length; i++) {
				var chapter = chapters[i];
				var data = new ChapterData {
					ID = chapter.ID,
					Index = i,
					Name = localizationManager.GetText(chapter.TextKey + ".Name"),
					NecessaryPlayerLevel = chapter.NecessaryPlayerLevel,
					IsOpenNormal = chapter.NormalStoryIsOpen,
					IsOpenElite = chapter.BackStoryIsOpen,
					IsClearNormal = chapter.NormalStoryIsClear,
					FixedBattleID = chapter.FixedBattleID,
					EpisodeDataList = chapter.Episodes.Select((episode, index) => new EpisodeData {
						ID = episode.ID,
						Index = index,
						TotalNo = episode.No,
						Name = localizationManager.GetText(episode.TextKey + ".Name"),
						GameStoryID = episode.GameStoryID,
						previousEpisodeIDList = episode.PreviousEpisodeIDs,
						NextEpisodeIDList = episode.NextEpisodeIDs,
						NecessaryCharacterIDList = episode.NecessaryCharacterIDs,
						IsOpenNormal = episode.NormalStoryIsOpen && !episode.IsForciblyClosed,
						IsOpenElite = episode.BackStoryIsOpen && !episode.IsForciblyClosed,
						IsClearNormal = episode.NormalStoryIsClear,
						IsClearElite = episode.BackStoryIsClear,
						NormalAchievement = episode.NormalRank == NOT_EXIST_RANK ? 0u : episode.NormalRank,
						EliteAchievement = episode.BackRank == NOT_EXIST_RANK ? 0u : episode.BackRank,
					}).ToArray(),
				};
				chapterDataList.Add(data);
				storySelect.CreateChapterPanel(data);
			}
			OpenDefault();
		}

		/// <summary>
		/// Focuses the chapter of the "SelectedChapter" query, else the last open one; on a return
		/// with "SelectedEpisode" set, opens that episode's map in the world of "WorldType".
		/// </summary>
		private void OpenDefault()
		{
			if (chapterDataList.Count == 0) {
				return;
			}
			var chapterID = (uint)UILoading.Instance.GetQuery("SelectedChapter");
			var chapter = chapterDataList.FirstOrDefault(c => c.ID == chapterID);
			if (chapter == null) {
				chapter = chapterDataList.LastOrDefault(c => c.IsOpenNormal) ?? chapterDataList[0];
			}
			var episodeID = (uint)UILoading.Instance.GetQuery("SelectedEpisode");
			var episodeIndex = System.Array.FindIndex(chapter.EpisodeDataList, e => e.ID == episodeID);
			if (episodeID == 0 || episodeIndex < 0) {
				// Opened before the focus: a later slide of its overlay would replace the focus slide,
				// whose end shows only the focused chapter panel.
				storySelect.OpenStorySelect(0);
				storySelect.SetDefaultChapterPanel(chapter.ID);
				return;
			}
			storySelect.SetDefaultChapterPanel(chapter.ID);
			chapter.SelectedEpisodeIndex = episodeIndex;
			storySelect.CloseStorySelect();
			openedChapter = chapter;
			var isNormal = UILoading.Instance.GetQuery("WorldType") != (int)DifficultWorldType.DifficultWorldElite;
			OpenMap(chapter, isNormal);
		}

		/// <summary>
		/// The map builds its first page only from loaded stages (and then asks for the others), so
		/// the chosen episode's stages are loaded before it opens.
		/// </summary>
		private void OpenMap(ChapterData chapter, bool isNormal)
		{
			var episode = chapter.EpisodeDataList[chapter.SelectedEpisodeIndex];
			LoadStages(episode, isNormal).Subscribe(_ => storyMap.OpenMap(chapter, isNormal));
		}

		private void LoadEpisode(int index, bool isNormal)
		{
			var episode = openedChapter.EpisodeDataList[index];
			LoadStages(episode, isNormal).Subscribe(_ => storyMap.InitEpisodeMap(index, isNormal, true));
		}

		/// <summary>
		/// The episode of the chosen stage, and whether the stage is of its normal world.
		/// </summary>
		private EpisodeData _selectedEpisode(out bool isNormal)
		{
			var episode = openedChapter.EpisodeDataList.First(e => e.NormalStageDataList != null && e.NormalStageDataList.Contains(selectedStage)
				|| e.EliteStageDataList != null && e.EliteStageDataList.Contains(selectedStage));
			isNormal = episode.NormalStageDataList != null && episode.NormalStageDataList.Contains(selectedStage);
			return episode;
		}

		private string _partyKey(bool isNormal)
		{
			return isNormal ? SaveKeys.DefaultNormalStoryBattleCharacter : SaveKeys.DefaultEliteStoryBattleCharacter;
		}

		/// <summary>
		/// Saves the party and leaves for the battle with the queries the map reads on the return:
		/// the map to open, its achievement before the battle, and whether the stage (or the
		/// episode's last stage) is played for the first time.
		/// </summary>
		private void StartBattle(BattleCharacterSelect.PartyData data)
		{
			bool isNormalWorld;
			var episode = _selectedEpisode(out isNormalWorld);
			BattleCharacterSelect.Instance.SaveDefaultCharacter(_partyKey(isNormalWorld), data.playerCharacterIDs);
			var stages = isNormalWorld ? episode.NormalStageDataList : episode.EliteStageDataList;
			var isNew = selectedStage.Rank == 0;
			UILoading.Instance.SetQuery("SelectedChapter", (int)openedChapter.ID);
			UILoading.Instance.SetQuery("SelectedEpisode", (int)episode.ID);
			UILoading.Instance.SetQuery("WorldType", (int)(isNormalWorld ? DifficultWorldType.DifficultWorldNormal : DifficultWorldType.DifficultWorldElite));
			UILoading.Instance.SetQuery("LastStoryAchievement", (int)(isNormalWorld ? episode.NormalAchievement : episode.EliteAchievement));
			UILoading.Instance.SetQuery("IsChallengeNewStage", isNew ? (int)selectedStage.StageID : 0);
			UILoading.Instance.SetQuery("IsChallengeFinalStage", isNew && selectedStage == stages[stages.Length - 1] ? (int)selectedStage.StageID : 0);
			Transition.TransitToStoryBattle(selectedStage.StageID, data.playerCharacterIDs, data.mercenaryID);
		}

		private IObservable<EpisodeResponse> LoadStages(EpisodeData episode, bool isNormal)
		{
			return Elsavio.Story.WebApiRequester.Episode(episode.ID, isNormal ? StoryCategory.NormalStory : StoryCategory.BackStory).Do(res => {
				var stages = res.StoryEpisode.Stages.Select(stage => new StoryStageInfo.StageData {
					StageID = stage.ID,
					Type = stage.Type,
					IsOpen = stage.IsOpen,
					Rank = stage.Rank,
					Stamina = stage.Stamina,
					PlayCount = stage.BattleNum,
					ResetNum = stage.ResetNum,
				}).ToArray();
				var mainStageLength = stages.Count(stage => stage.Type == StageType.NormalStage);
				if (isNormal) {
					episode.NormalStageDataList = stages;
					episode.NormalAchievement = res.StoryEpisode.Rank;
					episode.NormalMaxAchievement = res.StoryEpisode.MaxRank;
					episode.NormalMainStageLength = mainStageLength;
				} else {
					episode.EliteStageDataList = stages;
					episode.EliteAchievement = res.StoryEpisode.Rank;
					episode.EliteMaxAchievement = res.StoryEpisode.MaxRank;
					episode.EliteMainStageLength = mainStageLength;
				}
			});
		}
	}
}
