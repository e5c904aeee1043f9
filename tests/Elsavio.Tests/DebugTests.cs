/*
 * Each test turns on the debug build setting, starts from the title, waits for the home page's
 * debug button of one tool, taps it and waits for that tool's scene. The tests then check the
 * requests the tool sent and the list it built. A "#n" suffix on a path picks the n-th active
 * match, starting at 1.
 */
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// A debug build (the setting ELSAVIO_DEBUG_BUILD, turned off again by JobTest's Dispose): the home page's debug
    /// buttons and the tools they open.
    /// </summary>
    public class DebugTests : JobTest
    {
        void _openTool(string scene)
        {
            // The setting is set before the title starts, so it is already in effect when the home
            // page is built.
            Environment.SetEnvironmentVariable("ELSAVIO_DEBUG_BUILD", "1");
            _startTitle(null);
            Assert.Null(_commands.Tap("btnStartGame"));
            // The wait uses the full path under MyPageController; the tap's shorter path must
            // still name the same button.
            Assert.True(_shown("MyPageController/debugButtonContainer/btn" + scene, 10f));
            Assert.Null(_commands.Tap("debugButtonContainer/btn" + scene));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == scene, 10f));
        }

        [Fact]
        public void HomePagesDebugButtonOpensTheStoryDebugsEpisodes()
        {
            _openTool("StoryDebug");
            Assert.Null(_commands.Tap("StoryDebug/btnOpenPanel"));
            Assert.True(_shown("content/ClearStageToEpisodeForciblySetWapper(Clone)", 5f));
            Assert.Equal("1", _server.Requests.Single(r => r.Path == "api/StoryDebug/EpisodeList").Field("Category"));
            // The cleared episode offers no forcible clear; the next one's clears it.
            Assert.Null(Commands.Find("btnSettingClearStoryForcibly#3", out var error));
            Assert.StartsWith("no btnSettingClearStoryForcibly#3: 2 active", error);
            Assert.Null(_commands.Tap("btnSettingClearStoryForcibly#1"));
            // Tapping the first button shrinks the list, so the wait ends when no second match is
            // left.
            Assert.True(Host.RunUntil(() => Commands.Find("btnSettingClearStoryForcibly#2", out _) == null, 5f));
            Assert.Equal("102", _server.Requests.Single(r => r.Path == "api/StoryDebug/ClearStageToEpisodeForcibly").Field("EpisodeID"));
        }

        [Fact]
        public void PurchaseDebugListsTheMockPlatformsProducts()
        {
            _openTool("PurchaseDebug");
            Assert.True(_shown("_productContainer/ProductPanel(Clone)", 5f));
            // `Last` rather than `Single`, because the product list may be requested more than
            // once.
            Assert.Equal("100", _server.Requests.Last(r => r.Path == "api/Purchase/List").Field("Platform"));
            Assert.Equal("Product.Gem60", Commands.Find("ProductPanel(Clone)/_name#1", out _).GetComponent<UnityEngine.UI.Text>().text);
            Assert.Equal("Product.Gem300", Commands.Find("ProductPanel(Clone)/_name#2", out _).GetComponent<UnityEngine.UI.Text>().text);
            // Exactly two products: a third panel must not exist.
            Assert.Null(Commands.Find("ProductPanel(Clone)#3", out _));
        }
    }
}
