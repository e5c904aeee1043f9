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
    public class StoryTests : IDisposable
    {
        readonly string _data = Path.Combine(Path.GetTempPath(), "elsavio-story-" + Guid.NewGuid().ToString("N"));
        readonly Commands _commands = new Commands(TextWriter.Null);
        GameServer.FixtureServer _server;

        public void Dispose()
        {
            _server?.Dispose();
            Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", null);
            PlayerPrefs.Reload();
            if (Directory.Exists(_data)) Directory.Delete(_data, true);
        }

        void _openStory(string fixtureSet)
        {
            Host.Reset();
            Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", _data);
            PlayerPrefs.Reload();
            _server = new GameServer.FixtureServer(fixtureSet);
            Environment.SetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING, _server.Url);
            GlobalContainer.Clear(); // as a fresh start: services built for an earlier test's server would answer the scene's first requests
            GlobalContainer.SetPlayerIDAndSessionID(GlobalContainer.GUEST_PLAYER_ID, null);
            SceneTable.Register();
            SceneManager.LoadScene(SceneTable.FirstScene);
            Assert.True(Host.RunUntil(() => GameObject.Find("LoginController/_tapToStart") != null, 30f));
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnStory")?.GetComponent<BtnCommon>().isEnable == true, 10f));

            Assert.Null(_commands.Tap("MyPageController/btnStory"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Story", 10f));
            // The chapter list focuses the last open chapter (the first) and hides the other panel.
            Assert.True(Host.RunUntil(() => GameObject.Find("ChapterPanel1(Clone)/txtTitle") != null
                && GameObject.Find("ChapterPanel2(Clone)") == null, 10f));
        }

        static string _message() => GameObject.Find("_bottomContainer/_message")?.GetComponent<Text>().text;

        [Fact]
        public void AnUnseenOpeningStoryPlaysItsMessagesTapByTapAndReturnsToTheStory()
        {
            _openStory("openingstory");
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[0]/btnEpisode"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "GameStory", 10f));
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
            Assert.Single(_server.Requests, r => r.Path == "api/Story/ChapterList");

            // Chapter 1's second episode opens its map with the episode's stages.
            _commands.Wait(1f);
            Assert.Null(_commands.Tap("ChapterPanel1(Clone)/normalEpisodeList[1]/btnEpisode"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Story/Episode"), 10f));
            var episode = _server.Requests.Single(r => r.Path == "api/Story/Episode");
            Assert.Equal("102", episode.Field("EpisodeID"));
            Assert.Equal("1", episode.Field("Category"));
            Assert.Null(GameObject.Find("StoryController/storySelect"));
            Assert.True(Host.RunUntil(() => GameObject.Find("StoryController").GetComponentsInChildren<Elsavio.UI.StoryEpisodePanel>(true)
                .Any(p => p.name == "Normal102(Clone)"), 10f));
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
            Assert.True(Host.RunUntil(() => GameObject.Find("quickBattleController/battleNumSelector")?.GetComponent<Dropdown>().options.Count == 5, 5f));
            Assert.Null(_commands.Pick("quickBattleController/battleNumSelector", 2));
            Assert.Equal("18", GameObject.Find("quickBattleController/txtStamina").GetComponent<Text>().text);
            Assert.Null(_commands.Tap("quickBattleController/btnQuickBattle"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Story/ExecuteQuickBattle"), 5f));
            Assert.Equal("3", _server.Requests.Single(r => r.Path == "api/Story/ExecuteQuickBattle").Field("Num"));
        }
    }
}
