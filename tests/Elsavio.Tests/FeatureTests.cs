/*
 * Drives the feature scenes reached from the home hub's buttons, plus modals opened at the hub
 * itself. Each test goes through _open, which starts the title with an optional fixture set, taps
 * start and waits until the hub can take taps. When a button is named, _open taps it and waits for
 * that button's scene. The tests then tap by object path through _commands and wait with
 * Host.RunUntil or _shown. Finally they check what the screen shows, what PlayerInfo or
 * ItemListManager now hold, and the requests recorded by _server, read by field name.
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
    /// The feature scenes and the common modals as the player meets them: from the home hub's buttons, against the game
    /// server stand-in, driven through the player's commands.
    /// </summary>
    public class FeatureTests : JobTest
    {
        /// <summary>From the title to the home hub, then to the scene of the hub's button, if one is given.</summary>
        void _open(string button, string scene, string fixtureSet = null)
        {
            // The fixture set goes to _startTitle unchanged, and null keeps the default set.
            _startTitle(fixtureSet);
            Assert.Null(_commands.Tap("btnStartGame"));
            // The hub counts as ready only once the story button's BtnCommon is enabled. The
            // null-conditional keeps the wait polling while the button does not exist yet, rather
            // than throwing.
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnStory")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            // A loading screen can still cover the hub after its buttons enable, so the first tap
            // waits for it to go.
            Assert.True(Host.RunUntil(() => GameObject.Find("UILoading/_loadingScreen") == null, 10f));
            // Tests of hub modals pass null and stay at the hub, and scene is then never read.
            if (button == null) return;
            Assert.Null(_commands.Tap("MyPageController/" + button));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == scene, 10f));
            // Each RunUntil returns false once its seconds run out, so the Assert.True fails the
            // test instead of letting it hang.
            Assert.True(Host.RunUntil(() => GameObject.Find("UILoading/_loadingScreen") == null, 10f));
            // The scene runs half a second more before the test's first tap, so objects built just
            // after loading are in place.
            _commands.Wait(0.5f);
        }

        [Fact]
        public void GachaTenDrawShowsItsTenCardsAndTakesItsGold()
        {
            _open("btnGacha", "Gacha");
            // Gold is read before the draw, so the charge can be checked as a difference rather
            // than an absolute amount.
            var gold = Elsavio.UI.PlayerInfo.Instance.HaveGold;
            // The list's second entry, index 1, is the one sent below as GachaEntryPointID 2.
            Assert.Null(_commands.Tap("btnGachaList[1]"));
            Assert.True(_shown("btnDecideNormalMultiGacha"));
            Assert.Null(_commands.Tap("btnDecideNormalMultiGacha"));
            // Waiting for the tenth card's back, index 9, means all ten results have been laid
            // out.
            Assert.True(_shown("gachaResult/resultItemList[9]/imgCardBack", 5f));
            Assert.Equal("2", _server.Requests.Single(r => r.Path == "api/Gacha/Lot").Field("GachaEntryPointID"));
            Assert.Equal(gold - 9000, Elsavio.UI.PlayerInfo.Instance.HaveGold);
            // Tapping the first card turns it over, and only then does its name text show.
            Assert.Null(_commands.Tap("resultItemList[0]"));
            Assert.True(_shown("resultItemList[0]/itemCard/txtItemName"));
            Assert.Equal("Bronze Sword", _text("resultItemList[0]/itemCard/txtItemName"));
        }

        [Fact]
        public void GachasCoinAdGivesALevel59PlayerTheTopReward()
        {
            _open("btnGacha", "Gacha", "toplevel");
            Assert.Null(_commands.Tap("btnWatchAdsG"));
            Assert.True(_shown("showAdsPanel/btnWatchAds"));
            // The panel shows 300000 while the request carries 325000, so the Gold field is not
            // the shown reward alone.
            Assert.Equal("300000", _text("showAdsPanel/rewardCountText"));
            Assert.Null(_commands.Tap("showAdsPanel/btnWatchAds"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Player/ChangeGold"), 5f));
            Assert.Equal("325000", _server.Requests.Single(r => r.Path == "api/Player/ChangeGold").Field("Gold"));
        }

        [Fact]
        public void NotEnoughGemsOpensTheGemShopWhoseVipButtonShowsTheVipTable()
        {
            _open("btnGacha", "Gacha");
            // On the second tab, the fourth entry is one this player can't pay for.
            Assert.Null(_commands.Tap("tabList[1]"));
            Assert.Null(_commands.Tap("btnGachaList[3]"));
            Assert.True(_shown("notEnoughGemModal/btnOK"));
            // The entry's own confirm panel must not open when the gems fall short; the
            // not-enough-gems modal takes its place.
            Assert.Null(GameObject.Find("GachaController/confirmPanelList[3]"));
            Assert.Null(_commands.Tap("notEnoughGemModal/btnOK"));
            Assert.True(_shown("gemChargeModal/btnVipDetail"));
            Assert.Null(_commands.Tap("gemChargeModal/btnVipDetail"));
            Assert.True(_shown("vipTableModal/btnClose"));
            Assert.Equal("1", _text("vipTableModal/txtVipLevel"));
            Assert.Equal("4", _text("vipTableModal/txtMaxStaminaRecoveryList[1]"));
            Assert.Equal("10%", _text("vipTableModal/txtGemBonusList[10]"));
            Assert.Null(GameObject.Find("vipTableModal/panelList[1]"));
        }

        [Fact]
        public void LowBPRecoversToTheMaximumWithTheItemsHeld()
        {
            // With no button, the test stays at the hub on the lowbp set, and BP recovery is
            // opened from the PlayerInfo bar.
            _open(null, null, "lowbp");
            // The item count is only filled after the hub is ready, so the test waits for it to
            // read 5 before tapping.
            Assert.True(Host.RunUntil(() => Elsavio.UI.ItemListManager.Instance.GetItemCount(90411009) == 5, 5f));
            Assert.Null(_commands.Tap("PlayerInfo/btnRecoverBP"));
            Assert.True(_shown("bpRecoverByItemModal/btnOK"));
            // The modal offers 3 of the 5 held, leaving 2. The same 3 goes out as UseItemNum, and
            // the count then reads 2.
            Assert.Equal("x3", _text("bpRecoverByItemModal/txtUseNum"));
            Assert.Equal("2", _text("bpRecoverByItemModal/txtAfterHaveNum"));
            Assert.Null(_commands.Tap("bpRecoverByItemModal/btnOK"));
            Assert.True(Host.RunUntil(() => GameObject.Find("PlayerInfo/bpRecoverByItemModal") == null, 5f));
            Assert.Equal("3", _server.Requests.Single(r => r.Path == "api/Player/RecoverBPMini").Field("UseItemNum"));
            Assert.Equal(5, Elsavio.UI.PlayerInfo.Instance.CurrentBP);
            Assert.Equal(2u, Elsavio.UI.ItemListManager.Instance.GetItemCount(90411009));
        }

        [Fact]
        public void TrialSecondCourseOpensItsStageAndStartsItsBattleWithThePickedParty()
        {
            _open("btnTrial", "Trial");
            Assert.Null(_commands.Tap("TrialController/panelList[1]"));
            Assert.True(_shown("stageInfo/btnBattle"));
            Assert.Equal("Water trial", _text("stageInfo/txtTitle"));
            Assert.Null(_commands.Tap("stageInfo/btnBattle"));
            Assert.True(_shown("characterPiece(Clone)"));
            // A bare path taps only when it matches a single object, so this list holds one
            // character, sent below as 5002.
            Assert.Null(_commands.Tap("characterPiece(Clone)"));
            Assert.Null(_commands.Tap("btnStartBattle"));
            // The test waits on the battle request, then expects the scene to be BattleScene
            // already.
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Battle/StartBattle"), 10f));
            Assert.Equal("BattleScene", SceneManager.GetActiveScene().name);
            var start = _server.Requests.Single(r => r.Path == "api/Battle/StartBattle");
            // Category is compared with the Trial enum's byte value as text, not a fixed number.
            Assert.Equal(((byte)Elsavio.BattleScene.BattleCategory.Trial).ToString(), start.Field("Category"));
            Assert.Equal("201", start.Field("ID"));
            Assert.Equal(new[] { "5002" }, start.Fields["PlayerCharacterIDs"]);
        }

        [Fact]
        public void ArenaShowsTheTappedOpponentsDeckAndChangesTheDefenceDeck()
        {
            _open("btnArena", "Arena");
            Assert.True(_shown("arenaPanelList[1]/txtName"));
            Assert.Null(_commands.Tap("arenaPanelList[1]"));
            Assert.True(_shown("arenaInfo/btnFight"));
            Assert.Equal("Rival B", _text("arenaInfo/txtBattlePlayerName"));
            // The second opponent's deck has two characters: index 1 exists and index 2 does not.
            Assert.NotNull(GameObject.Find("arenaInfo/characterList[1]"));
            Assert.Null(GameObject.Find("arenaInfo/characterList[2]"));
            // Tapping the overlay closes the opponent's info before the defence deck is edited.
            Assert.Null(_commands.Tap("arenaInfo/overlay"));

            // Before the edit, the defence deck has no third icon.
            Assert.Null(GameObject.Find("arenaBattleDeck/deckIconList[2]"));
            Assert.Null(_commands.Tap("arenaBattleDeck/btnEdit"));
            Assert.True(_shown("BattleCharacterSelect/panel/btnClosePanel"));
            // #2 picks one piece among several. That pick is the 5002 appended after the deck's
            // existing 5001 and 5004, which keep their order.
            Assert.Null(_commands.Tap("characterPiece(Clone)#2"));
            Assert.Null(_commands.Tap("btnClosePanel"));
            Assert.True(_shown("arenaBattleDeck/deckIconList[2]"));
            Assert.Equal(new[] { "5001", "5004", "5002" }, _server.Requests.Single(r => r.Path == "api/Arena/ChangeDeck").Fields["PlayerCharacterIDs"]);
        }

        [Fact]
        public void RewardOfANewCharacterShowsItGotAndEnoughSoulsEvolveAnOwnedOne()
        {
            _open(null, null, "rewards");
            // The present box button enables apart from the story button that _open waits on, so
            // it gets its own wait.
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnPresentBox")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("btnPresentBox"));
            Assert.True(_shown("presentBoxDetailPref(Clone)/btnReceive"));
            Assert.Null(_commands.Tap("presentBoxDetailPref(Clone)/btnReceive"));
            Assert.True(_shown("GetCharacterModal(Clone)/summonContainer/txtName", 10f));
            Assert.Equal("Elin", _text("GetCharacterModal(Clone)/summonContainer/txtName"));

            // After the first present, a second receive button shows, and its reward goes to a
            // character the player already owns.
            Assert.True(_shown("presentBoxDetailPref(Clone)/btnReceive"));
            Assert.Null(_commands.Tap("presentBoxDetailPref(Clone)/btnReceive"));
            Assert.True(_shown("EvolutionCharacterModal(Clone)/evolutionContainer/txtName", 10f));
            Assert.Equal("Leon", _text("EvolutionCharacterModal(Clone)/evolutionContainer/txtName"));
            // The count of item 10000101 falls to 0, so none of it stays held after the evolution.
            Assert.Equal(0u, Elsavio.UI.ItemListManager.Instance.GetItemCount(10000101));
        }
    }
}
