/*
 * Drives the home hub's own panels end to end. _startHome starts the title with an optional
 * fixture set, taps start, and waits for three things in order: the Main scene, the end of its
 * loading screen, and the player's name in the status panel. Each test then taps and types by
 * object path through _commands. It checks what the screen shows, the requests recorded by _server
 * read by field, and state held in PlayerInfo, ItemListManager or PlayerPrefs. Gold and gem
 * amounts are read just before an action and checked as differences. Several tests use Single on
 * the recorded requests, which also proves a request went out exactly once.
 */
using System.IO;
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// The home hub's own panels as the player meets them: the Main scene of the scene table, reached from the
    /// title against the game server stand-in, driven through the player's commands.
    /// </summary>
    public class HomeTests : JobTest
    {
        /// <summary>
        /// Reaches Main with the player's status loaded, so each test starts from the same filled
        /// hub.
        /// </summary>
        void _startHome(string fixtureSet = null)
        {
            // Null keeps the default fixture set. The loginbonus and lowstamina sets start the hub
            // with a panel already open, as their tests show.
            _startTitle(fixtureSet);
            Assert.Null(_commands.Tap("btnStartGame"));
            // Each wait gives up after 10 seconds and returns false, so a missing scene or status
            // fails the assertion instead of hanging.
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f));
            Assert.True(Host.RunUntil(() => GameObject.Find("UILoading/_loadingScreen") == null, 10f));
            // The page takes taps as soon as it is there; the player's status reaches it a moment later.
            Assert.True(Host.RunUntil(() => !string.IsNullOrEmpty(_text("playerStatusController/txtFacePlayerName")), 10f));
        }

        [Fact]
        public void ProfileChangesTheNameToTheTypedOne()
        {
            _startHome();
            Assert.Null(_commands.Tap("btnOpenPlayerStatus"));
            Assert.Null(_commands.Tap("playerStatusController/btnChangeName"));
            // The change-name panel appears after the tap returns, so its input field is waited
            // for before typing.
            Assert.True(_shown("playerStatusController/changeNamePanel/inputField", 5f));
            Assert.Null(_commands.Type("changeNamePanel/inputField", "Zed"));
            Assert.Null(_commands.Tap("changeNamePanel/btnDecideName"));
            // The panel closing is waited for, and only then are the request and the new name
            // read.
            Assert.True(Host.RunUntil(() => GameObject.Find("playerStatusController/changeNamePanel") == null, 10f));
            Assert.Equal("Zed", _server.Requests.Single(r => r.Path == "api/Player/ChangeName").Field("Name"));
            // The status panel's name text shows the typed name once the change is done.
            Assert.Equal("Zed", _text("playerStatusController/txtPlayerName"));
        }

        [Fact]
        public void ProfileSendsTheThirdPickedAvatarsId()
        {
            _startHome();
            Assert.Null(_commands.Tap("btnOpenPlayerStatus"));
            Assert.Null(_commands.Tap("playerStatusController/btnChangeAvatar"));
            Assert.True(_shown("avatarListWrapper/btnCharacterAvatarPref(Clone)", 5f));
            // A bare path matching several avatars makes Tap return an error starting with "more
            // than one" instead of tapping. That is why #3 is needed to pick one.
            Assert.StartsWith("more than one", _commands.Tap("btnCharacterAvatarPref(Clone)"));
            Assert.Null(_commands.Tap("btnCharacterAvatarPref(Clone)#3"));
            Assert.Null(_commands.Tap("changeAvatarPanel/btnDecideAvatar"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Player/ChangeAvatar"), 10f));
            // The third pick is sent as player character 5003.
            Assert.Equal("5003", _server.Requests.Single(r => r.Path == "api/Player/ChangeAvatar").Field("PlayerCharacterID"));
        }

        [Fact]
        public void ProfileDecidedWithoutAPickSendsTheCurrentAvatarsId()
        {
            _startHome();
            Assert.Null(_commands.Tap("btnOpenPlayerStatus"));
            Assert.Null(_commands.Tap("playerStatusController/btnChangeAvatar"));
            Assert.True(_shown("avatarListWrapper/btnCharacterAvatarPref(Clone)", 5f));
            // Deciding with nothing picked still sends a ChangeAvatar request.
            Assert.Null(_commands.Tap("changeAvatarPanel/btnDecideAvatar"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Player/ChangeAvatar"), 10f));
            // The avatar is character 101, the player's character 5001.
            Assert.Equal("5001", _server.Requests.Single(r => r.Path == "api/Player/ChangeAvatar").Field("PlayerCharacterID"));
        }

        [Fact]
        public void ArenaFightsWithThePartyMemberPickedFromSeveral()
        {
            _startHome();
            // The arena button enables on its own schedule, so it is waited for even though the
            // status has already loaded.
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnArena")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("MyPageController/btnArena"));
            Assert.True(_shown("ArenaController/arenaPanelList[0]", 10f));
            Assert.Null(_commands.Tap("arenaPanelList[0]"));
            Assert.True(_shown("arenaInfo/btnFight", 5f));
            Assert.Null(_commands.Tap("arenaInfo/btnFight"));
            Assert.True(_shown("characterListWrapper/characterPiece(Clone)", 5f));
            // #2 picks among several listed characters. Starting the battle stores that pick's
            // 5002 under DefaultArenaBattleCharacter, which is read right after the tap.
            Assert.Null(_commands.Tap("characterPiece(Clone)#2"));
            Assert.Null(_commands.Tap("panel/btnStartBattle"));
            Assert.Equal("5002", PlayerPrefs.GetString("DefaultArenaBattleCharacter"));
        }

        [Fact]
        public void SoundSettingTurnsMusicOffAndKeepsItInPlayerPrefs()
        {
            _startHome();
            // The stored IsBGMOn is 0 while the toggle is on. After the tap turns it off, the
            // value reads 1, so 0 means on and 1 means off here.
            Assert.Equal(0, PlayerPrefs.GetInt("IsBGMOn"));
            Assert.Null(_commands.Tap("btnOpenPlayerStatus"));
            Assert.Null(_commands.Tap("playerStatusController/btnSoundSetting"));
            Assert.True(_shown("soundSettingPanel/toggleBGM", 5f));
            Assert.Null(_commands.Tap("soundSettingPanel/toggleBGM"));
            Assert.False(GameObject.Find("soundSettingPanel/toggleBGM").GetComponent<UnityEngine.UI.Toggle>().isOn);
            // The prefs are reloaded before reading, so the values checked are the stored ones.
            PlayerPrefs.Reload();
            Assert.Equal(1, PlayerPrefs.GetInt("IsBGMOn"));
            // The sound effects setting keeps its 0, since only music was toggled.
            Assert.Equal(0, PlayerPrefs.GetInt("IsSEOn"));
        }

        [Fact]
        public void PresentBoxReceivesTheShownPresentAndCreditsIt()
        {
            _startHome();
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnPresentBox")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            // The badge counts 2 presents, so receiving one should bring the box's unreceived
            // count to 1.
            Assert.Equal("2", _text("btnPresentBox/txtNoticeNum"));
            Assert.Null(_commands.Tap("btnPresentBox"));
            Assert.True(_shown("presentBoxDetailPref(Clone)/btnReceive", 5f));
            var gold = Elsavio.UI.PlayerInfo.Instance.HaveGold;
            Assert.Null(_commands.Tap("presentBoxDetailPref(Clone)/btnReceive"));
            // The unreceived count reaching 1 marks the receive as done, and the request and gold
            // are checked only after it.
            Assert.True(Host.RunUntil(() => _text("presentBoxController/txtUnReceivedNum") == "1", 10f));
            var receive = _server.Requests.Single(r => r.Path == "api/PresentBox/Receive");
            // Only the shown present's ID 1 is sent, and it credits 5000 gold.
            Assert.Equal(new[] { "1" }, receive.Fields["PresentBoxIDs"]);
            Assert.Equal(gold + 5000, Elsavio.UI.PlayerInfo.Instance.HaveGold);
        }

        [Fact]
        public void LoginBonusOpensOnTheClaimableDayAndClaimsIt()
        {
            _startHome("loginbonus");
            // With the loginbonus set, the panel opens without a tap. The third day, index 2,
            // shows the tap icon, while the fourth is disabled.
            Assert.True(_shown("monthlyLoginBonusItemList[2]/iconTap", 10f));
            Assert.False(GameObject.Find("monthlyLoginBonusItemList[3]").GetComponent<BtnCommon>().isEnable);
            var gems = Elsavio.UI.PlayerInfo.Instance.HaveGem;
            Assert.Null(_commands.Tap("monthlyLoginBonusItemList[2]"));
            Assert.True(_shown("loginBonusGetPanel/btnOverlay", 5f));
            var receive = _server.Requests.Single(r => r.Path == "api/LoginBonus/ReceiveReward");
            Assert.Equal("201", receive.Field("LoginBonusID"));
            // Threshold 3 matches the third day, index 2, that was tapped.
            Assert.Equal("3", receive.Field("Threshold"));
            Assert.Equal("x20", _text("loginBonusGetPanel/txtRewardNumList[0]"));
            // The reward shown as x20 is credited as 20 gems on top of those read before the tap.
            Assert.Equal(gems + 20, Elsavio.UI.PlayerInfo.Instance.HaveGem);
            Assert.Null(_commands.Tap("loginBonusGetPanel/btnOverlay"));
            // Tapping the overlay removes the whole login bonus controller from the hub.
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/loginBonusController") == null, 5f));
        }

        [Fact]
        public void NewsOpensOnTheFirstNoticeAndMarksItsCategoryRead()
        {
            _startHome();
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnInformation")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("btnInformation"));
            Assert.True(_shown("informationDetailPref(Clone)/txtBody", 5f));
            Assert.Equal("The servers will be under maintenance for a short time.", _text("informationDetailPref(Clone)/txtBody"));
            // Opening the news shows the first notice's body. The read request, carrying its
            // category 1, follows without another tap.
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Information/Read"), 5f));
            Assert.Equal(new[] { "1" }, _server.Requests.Single(r => r.Path == "api/Information/Read").Fields["Categories"]);
            Assert.Equal("1", _text("informationController/txtUnreadNum")); // the reward notice stays unclaimed
        }

        [Fact]
        public void NewsRewardNoticeIsClaimedAndCredited()
        {
            _startHome();
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnInformation")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("btnInformation"));
            // The reward is claimed from the list entry's unreceived icon rather than from the
            // notice's detail.
            Assert.True(_shown("informationPanelPref(Clone)/iconUnreceived", 5f));
            var gold = Elsavio.UI.PlayerInfo.Instance.HaveGold;
            Assert.Null(_commands.Tap("informationPanelPref(Clone)/iconUnreceived"));
            Assert.True(_shown("getRewardModal/rewardItemList[0]/txtRewardNumList[0]", 5f));
            // Notice 13 is the one claimed. Its reward shows as x2000 and is credited as 2000
            // gold.
            Assert.Equal("13", _server.Requests.Single(r => r.Path == "api/Information/ReceiveReward").Field("InformationID"));
            Assert.Equal("x2000", _text("getRewardModal/rewardItemList[0]/txtRewardNumList[0]"));
            Assert.Equal(gold + 2000, Elsavio.UI.PlayerInfo.Instance.HaveGold);
        }

        [Fact]
        public void DailyQuestsListTheOpenQuestsAndClaimTheClearedOne()
        {
            _startHome();
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnDailyQuest")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            // The badge shows one cleared quest before the list opens.
            Assert.Equal("1", _text("iconAchievedDailyQuest/txtAchievedDailyQuestNum"));
            Assert.Null(_commands.Tap("btnDailyQuest"));
            Assert.True(_shown("dailyQuestPanelPref(Clone)/iconReceive", 5f));
            // The titles are read from every DailyQuestPanel under the wrapper, in order, so the
            // list holds exactly these two quests.
            Assert.Equal(new[] { "Win an arena battle", "Win 3 story battles" }, GameObject.Find("dailyQuestPanelWrapper").GetComponentsInChildren<Elsavio.UI.DailyQuestPanel>()
                .Select(p => p.transform.Find("txtTitle").GetComponent<UnityEngine.UI.Text>().text));
            var gold = Elsavio.UI.PlayerInfo.Instance.HaveGold;
            Assert.Null(_commands.Tap("dailyQuestPanelPref(Clone)/iconReceive"));
            Assert.True(_shown("dailyQuestController/getRewardModal/rewardItemList[0]/txtRewardNumList[0]", 5f));
            // Quest 102 is the one claimed. With no cleared quest left, the badge icon is gone
            // from the hub.
            Assert.Equal("102", _server.Requests.Single(r => r.Path == "api/Quest/ReceiveReward").Field("QuestID"));
            Assert.Equal(gold + 3000, Elsavio.UI.PlayerInfo.Instance.HaveGold);
            Assert.Null(GameObject.Find("MyPageController/iconAchievedDailyQuest"));
        }

        [Fact]
        public void PushSettingsSendAChangedTopicOnceOnClose()
        {
            _startHome();
            Assert.Null(_commands.Tap("btnOpenPlayerStatus"));
            Assert.Null(_commands.Tap("playerStatusController/btnPushNotification"));
            Assert.True(_shown("pushNotificationSettingPanel/toggleBPMax", 5f));
            // The BP-max topic starts on, and one tap turns it off.
            Assert.True(GameObject.Find("pushNotificationSettingPanel/toggleBPMax").GetComponent<UnityEngine.UI.Toggle>().isOn);
            Assert.Null(_commands.Tap("pushNotificationSettingPanel/toggleBPMax"));
            Assert.Null(_commands.Tap("btnClosePushNotificationSetting"));
            Assert.True(Host.RunUntil(() => GameObject.Find("playerStatusController/pushNotificationSettingPanel") == null, 5f));
            // The panel is opened and closed a second time with no change. Single below then
            // proves the change went out once rather than once per close.
            Assert.Null(_commands.Tap("playerStatusController/btnPushNotification"));
            Assert.True(_shown("pushNotificationSettingPanel/btnClosePushNotificationSetting", 5f));
            Assert.Null(_commands.Tap("btnClosePushNotificationSetting"));
            // Half a second lets a request from the last close arrive before the requests are
            // counted.
            _commands.Wait(0.5f);
            var configure = _server.Requests.Single(r => r.Path == "api/PushNotification/Configure");
            Assert.Equal(new[] { "1" }, configure.Fields["TargetFlags"]);
            Assert.Equal(new[] { "6" }, configure.Fields["TimeFlags"]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ShareAndEarnSendsTheGoldTotalOnlyForACompletedShareAndHidesTheButtonForADay(bool completed)
        {
            // The share answer is set before the hub starts, so the share flow gets a completed or
            // a closed result depending on the case.
            VoxelBusters.NativePlugins.Sharing.ShareAnswer = completed ? VoxelBusters.NativePlugins.eShareResult.COMPLETED : VoxelBusters.NativePlugins.eShareResult.CLOSED;
            _startHome();
            Assert.Null(_commands.Tap("shareController/btnShare"));
            Assert.True(_shown("shareAndEarnPanel/btnShareAndEarn", 5f));
            Assert.Null(_commands.Tap("shareAndEarnPanel/btnShareAndEarn"));
            // With no ChangeGold, RunUntil returns false after 5 seconds, so a closed share must
            // send nothing while a completed one must send it.
            Assert.Equal(completed, Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Player/ChangeGold"), 5f));
            if (completed) Assert.Equal("35000", _server.Requests.Single(r => r.Path == "api/Player/ChangeGold").Field("Gold"));
            // In both cases the button is gone, and Cooldown holds a DateTime as binary text more
            // than 23 hours ahead.
            Assert.Null(GameObject.Find("shareController/btnShare"));
            Assert.True(DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("Cooldown"))) > DateTime.Now.AddHours(23));
        }

        [Fact]
        public void LowStaminaOffersAnAdWhoseRewardIsSentAsStamina()
        {
            _startHome("lowstamina");
            // The lowstamina set opens the ad offer without a tap. The shown reward of 40 is the
            // Stamina sent after watching.
            Assert.True(_shown("showAdsPanel/btnWatchAds", 10f));
            Assert.Equal("40", _text("showAdsPanel/rewardCountText"));
            Assert.Null(_commands.Tap("showAdsPanel/btnWatchAds"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Player/ChangeStamina"), 5f));
            Assert.Equal("40", _server.Requests.Single(r => r.Path == "api/Player/ChangeStamina").Field("Stamina"));
        }

        [Fact]
        public void GemShopPurchaseOfTheLuckyBoxEndsUnpaid()
        {
            _startHome();
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btnOpenLuckyBoxPanel")?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("btnOpenLuckyBoxPanel"));
            Assert.True(_shown("luckyBoxPanel/btnBuyLuckyBox", 10f));
            Assert.Null(_commands.Tap("luckyBoxPanel/btnBuyLuckyBox"));
            Assert.True(_shown("chargesConfirmPanel/btnDecideCharges", 5f));
            // The confirm panel names the lucky box before the purchase is decided.
            Assert.Equal("Lucky box", _text("chargesConfirmPanel/txtItemTitle"));
            var gems = Elsavio.UI.PlayerInfo.Instance.HaveGem;
            Assert.Null(_commands.Tap("chargesConfirmPanel/btnDecideCharges"));
            // Deciding sends the prepare request for product 1013 and ends on the gem charge
            // modal's error panel.
            Assert.True(_shown("gemChargeModal/errorPanel", 10f));
            var prepare = _server.Requests.Single(r => r.Path == "api/AimingLink/PreparePurchase");
            Assert.Equal("1013", prepare.Field("ProductID"));
            // No grant request follows, and the gems stay as they were before the tap.
            Assert.DoesNotContain(_server.Requests, r => r.Path == "api/AimingLink/GrantPurchase");
            Assert.Equal(gems, Elsavio.UI.PlayerInfo.Instance.HaveGem);
        }
    }
}
