/*
 * Drives the guild screens as a player in the "guild" fixture set, starting from the home hub
 * through JobTest's commands. _open goes from the title to the hub, taps one hub button once it is
 * enabled, and waits until a scene other than Main is active with no loading screen. The tests
 * check the guild board's guild name and the back key, and the raid rank detail's reward tabs.
 */
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// The guild's scenes as a player in a guild (fixture set guild) opens them from the home hub: the Guild scene and
    /// its board, and the raid boss scene's guild rank panel, driven through the player's commands.
    /// </summary>
    public class GuildTests : JobTest
    {
        void _open(string button)
        {
            _startTitle("guild");
            Assert.Null(_commands.Tap("btnStartGame"));
            // The button exists before it is enabled, so the wait is on BtnCommon.isEnable and not
            // just on the object.
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/" + button)?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("MyPageController/" + button));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name != "Main" && GameObject.Find("UILoading/_loadingScreen") == null, 10f));
        }

        [Fact]
        public void GuildsBoardShowsTheOwnGuildAndBackReturnsToGuild()
        {
            _open("btnGuild");
            Assert.Null(_commands.Tap("GuildController/btnBoard"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BeginnerGuildChat" && GameObject.Find("UILoading/_loadingScreen") == null, 10f));
            // The guild name comes from the "guild" fixture set.
            Assert.Equal("Dawn Wardens", _text("BeginnerGuildChatController/chatContainer/txtGuildName"));
            _commands.KeyBack();
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Guild", 10f));
        }

        [Fact]
        public void RankPanelsDetailShowsThePickedRanksRewards()
        {
            _open("btnRaidBoss");
            Assert.Equal("4000", _text("raidGuildRankPanel/txtFrontNeedGuildPoint"));
            Assert.Null(_commands.Tap("raidGuildRankPanel/btnOpenDetail"));
            // The detail opens on the third reward list; tapping the first tab replaces it with
            // rewardList[0], which has exactly two items, x300 and x50000.
            Assert.True(_shown("guildRankDetail/rewardList[2]"));
            Assert.Null(_commands.Tap("guildRankDetail/tabList[0]"));
            Assert.Null(GameObject.Find("guildRankDetail/rewardList[2]"));
            Assert.Equal(new[] { "x300", "x50000" }, Enumerable.Range(0, 2).Select(i => _text("rewardList[0]/itemRankSList[" + i + "]/txtItemRankSList[" + i + "]")));
            Assert.Null(GameObject.Find("rewardList[0]/itemRankSList[2]"));
        }
    }
}
