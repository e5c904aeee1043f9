/*
 * Plays the story campaign through the player's commands. It goes from the home hub's story button
 * to the chapter list, an episode's map, stage battles, quick battles and the story cut scenes.
 * `_openStory` brings every test to the chapter list. `_openEpisode102` then opens chapter 1's
 * second episode for the tests that need its map. Checks read on-screen text by object path, the
 * requests the server recorded with their fields, and the game's singletons for item counts, gems
 * and loading queries. Fixed `Wait` calls sit between steps where the UI needs time before it
 * takes a tap.
 */
using System.IO;
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Elsavio.Tests
{
    /// <summary>
    /// The story campaign as the player runs it: from the home hub's story button to the chapters the server
    /// lists and a chapter's episode.
    /// </summary>
    public class StoryTests : JobTest
    {
        /// <summary>
        /// Starts the title with the given fixture set and waits for the home hub's story button to
        /// be enabled before tapping it. It returns once the Story scene shows chapter 1's title
        /// and no second chapter panel.
        /// </summary>
        void _openStory(string fixtureSet)
        {
            _startTitle(fixtureSet);
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnStory")?.GetComponent<BtnCommon>().isEnable == true, 10f));

            Assert.Null(_commands.Tap("MyPageController/btnStory"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 10f));
            // The chapter list focuses the last open chapter (the first) and hides the other panel.
            Assert.True(Host.RunUntil(() => GameObject.Find("ChapterPanel1(Clone)/txtTitle") != null
                && GameObject.Find("ChapterPanel2(Clone)") == null, 10f));
        }

        /// <summary>
        /// Returns null instead of throwing while the message box is absent, so `RunUntil` can poll
        /// it across scene loads.
        /// </summary>
        static string _message() => GameObject.Find("_bottomContainer/_message")?.GetComponent<Text>().text;

        [Fact]
        public void AnUnseenOpeningStoryPlaysItsMessagesTapByTapAndReturnsToTheStory()
        {
            _openStory("openingstory");
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[0]/btnEpisode"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "GameStory", 10f));
            // Each screen tap must advance exactly one message, in order, until the last tap
            // leaves `GameStory` for `Story`.
            Assert.True(Host.RunUntil(() => _message() == "The village is quiet this morning.", 10f));
            _commands.Wait(1.5f); // a tap while the message is still being written is not taken
            Assert.Null(_commands.Tap("btnScreen"));
            Assert.True(Host.RunUntil(() => _message() == "Someone is waiting at the gate.", 5f));
            _commands.Wait(1.5f);
            Assert.Null(_commands.Tap("btnScreen"));
            Assert.True(Host.RunUntil(() => _message() == "Then let us go and meet them.", 5f));
            _commands.Wait(1.5f);
            Assert.Null(_commands.Tap("btnScreen"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 10f));
        }

        [Fact]
        public void StoryButtonShowsTheServersChaptersAndAChapterLoadsItsEpisode()
        {
            _openStory(null);
            Assert.Equal("The Journey Begins", GameObject.Find("ChapterPanel1(Clone)/txtTitle").GetComponent<Text>().text);
            // Only one chapter-list request is made on opening the story.
            Assert.Single(_server.Requests, r => r.Path == "api/Story/ChapterList");

            // Chapter 1's second episode opens its map with the episode's stages.
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[1]/btnEpisode"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Story/Episode"), 10f));
            var episode = _server.Requests.Single(r => r.Path == "api/Story/Episode");
            // Normal episodes are asked for with Category 1; the elite world later asks for the
            // same episode with Category 2.
            Assert.Equal("102", episode.Field("EpisodeID"));
            Assert.Equal("1", episode.Field("Category"));
            // Opening an episode removes the chapter selection.
            Assert.Null(GameObject.Find("StoryController/storySelect"));
            // The `true` argument includes inactive children, so the episode panel is found even
            // if it is not active yet.
            Assert.True(Host.RunUntil(() => GameObject.Find("StoryController").GetComponentsInChildren<Elsavio.UI.StoryEpisodePanel>(true)
                .Any(p => p.name == "Normal102(Clone)"), 10f));

            // The back key closes the map, then leaves the story for the home hub.
            _commands.Wait(1f);
            _commands.KeyBack();
            // The first back key only closes the map; the second leaves the Story scene.
            Assert.True(Host.RunUntil(() => GameObject.Find("StoryController/storyMap") == null, 5f));
            _commands.KeyBack();
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f));
        }

        /// <summary>Opens chapter 1's second episode and waits until its map's stages show.</summary>
        void _openEpisode102()
        {
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[1]/btnEpisode"));
            // Waits for the first stage button because the map's stages appear after the episode
            // data arrives.
            Assert.True(Host.RunUntil(() => GameObject.Find("Normal102(Clone)/btnStageList[0]") != null, 10f));
            _commands.Wait(0.5f);
        }

        [Fact]
        public void AStagesBattleStartsWithTheSavedPartyAndItsResultReturnsToTheMap()
        {
            _openStory(null);
            // The saved party is set before the episode opens so the character select starts from
            // it.
            PlayerPrefs.SetString(Elsavio.UI.SaveKeys.DefaultNormalStoryBattleCharacter, "5002");
            _openEpisode102();
            // No stage was played, so no episode reward pops up.
            Assert.Null(GameObject.Find("storyMap/storyRewardModal"));
            Assert.Null(_commands.Tap("Normal102(Clone)/btnStageList[2]"));
            Assert.Null(_commands.Tap("storyStageInfo/btnBattle"));
            Assert.True(Host.RunUntil(() => GameObject.Find("BattleCharacterSelect/panel/btnStartBattle")?.GetComponent<BtnCommon>().isEnable == true, 5f));
            // Tapping the second character piece adds it to the saved 5002. The key below then
            // reads `"5002,5001"` and StartBattle sends both IDs in that order.
            Assert.Null(_commands.Tap("characterPiece(Clone)#1"));
            Assert.Null(_commands.Tap("btnStartBattle"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BattleScene", 10f));

            Assert.Equal("5002,5001", PlayerPrefs.GetString(Elsavio.UI.SaveKeys.DefaultNormalStoryBattleCharacter));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Battle/StartBattle"), 10f));
            var start = _server.Requests.Single(r => r.Path == "api/Battle/StartBattle");
            Assert.Equal(((byte)Elsavio.BattleScene.BattleCategory.Story).ToString(), start.Field("Category"));
            // The third stage of episode 102 is sent as ID 10203, just as the first stage is sent
            // as 10201 in the quick-battle test.
            Assert.Equal("10203", start.Field("ID"));
            Assert.Equal(new[] { "5002", "5001" }, start.Fields["PlayerCharacterIDs"]);
            // What the map reads when the battle returns: the episode, its world, its achievement before, a first try of the stage.
            var loading = Elsavio.UI.UILoading.Instance;
            // `IsChallengeNewStage` holds the same 10203 that StartBattle sent. The zeros mark the
            // normal world and a stage that is not the final one.
            Assert.Equal(new[] { 1, 102, 0, 5, 10203, 0 }, new[] { "SelectedChapter", "SelectedEpisode", "WorldType", "LastStoryAchievement",
                "IsChallengeNewStage", "IsChallengeFinalStage" }.Select(loading.GetQuery));

            // The limit is 40 seconds because the whole battle must play out before the result's
            // close button exists.
            Assert.True(Host.RunUntil(() => GameObject.Find("ResultUIView/_transitionContainer/btnClose") != null, 40f));
            Assert.Null(_commands.Tap("btnClose"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 10f));
            // After the result, the map reopens on the same episode with the played stage's
            // button.
            Assert.True(Host.RunUntil(() => GameObject.Find("storyMap/normalWorld/Normal102(Clone)/btnStageList[2]") != null, 10f));
        }

        [Fact]
        public void ThePrologueReplaysACutSceneWithTwoCharactersAndReturnsToTheMap()
        {
            _openStory("openingstory");
            // The prologue button sits on the episode map, so the map must be open first.
            _openEpisode102();
            Assert.Null(_commands.Tap("storyMap/btnPrologue"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "GameStory", 10f));
            Assert.True(Host.RunUntil(() => _message() == "The forest path splits in two.", 10f));
            // Both characters stand on the stage; a message without a speaker's name shows its character's.
            Assert.Equal(2, GameObject.Find("_gameStoryView/_characterParentTransform")
                .GetComponentsInChildren<Elsavio.BattleScene.MonoBehaviours.CharacterView>().Length);
            Assert.Equal("Leon", _text("_bottomContainer/_characterName"));
            // Each pair is a message and the speaker name expected with it, checked after one tap.
            foreach (var (message, speaker) in new[] { ("Wait! Something moves in the trees!", "Selene"), ("Stay close, and keep walking.", "Leon") })
            {
                _commands.Wait(1.5f); // a tap while the message is still being written is not taken
                Assert.Null(_commands.Tap("btnScreen"));
                Assert.True(Host.RunUntil(() => _message() == message, 5f));
                Assert.Equal(speaker, _text("_bottomContainer/_characterName"));
            }
            _commands.Wait(1.5f);
            Assert.Null(_commands.Tap("btnScreen"));
            // The last tap returns to the episode map itself, not to the chapter list.
            Assert.True(Host.RunUntil(() => GameObject.Find("storyMap/normalWorld/Normal102(Clone)") != null, 15f));
        }

        [Fact]
        public void QuickBattleShowsItsDropsAndAnEliteStageOutOfPlaysResetsForGems()
        {
            _openStory(null);
            _openEpisode102();
            // Raid-ticket and drug counts are read before the quick battle so the changes can be
            // checked as differences.
            var (tickets, drugs) = (Elsavio.UI.ItemListManager.Instance.GetItemCount(70000001), Elsavio.UI.ItemListManager.Instance.GetItemCount(20000001));
            Assert.Null(_commands.Tap("Normal102(Clone)/btnStageList[0]"));
            Assert.Null(_commands.Tap("quickBattleController/btnQuickBattle"));
            Assert.True(Host.RunUntil(() => GameObject.Find("quickBattleResult/btnClose")?.GetComponent<BtnCommon>().isEnable == true, 5f));
            var quick = _server.Requests.Single(r => r.Path == "api/Story/ExecuteQuickBattle");
            // Stage 0 of episode 102 is 10201, and a quick battle with no count picked sends Num
            // 1.
            Assert.Equal(("10201", "1"), (quick.Field("StageID"), quick.Field("Num")));
            // Item slot 0 shows an empty count and slot 1 shows `x2`. Drug slot 0 shows `x3`,
            // which matches the drug count rising by 3 below.
            Assert.Equal(new[] { "60", "300", "", "x2", "x3" }, new[] { "txtEXP", "txtGold", "txtGetItemNumList[0]", "txtGetItemNumList[1]",
                "txtGetDrugNumList[0]" }.Select(t => _text("quickBattleResult/" + t)));
            Assert.Equal(tickets - 1, Elsavio.UI.ItemListManager.Instance.GetItemCount(70000001)); // a ticket a battle
            Assert.Equal((tickets - 1).ToString(), _text("quickBattleController/txtHaveTicket")); // the open panel redrawn
            Assert.Equal(drugs + 3, Elsavio.UI.ItemListManager.Instance.GetItemCount(20000001));
            Assert.Null(_commands.Tap("quickBattleResult/btnClose"));
            Assert.True(Host.RunUntil(() => GameObject.Find("quickBattleController/quickBattleResult") == null, 5f));

            // The elite world asks for the episode's back-story stages; its boss stage has had its three plays today.
            Assert.Null(_commands.Tap("storyMap/btnElite"));
            // Both the elite map and its achievement text (7) must be present before a stage is
            // tapped.
            Assert.True(Host.RunUntil(() => GameObject.Find("eliteWorld/Elite102(Clone)") != null && _text("storyMap/txtCurrentEliteAchievement") == "7", 5f));
            Assert.Equal("2", _server.Requests.Last(r => r.Path == "api/Story/Episode").Field("Category"));
            Assert.Null(_commands.Tap("Elite102(Clone)/btnStageList[2]"));
            Assert.Null(_commands.Tap("quickBattleController/btnQuickBattle"));
            // The boss stage is out of plays, so the quick battle opens the reset panel instead of
            // sending a battle.
            Assert.True(Host.RunUntil(() => GameObject.Find("battleNumResetPanel/btnOK") != null, 5f));
            _commands.Wait(0.3f);
            // The reset costs 40 gems, and exactly that many are taken from `HaveGem` once the
            // reset goes through.
            Assert.Equal("40", _text("battleNumResetPanel/txtNeedGem"));
            var gems = Elsavio.UI.PlayerInfo.Instance.HaveGem;
            Assert.Null(_commands.Tap("battleNumResetPanel/btnOK"));
            Assert.True(Host.RunUntil(() => GameObject.Find("storyStageInfo/battleNumResetPanel") == null, 5f));
            // The elite boss stage is 10213, as against 10203 for the normal world's third stage.
            Assert.Equal("10213", _server.Requests.Single(r => r.Path == "api/Story/ResetBattleNum").Field("StageID"));
            Assert.Equal(gems - 40, Elsavio.UI.PlayerInfo.Instance.HaveGem);
        }

        [Fact]
        public void QuickBattleSendsThePickedCount()
        {
            _openStory("quickbattle"); // VIP level 2 and five raid tickets: up to five battles a run
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[1]/btnEpisode"));
            Assert.True(Host.RunUntil(() => GameObject.Find("btnStageList[0]") != null, 10f));
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("btnStageList[0]"));
            // Waits until the selector lists five counts, one for each possible battle.
            Assert.True(Host.RunUntil(() => GameObject.Find("quickBattleController/battleNumSelector")?.GetComponent<Dropdown>().options.Count == 5, 5f));
            // Picks the zero-based option 2, which is the third choice, so the request below
            // carries Num 3.
            Assert.Null(_commands.Pick("quickBattleController/battleNumSelector", 2));
            // The stamina text is redrawn for the picked count and reads 18 for three battles.
            Assert.Equal("18", GameObject.Find("quickBattleController/txtStamina").GetComponent<Text>().text);
            Assert.Null(_commands.Tap("quickBattleController/btnQuickBattle"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Story/ExecuteQuickBattle"), 5f));
            Assert.Equal("3", _server.Requests.Single(r => r.Path == "api/Story/ExecuteQuickBattle").Field("Num"));
            // This set's result has no drugs: the result still gets its close buttons after the last drop.
            Assert.True(Host.RunUntil(() => GameObject.Find("quickBattleResult/btnClose")?.GetComponent<BtnCommon>().isEnable == true, 5f));
        }

        [Fact]
        public void QuickBattleWithNoTicketLeftAlertsAndSendsNothing()
        {
            _openStory("quickbattle");
            _commands.Wait(1f);
            // Removing the five tickets directly before opening the stage makes the panel's ticket
            // count read 0.
            Elsavio.UI.ItemListManager.Instance.ChangeItemCount(70000001, -5, false); // the five raid tickets used up
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[1]/btnEpisode"));
            Assert.True(Host.RunUntil(() => GameObject.Find("btnStageList[0]") != null, 10f));
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("btnStageList[0]"));
            Assert.True(Host.RunUntil(() => _text("quickBattleController/txtHaveTicket") == "0", 5f));
            Assert.Null(_commands.Tap("quickBattleController/btnQuickBattle"));
            Assert.True(_shown("quickBattleController/noTicketAlert/txtMessage"));
            // With no ticket left, the alert is all that happens and no quick-battle request
            // reaches the server.
            Assert.DoesNotContain(_server.Requests, r => r.Path == "api/Story/ExecuteQuickBattle");
        }
    }
}
