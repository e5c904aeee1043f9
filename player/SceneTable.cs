// The scene table: which of the game's MonoBehaviours each scene holds (each on its own GameObject, its serialized
// fields filled by the engine stand-in), and each scene's set-up: what its scene file sets in the Inspector (objects
// saved inactive, field values, event listeners).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.Player
{
    public static class SceneTable
    {
        /// <summary>
        /// Program loads this scene right after Register, so it has to name an entry of Scenes.
        /// </summary>
        public const string FirstScene = "Login";

        // Types are named, not referenced, while the game's files still join the build one by one: a type that is not
        // compiled yet is left out of its scene (and reported on standard error).
        static readonly (string Scene, string[] Types, Action Setup)[] Scenes =
        {
            ("Login", new[]
            {
                "Elsavio.UI.UILoading", "Elsavio.UI.BackButtonController", "Elsavio.UI.SoundController",
                "fenvanor.ServiceManager", "UnityAdsController", "Elsavio.UI.ItemListManager",
                "Elsavio.GlobalModal.GlobalModalController", "Elsavio.Login.LoginController",
            }, () =>
            {
                // The start button is greyed at first, through BtnCommon's own flag rather than
                // Button.interactable; Commands.Show reports this flag as "not interactable".
                Set("LoginController/btnStartGame", "Elsavio.BtnCommon", "isEnable", false);
                Set("LoginController/changeNamePanel/btnDecideName", "Elsavio.BtnCommon", "isEnable", false);
                // Typing into the name field calls ChangeNamePanel.OnChangeInputValue on the panel
                // that holds it. This must run while changeNamePanel is still active, because the
                // Inactive below hides it.
                Listen("LoginController/changeNamePanel/inputField", "LoginController/changeNamePanel", "Elsavio.UI.ChangeNamePanel", "OnChangeInputValue");
                // DebugButtons looks up _btnPlayerDebug with GameObject.Find, so it has to run
                // before the next line hides that button.
                DebugButtons();
                // These objects are hidden last in this set-up because GameObject.Find no longer
                // sees an inactive object or anything under one.
                Inactive("LoginController/termsPanel", "LoginController/changeNamePanel", "LoginController/cacheClearConfirmPanel",
                    "LoginController/ngWordAlert", "LoginController/_btnPlayerDebug", "LoginController/_downloadingBarContainer");
            }),
            ("Main", new[]
            {
                "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.MyPageController",
            }, () =>
            {
                // Each home-page button gets the scene name that its BtnLoadLevel loads. For
                // example, btnArena gets "Arena", which is a scene registered below.
                foreach (var (button, scene) in new[] { ("btnShop", "Shop"), ("btnMedalShop", "MedalShop"), ("btnGacha", "Gacha"), ("btnGuild", "Guild"), ("btnStory", "Story"),
                    ("btnArena", "Arena"), ("btnTrial", "Trial"), ("btnTraining", "Training"), ("btnExpedition", "Expedition"), ("btnRaidBoss", "RaidBoss") })
                    Set("MyPageController/" + button, "Elsavio.UI.BtnLoadLevel", "sceneName", scene);
                // The count now sits under its icon, so when the icon is hidden in the list below,
                // the count is hidden with it.
                Move("MyPageController/txtAchievedDailyQuestNum", "MyPageController/iconAchievedDailyQuest");
                // The guild chat's ticker cuts a notice to its length (assumed); its overlay shows only while the chat is open.
                Set("guildChatController/noticeChatPiecePref", "Elsavio.UI.NoticeChatPiece", "maxTextLength", 30);
                // The overlay is hidden before its guildChatController parent is hidden in the
                // next list; after that, GameObject.Find could not reach it.
                Inactive("MyPageController/guildChatController/overlay");
                // This comes before the list below hides debugButtonContainer, because
                // DebugButtons finds the container to fill it.
                DebugButtons();
                // Children come before their parents in this list; for example, the gemChargeModal
                // panels come before gemChargeModal itself.
                Inactive("MyPageController/openConditionPanel", "MyPageController/guildChatController", "MyPageController/btnExpedition",
                    "MyPageController/debugButtonContainer", "MyPageController/quitApplicationPanel", "MyPageController/LoadImage",
                    "MyPageController/_loadingBarContainer", "MyPageController/openingEffect", "MyPageController/iconDailyQuestAttention",
                    "MyPageController/iconAchievedDailyQuest", "MyPageController/iconGachaNotice", "MyPageController/iconShopNotice",
                    "MyPageController/iconEquipNotice", "MyPageController/iconSkillNotice", "MyPageController/iconBigBossNotice",
                    "MyPageController/iconNormalBossNotice", "PlayerInfo/gemChargeModal/chargesConfirmPanel", "PlayerInfo/gemChargeModal/commercePanel",
                    "PlayerInfo/gemChargeModal/errorPanel", "PlayerInfo/gemChargeModal/processing", "PlayerInfo/gemChargeModal", "PlayerInfo/notEnoughGemModal", "PlayerInfo/bpRecoverModal");
                // The VIP table shows its first tab; the expedition rows show once expeditions are open.
                Ids("PlayerInfo/vipTableModal", "Elsavio.UI.VipTableModal", "tabList");
                // The list is built so that children come first: 3 lists times VipLevels elements
                // gives 33 expedition cells, then the headings and the other parts, then
                // vipTableModal itself. Hiding panelList[1] and [2] leaves panelList[0] as the
                // visible tab.
                Inactive(new[] { "txtMaxResetExpeditionList", "txtExpeditionPointBonusList", "txtExpeditionGoldBonusList" }
                    .SelectMany(list => Elements("PlayerInfo/vipTableModal", list, VipLevels)).Concat(new[] { "objHeadingMaxResetExpedition",
                    "objHeadingExpeditionPointBonus", "objHeadingExpeditionGoldBonus", "vipLevelUpPanel", "processing", "panelList[1]", "panelList[2]" }
                    .Select(p => "PlayerInfo/vipTableModal/" + p)).Concat(new[] { "PlayerInfo/vipTableModal", "PlayerInfo/bpRecoverByItemModal/processing",
                    "PlayerInfo/bpRecoverByItemModal" }).ToArray());
                // The decide button of the profile's own name panel starts greyed, like the
                // title's at 254.
                Set("playerStatusController/changeNamePanel/btnDecideName", "Elsavio.BtnCommon", "isEnable", false);
                Listen("playerStatusController/changeNamePanel/inputField", "playerStatusController/changeNamePanel", "Elsavio.UI.ChangeNamePanel", "OnChangeInputValue");
                // Each sound toggle's value change calls its own method on SoundSettingPanel. For
                // example, toggleSE calls OnToggleSE.
                foreach (var (toggle, method) in new[] { ("toggleBGM", "OnToggleBGM"), ("toggleSE", "OnToggleSE"), ("toggleVoice", "OnToggleVoice") })
                    Listen("playerStatusController/soundSettingPanel/" + toggle, "playerStatusController/soundSettingPanel", "Elsavio.UI.SoundSettingPanel", method);
                // All twelve notification toggles call one method, OnToggleSetting. The toggles
                // are found by the short path under pushNotificationSettingPanel.
                foreach (var toggle in new[] { "toggleStaminaMax", "toggleBPMax", "toggleSkillPointMax", "toggleAppearRaidBoss", "toggleAppearBigRaidBoss",
                    "toggleTime0007", "toggleTime0710", "toggleTime1012", "toggleTime1214", "toggleTime1418", "toggleTime1822", "toggleTime2200" })
                    Listen("pushNotificationSettingPanel/" + toggle, "playerStatusController/pushNotificationSettingPanel", "Elsavio.UI.PushNotificationSettingPanel", "OnToggleSetting");
                // urlKey picks the page that the OpenURLPanel opens; official and wiki each get
                // their own panel.
                Set("playerStatusController/officialSitePanel", "Elsavio.UI.OpenURLPanel", "urlKey", "official");
                Set("playerStatusController/wikiPanel", "Elsavio.UI.OpenURLPanel", "urlKey", "wiki");
                // The licence page's panel and its button sit in the profile beside the other web pages'.
                var license = UnityEngine.Object.Instantiate(GameObject.Find("playerStatusController/officialSitePanel"), GameObject.Find("MyPageController/playerStatusController").transform);
                license.name = "licensePanel";
                Set("playerStatusController/licensePanel", "Elsavio.UI.OpenURLPanel", "urlKey", "license");
                // A new btnLicense button is made under playerStatusController, and its click
                // opens the license panel.
                Click("playerStatusController/btnLicense", "playerStatusController/licensePanel", "Elsavio.UI.OpenURLPanel", "OpenPanel");
                // Each panel's close button and overlay button are moved into their panel. This is
                // done while agreementPanel is still active; it is hidden in the list at 317.
                foreach (var (panel, buttons) in new[] { ("termsPanel", new[] { "btnCloseTerms", "btnCloseTermsOverlay" }),
                    ("privacyPolicyPanel", new[] { "btnClosePrivacyPolicy", "btnClosePrivacyPolicyOverlay" }) })
                    foreach (var button in buttons) Move("agreementPanel/" + button, "agreementPanel/" + panel);
                // A help category is saved closed: its topics hidden, its arrow the closed one.
                Inactive("btnCharacterAvatarPref/selectFrame", "helpPiecePref/openArrow", "helpPiecePref/subPieceWrapper", "agreementPanel/termsPanel", "agreementPanel/privacyPolicyPanel", "playerStatusController/licensePanel");
                // The daily quests' window holds its list and close button; each row's counts sit in the wrapper it hides once cleared.
                foreach (var part in new[] { "dailyQuestPanelWrapper", "dailyQuestPanelPref", "btnClose" })
                    Move("dailyQuestController/" + part, "dailyQuestController/panel");
                // The remaining count and the needed count both go into the wrapper that the row
                // hides once the quest is cleared.
                Move("dailyQuestPanelPref/txtRemainNum", "dailyQuestPanelPref/remainNumWrapper");
                Move("dailyQuestPanelPref/txtNeedNum", "dailyQuestPanelPref/remainNumWrapper");
                // The daily quest button starts greyed, in the same way as the panels' buttons
                // that are greyed below.
                Set("MyPageController/btnDailyQuest", "Elsavio.BtnCommon", "isEnable", false);
                // Each reward slot gathers its icon, name and count from the parallel lists. For
                // example, the slot ".../getRewardModal/rewardItemList[2]" ends in "[2]", so
                // ".../getRewardModal/itemIconList[2]" and the two others with that index move
                // under it.
                foreach (var modal in new[] { "informationController/getRewardModal", "dailyQuestController/getRewardModal" })
                    foreach (var item in Elements(modal, "rewardItemList", 3))
                        foreach (var part in new[] { "itemIconList", "txtRewardNameList", "txtRewardNumList" })
                            Move(modal + "/" + part + item.Substring(item.LastIndexOf('[')), item);
                // The row's receive icon comes before dailyQuestController/panel, and the panel
                // before the modal, so each is still reachable when it is hidden.
                Inactive("dailyQuestPanelPref/iconReceive", "dailyQuestController/panel", "dailyQuestController/getRewardModal", "dailyQuestController/processing");
                // The profile's panels and wrappers are hidden after all the moves and listeners
                // above, because those used GameObject.Find on objects inside them.
                Inactive(new[] { "statusContainer", "btnPlayerStatusOverlay", "changeAvatarPanel", "changeNamePanel", "ngWordAlert", "helpPanel",
                    "pushNotificationSettingPanel", "soundSettingPanel", "gemInformationPanel", "officialSitePanel", "wikiPanel",
                    "goToLoginScenePanel", "agreementPanel", "guildNameWrapper", "guildIDWrapper", "processing" }
                    .Select(p => "MyPageController/playerStatusController/" + p).ToArray());
                // The home page's buttons of its panels (greyed until their list has loaded) sit on the page, outside the panels.
                foreach (var (panel, button) in new[] { ("presentBoxController", "btnPresentBox"), ("informationController", "btnInformation"),
                    ("loginBonusController", "btnLoginBonus"), ("loginBonusController/luckyBoxPanel", "btnOpenLuckyBoxPanel") })
                {
                    // The button is found under its panel before anything is hidden. The
                    // luckyBoxPanel entry depends on the move at 334 coming later, since until
                    // then luckyBoxPanel still sits under loginBonusController.
                    var b = GameObject.Find("MyPageController/" + panel + "/" + button);
                    // Re-parented onto the page, the button stays visible when its panel
                    // controller is hidden in the list at 346.
                    b.transform.SetParent(GameObject.Find("MyPageController").transform);
                    // The button gets an Image.
                    b.AddComponent<Image>();
                    // The button is greyed until its list has loaded, as the comment above it
                    // says. GetComponent is used without a null check, so each of these four
                    // buttons needs a BtnCommon.
                    b.GetComponent<BtnCommon>().isEnable = false;
                    // The notice badges follow their button out of the panel. Panels that lack one
                    // are skipped through the ?. operator.
                    foreach (var notice in new[] { "iconNotice", "txtNoticeNum" })
                        GameObject.Find("MyPageController/" + panel + "/" + notice)?.transform.SetParent(b.transform);
                }
                // The player status button gets an Image, like the page buttons at 327.
                GameObject.Find("playerStatusController/btnOpenPlayerStatus").AddComponent<Image>();
                // The character animation list moves under the character list button.
                GameObject.Find("MyPageController/animCharacterList").transform.SetParent(GameObject.Find("menuController/btnCharacterList").transform);
                // The panel is moved to the page before loginBonusController is hidden, and it is
                // then hidden itself as "MyPageController/luckyBoxPanel" at 346.
                GameObject.Find("loginBonusController/luckyBoxPanel").transform.SetParent(GameObject.Find("MyPageController").transform);
                // Each login bonus day, disabled until it can be received, in its window's container.
                foreach (var (items, length, container) in new[] { ("monthlyLoginBonusItemList", 31, "monthlyLoginBonusContainer"),
                    ("startUpLoginBonusItemList", 7, "startUpLoginBonusContainer") })
                    foreach (var item in Elements("MyPageController/loginBonusController", items, length))
                    {
                        // Each day's LoginBonusItem starts disabled. For example,
                        // monthlyLoginBonusItemList[30] is the 31st day of the monthly list.
                        Set(item, "Elsavio.UI.LoginBonusItem", "isEnable", false);
                        // After this move, the day's path runs through its container, which is why
                        // the paths built for the Inactive list below use the container names.
                        GameObject.Find(item).transform.SetParent(GameObject.Find("MyPageController/loginBonusController/" + container).transform);
                    }
                // Children first: GameObject.Find doesn't see into an inactive parent.
                var bonusItems = Elements("loginBonusController/monthlyLoginBonusContainer", "monthlyLoginBonusItemList", 31)
                    .Concat(Elements("loginBonusController/startUpLoginBonusContainer", "startUpLoginBonusItemList", 7));
                // One list hides everything, in order. It starts with 38 days times three marks
                // (iconStamp, iconTap, txtItemNum), then the panel parts, and then the containers
                // and the three controllers last, so each child is hidden while its parent is
                // still active.
                Inactive(bonusItems.SelectMany(item => new[] { item + "/iconStamp", item + "/iconTap", item + "/txtItemNum" }).Concat(new[] {
                    "presentBoxController/presentBoxBulkReceivePanel", "presentBoxController/alertNoPresent",
                    "presentBoxController/processing",
                    "informationController/getRewardModal", "informationController/alertNoInformation",
                    "informationController/informationPanelPref/iconUnread", "informationController/informationPanelPref/iconUnreceived",
                    "informationController/informationPanelPref/labelImportant", "informationController/informationPanelPref/labelEvent",
                    "informationController/informationPanelPref/labelCampaign", "informationController/informationPanelPref/labelApology",
                    "informationController/informationPanelPref/labelPresent", "informationController/informationPanelPref/labelGacha",
                    "informationController/processing",
                    "loginBonusController/loginBonusGetPanel/iconVipBonus", "loginBonusController/loginBonusGetPanel", "luckyBoxPanel",
                    "loginBonusController/monthlyLoginBonusContainer", "loginBonusController/startUpLoginBonusContainer",
                    "loginBonusController/btnCloseLoginBonus", "shareController/shareAndEarnPanel", "showAdsPanel",
                    "btnPresentBox/iconNotice", "btnInformation/iconNotice", "presentBoxController", "informationController", "loginBonusController" })
                    .Select(p => "MyPageController/" + p).ToArray());
                // These paths are searched with In, which also sees inactive objects. So templates
                // under parts that are already hidden, such as dailyQuestController/panel, are
                // still found and moved out.
                Templates("changeAvatarPanel/btnCharacterAvatarPref", "helpPiecePref/helpSubPiecePref", "helpPanel/helpPiecePref",
                    "informationController/informationPanelPref", "informationController/informationDetailPref",
                    "presentBoxDetailPref/sellItemPref", "presentBoxController/presentBoxDetailPref", "presentBoxController/presentBoxPanelPref",
                    "presentBoxBulkReceivePanel/sellItemPref", "guildChatController/noticeChatPiecePref", "dailyQuestController/panel/dailyQuestPanelPref");
                // Reading PartyPanel moves the party's parts into its panel and returns their
                // paths, with children before the panel; Inactive then hides them in that order.
                Inactive(PartyPanel);
            }),
            ("Gacha", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.GachaController" }, () =>
            {
                // Each BtnCommon in these four arrays gets its index as its id. For example,
                // btnGachaList[5] gets id 5.
                Ids("GachaController", "Elsavio.UI.GachaController", "btnGachaList", "tabList", "btnDetailList", "btnCloseConfirmList");
                // Each draw's button on its tab's panel, its decide button on its confirm panel.
                foreach (var (draw, tab, decide) in new[] { (0, 0, "NormalGacha"), (1, 0, "NormalMultiGacha"), (2, 1, "HeroGacha"), (3, 1, "HeroMultiGacha"),
                    (4, 2, "GuildGacha"), (5, 4, "TutorialGacha"), (6, 4, "FirstHeroMultiGacha"), (7, 3, "VIPGacha") })
                {
                    // Each tuple places a draw's button on its tab. For example, (7, 3,
                    // "VIPGacha") moves btnGachaList[7] onto gachaPanelList[3].
                    Into("GachaController/gachaPanelList[" + tab + "]", "GachaController/btnGachaList[" + draw + "]");
                    // The draw's confirm panel gets its decide and close buttons. For example,
                    // draw 7 moves btnDecideVIPGacha and btnCloseConfirmList[7] into
                    // confirmPanelList[7].
                    Into("GachaController/confirmPanelList[" + draw + "]", "GachaController/btnDecide" + decide, "GachaController/btnCloseConfirmList[" + draw + "]");
                }
                // Each result card's face: a character's or an item's.
                foreach (var card in Elements("GachaController/gachaResult", "resultItemList", 10))
                {
                    // The character face gets the image, the name and six stars,
                    // characterEvolutionStarList[0] to [5], each under this card's path.
                    Into(card + "/characterCard", new[] { "imgCharacter", "txtCharacterName" }.Concat(Items("characterEvolutionStarList", 6)).Select(p => card + "/" + p).ToArray());
                    // The item face gets the item's icon, its count, its category and its name.
                    Into(card + "/itemCard", new[] { "itemIcon", "txtItemNum", "txtItemCategory", "txtItemName" }.Select(p => card + "/" + p).ToArray());
                }
                // The list runs in this order: each card's tap icon and particle, all 8 confirm
                // panels, then the panels, with captionItem before its gachaResult parent, and the
                // party's parts last.
                Inactive(Elements("GachaController/gachaResult", "resultItemList", 10).SelectMany(card => new[] { card + "/iconTap", card + "/turnParticle" })
                    .Concat(Elements("GachaController", "confirmPanelList", 8)).Concat(new[] { "GachaController/detailPanel", "gachaResult/captionItem",
                    "GachaController/gachaResult", "GachaController/notEnoughGoldAlert", "GachaController/notEnoughMedalAlert", "GachaController/characterContainer",
                    "GachaController/gachaCommentWrappr", "GachaController/vipGachaNotOpenAlert", "GachaController/showAdsPanel",
                    "GachaController/processing" }).Concat(PartyPanel).ToArray());
                // The detail list's piece becomes a template, so it shows nowhere in the scene.
                Templates("detailPanel/detailPiecePref");
            }),
            ("Arena", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.ArenaController" }, () =>
            {
                // The arena's panel buttons get their indexes as ids; the ranking tabs get theirs
                // on the next line.
                Ids("ArenaController", "Elsavio.UI.ArenaController", "arenaPanelList");
                Ids("ArenaController/arenaRankingPanel", "Elsavio.UI.ArenaRankingPanel", "tabList");
                // The ranking's tabs show the top 50 and the ranks around the player's, each with its "no ranking" note.
                foreach (var (part, content) in new[] { ("top50Wrapper", 0), ("noRankingTop50", 0), ("myRankWrapper", 1), ("noRankingMyRank", 1) })
                    GameObject.Find("arenaRankingPanel/" + part).transform.SetParent(GameObject.Find("arenaRankingPanel/contentList[" + content + "]").transform);
                // These paths run through contentList[0] and [1] because the loop above has just
                // moved the notes there. Hiding contentList[1] leaves the top-50 tab showing.
                Inactive("arenaRankingPiecePref/labelOwn", "contentList[0]/noRankingTop50", "contentList[1]/noRankingMyRank", "arenaRankingPanel/contentList[1]");
                // The arena's panels and modals are hidden after their inner parts, with the
                // party's parts appended last.
                Inactive(new[] { "ArenaController/coolTimePanel", "ArenaController/arenaInfo", "ArenaController/arenaHistoryPanel",
                    "ArenaController/arenaRankingPanel", "ArenaController/coolTimeRecoverModal", "ArenaController/arenaPlayCountResetModal",
                    "ArenaController/shopNotOpenAlert" }.Concat(PartyPanel).ToArray());
                // The history piece and the ranking piece become templates, kept out of the
                // visible scene.
                Templates("arenaHistoryPanel/arenaHistoryPiecePref", "arenaRankingPanel/arenaRankingPiecePref");
            }),
            ("Training", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.TrainingController" },
                () => TrialTraining("TrainingController")),
            ("Trial", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.TrialController" },
                () => TrialTraining("TrialController")),
            ("Story", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.BattleCharacterSelect", "Elsavio.UI.StoryController" }, () =>
            {
                // The elite button gets id 1.
                Set("storyMap/btnElite", "Elsavio.BtnCommon", "id", 1);
                // The quick battle's result shows its figures, drops and close buttons.
                var result = GameObject.Find("quickBattleController/quickBattleResult").transform;
                // The 4 named parts and the elements of four lists (10 + 10 + 5 + 5) are all moved
                // into the result, 34 objects in total. This must happen while they are still
                // findable, before the result is hidden below.
                foreach (var part in new[] { "txtEXP", "txtGold", "btnClose", "btnCloseOverlay" }.Select(p => "quickBattleController/" + p)
                    .Concat(new[] { ("getItemList", 10), ("txtGetItemNumList", 10), ("getDrugList", 5), ("txtGetDrugNumList", 5) }
                    .SelectMany(list => Elements("quickBattleController", list.Item1, list.Item2))))
                    GameObject.Find(part).transform.SetParent(result);
                // The selector's change reaches QuickBattleController, which sits at
                // storyStageInfo/quickBattleController. Listen tries the selector as a Toggle,
                // then as a Dropdown, then as an InputField.
                Listen("quickBattleController/battleNumSelector", "storyStageInfo/quickBattleController", "Elsavio.UI.QuickBattleController", "OnSelectorValueChanged");
                // Within this list, the controller's storyMap and storyStageInfo come after the
                // parts that live inside them.
                Inactive(new[] { "storySelect/storyOpenPanel", "storyMap/clearEpisodePanel", "storyMap/storyRewardModal",
                    "storyMap/achievementDescriptionModal", "storyMap/blockOverlay", "storyMap/processing",
                    "quickBattleController/quickBattleResult", "quickBattleController/noTicketAlert", "quickBattleController/processing",
                    "quickBattleController/captionItem", "battleNumResetPanel/notEnoughGemAlert", "battleNumResetPanel/raiseVipLevelAlert",
                    "battleNumResetPanel/notResetAnyMore", "storyStageInfo/battleNumResetPanel", "StoryController/storyMap", "StoryController/storyStageInfo" }.Concat(PartyPanel).ToArray());
            }),
            ("Expedition", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.ExpeditionController" }, () =>
            {
                // The stage buttons and the treasure buttons are each numbered from 0 by their
                // index.
                Ids("ExpeditionController", "Elsavio.UI.ExpeditionController", "btnStageList", "btnTreasureList");
                // Each reward's icon, name and count sit in its slot of the reward modal.
                foreach (var item in Elements("ExpeditionController/getRewardModal", "rewardItemList", 3))
                    foreach (var part in new[] { "itemIconList", "txtRewardNameList", "txtRewardNumList" })
                        Move("ExpeditionController/getRewardModal/" + part + item.Substring(item.LastIndexOf('[')), item);
                // The reward modal is hidden after the loop above, because that loop finds the
                // modal's slots with GameObject.Find.
                Inactive("ExpeditionController/getRewardModal", "ExpeditionController/cannotResetAlert");
            }),
            ("Shop", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.ShopController" }, () => Shop(false)),
            ("MedalShop", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.ShopController" }, () => Shop(true)),
            ("CharacterList", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.CharacterList.CharacterPanel" }, () =>
            {
                // The action-level buttons (4) and the gear buttons (6) get their indexes as ids.
                Ids("CharacterPanel", "Elsavio.CharacterList.CharacterPanel", "btnActionLevelUpList", "btnGearList");
                // The list's piece shows the character's name; the promotion panel fades through its CanvasGroup.
                var name = new GameObject("txtName");
                // The new txtName object is made as a root and then placed under the list's piece.
                name.transform.SetParent(GameObject.Find("CharacterPanel/characterPiece").transform);
                name.AddComponent<Text>();
                // The promotion panel gets a CanvasGroup, as the comment above describes.
                GameObject.Find("CharacterPanel/promotionInfoPanel").AddComponent<CanvasGroup>();
                // The decide and cancel buttons move into the confirm panel, so they show and hide
                // with it.
                foreach (var button in new[] { "btnDecide", "btnCancel" })
                    GameObject.Find("gearEnchantPanel/" + button).transform.SetParent(GameObject.Find("gearEnchantPanel/enchantConfirmPanel").transform);
                // Every path is prefixed with CharacterPanel/. Inner parts such as
                // enchantItemPref/useNumWrapper come before enchantItemPref, and
                // enchantConfirmPanel comes before gearEnchantPanel.
                Inactive(new[] { "enchantItemPref/useNumWrapper", "enchantItemPref/btnReduceUseNum", "gearEnchantPanel/enchantItemPref",
                    "gearEnchantPanel/enchantConfirmPanel", "promotionInfoPanel/promotionUpParticle", "characterPiece", "equipEffectTextPref",
                    "promotionInfoPanel", "evolutionInfoPanel", "characterStoryPanel", "gearEnchantPanel" }.Select(p => "CharacterPanel/" + p).ToArray());
            }),
            ("Guild", new[] { "Elsavio.UI.GuildController" }, () => Set("GuildController/btnBoard", "Elsavio.UI.BtnLoadLevel", "sceneName", "BeginnerGuildChat")),
            ("BeginnerGuildChat", new[] { "Elsavio.UI.BeginnerGuildChatController" }, null),
            ("RaidBoss", new[] { "Elsavio.UI.RaidBossController" }, () =>
            {
                // The detail holds the tabs and each rank's rewards (S to E), each reward slot its icon and count.
                const string panel = "RaidBossController/raidGuildRankPanel";
                // The detail's tabList buttons get their indexes as ids.
                Ids(panel, "Elsavio.UI.RaidGuildRankPanel", "tabList");
                // A rank's position in this string is also the index of its rewardList element: S
                // is 0 and E is 5.
                var ranks = "SABCDE";
                // Register sets each of the rank lists to length 3, which matches the Items call
                // below.
                for (int r = 0; r < ranks.Length; r++)
                    foreach (var item in Items("itemRank" + ranks[r] + "List", 3))
                    {
                        // The "[i]" suffix of the slot. For example, "itemRankBList[1]" gives
                        // "[1]".
                        var i = item.Substring(item.LastIndexOf('['));
                        // With r = 2 and "[1]", itemIconRankBList[1] and txtItemRankBList[1] move
                        // into the slot itemRankBList[1].
                        Into(panel + "/" + item, panel + "/itemIconRank" + ranks[r] + "List" + i, panel + "/txtItemRank" + ranks[r] + "List" + i);
                        // The filled slot then moves into rewardList[2], the reward list of rank
                        // B.
                        Into(panel + "/rewardList[" + r + "]", panel + "/" + item);
                    }
                // The detail gathers its figures and buttons, all six tabs and all six reward
                // lists, so hiding it hides them all.
                Into(panel + "/guildRankDetail", new[] { "imgDetailGuildRank", "txtCurrentGuildPoint", "txtNeedGuildPoint", "detailGuildPointBar", "btnOverlay" }
                    .Concat(Items("tabList", 6)).Concat(Items("rewardList", 6)).Select(p => panel + "/" + p).ToArray());
                // The detail is hidden only now, after the loop and the Into above have reached
                // into it.
                Inactive(panel + "/guildRankDetail", panel + "/processing");
            }),
            ("GameStory", new[] { "Elsavio.UI.GameStory.Main" }, () =>
            {
                // The whole screen takes the tap that advances the story; the top bar holds the skip button.
                Click("Main/_gameStoryView/btnScreen", "Main/_gameStoryView", "Elsavio.UI.GameStory.GameStoryUIView", "OcClickScreen");
                // A skip button is made in the top container, and its click calls
                // TopContainer.OnClickSkipButton.
                Click("Main/_gameStoryView/_topContainer/btnSkip", "Main/_gameStoryView/_topContainer", "Elsavio.UI.GameStory.TopContainer", "OnClickSkipButton");
            }),
            // The support contact form, opened from the system error panel (GlobalModalHandler names its scene): its
            // confirmation holds the typed address and message with its OK and cancel; alerts, confirmation and processing
            // are saved inactive.
            ("Contact", new[] { "Elsavio.UI.PlayerInfo", "Elsavio.UI.ContactController" }, () =>
            {
                // The confirmation gets the typed address, the message and the two buttons, so
                // they only show while it is open.
                Into("ContactController/confirmPanel", "ContactController/txtConfirmMailAddress", "ContactController/txtConfirmMessage",
                    "ContactController/btnOK", "ContactController/btnCancel");
                // The confirmation is hidden after the Into above, which needed GameObject.Find to
                // see it.
                Inactive("ContactController/confirmPanel", "ContactController/alertInputMailAddress", "ContactController/alertInputMessage",
                    "ContactController/alertCompleteSendMessage", "ContactController/processing");
            }),
            // The opening movie (scene name assumed: none in the tree). Nothing loads it: LoginController._loadOpeningMovie
            // is never called. Its controller sets its parts' states itself.
            ("OpeningMovie", new[] { "Elsavio.UI.OpeningMovieController" }, null),
            ("BattleScene", new[]
            {
                "Elsavio.BattleScene.MonoBehaviours.Factory", "Elsavio.BattleScene.MonoBehaviours.FieldView",
                "Elsavio.BattleScene.MonoBehaviours.FollowCamera", "Elsavio.BattleScene.MonoBehaviours.TimeUIView",
                "Elsavio.BattleScene.MonoBehaviours.InitialErrorPanel", "Elsavio.BattleScene.MonoBehaviours.TrainingScoreUIView",
                "Elsavio.BattleScene.MonoBehaviours.ResultUIView", "Elsavio.BattleScene.MonoBehaviours.Main",
            }, () =>
            {
                // TimeUIView gets a Text when it is present; the ?. operator skips the call when
                // it is absent.
                GameObject.Find("TimeUIView")?.AddComponent<Text>();
                // In a debug build this adds the debug panel under Main.
                DebugBattlePanel();
                // The error panel's OK button is made under _frame and calls TransitToBackScene.
                Click("InitialErrorPanel/_frame/btnOK", "InitialErrorPanel", "Elsavio.BattleScene.MonoBehaviours.InitialErrorPanel", "TransitToBackScene");
                // The result's close button and its loss buttons (1 character list, 2 gacha, 3 trial) sit in its transition container.
                Click("ResultUIView/_transitionContainer/btnClose", "ResultUIView", "Elsavio.BattleScene.MonoBehaviours.ResultUIView", "TryToClose");
                // The ResultUIView component, used as the target of the transition buttons below.
                var result = Component("ResultUIView", "Elsavio.BattleScene.MonoBehaviours.ResultUIView");
                // The order matches the comment above: index 0 is the power-up (character list)
                // button, index 1 the gacha button and index 2 the trial button.
                var buttonViews = new[] { "_transitionPowerUpButtonView", "_transitionGachaButtonView", "_transitionTrailButtonView" };
                // For each i, the view and its button element go into the transition container,
                // and the button gets an EventTrigger for press and release.
                for (int i = 0; i < buttonViews.Length; i++)
                {
                    // The transition button's view object, looked up under ResultUIView by its
                    // name.
                    var view = GameObject.Find("ResultUIView/" + buttonViews[i]);
                    // The button is the i-th element of _transitionRectTransforms, which Register
                    // sets to length 3.
                    var button = GameObject.Find("ResultUIView/_transitionRectTransforms[" + i + "]");
                    // The view moves into _transitionContainer; the ?. operator skips the move
                    // when the view was not found.
                    view?.transform.SetParent(GameObject.Find("ResultUIView/_transitionContainer").transform);
                    // The button element then goes under its view.
                    button?.transform.SetParent(view?.transform);
                    // The EventTrigger takes pointer down and pointer up on the button;
                    // Commands.Tap sends both.
                    var trigger = button?.AddComponent<UnityEngine.EventSystems.EventTrigger>();
                    // A fresh copy is needed for each pass. C# shares one for-loop variable across
                    // all passes, so a lambda that captured i would see 3 after the loop. With id,
                    // for example, i = 0 yields id 1.
                    var id = i + 1;
                    // The pair makes pointer down call OnPointerDownTransitToScene and pointer up
                    // call OnPointerUpTransitToScene.
                    foreach (var (type, method) in new[] { (UnityEngine.EventSystems.EventTriggerType.PointerDown, "OnPointerDownTransitToScene"),
                        (UnityEngine.EventSystems.EventTriggerType.PointerUp, "OnPointerUpTransitToScene") })
                    {
                        // One entry for each event type, each with its own callback list.
                        var entry = new UnityEngine.EventSystems.EventTrigger.Entry { eventID = type };
                        // The public method is found by name with reflection and called with the
                        // button's id as its only argument.
                        entry.callback.AddListener(_ => result.GetType().GetMethod(method).Invoke(result, new object[] { id }));
                        // The entry is added only when a trigger was made, that is, when the
                        // button element was found.
                        trigger?.triggers.Add(entry);
                    }
                }
                // This result screen is not a raid boss's.
                Set("ResultUIView", "Elsavio.BattleScene.MonoBehaviours.ResultUIView", "_raidBossUIView", null);
                // The evaluation stars and the three views come first, then the raid boss view,
                // the container, ResultUIView and the error panel.
                Inactive(Elements("ResultUIView", "_evaluationStars", 3).Concat(buttonViews.Select(v => "ResultUIView/_transitionContainer/" + v))
                    .Concat(new[] { "ResultUIView/_raidBossUIView", "ResultUIView/_transitionContainer", "ResultUIView", "InitialErrorPanel" }).ToArray());
            }),
        };

        // Serialized arrays whose length the scene file gives: (type, field, length).
        static readonly (string Type, string Field, int Length)[] ArrayLengths =
        {
            ("Elsavio.UI.MyPageController", "dailyQuestAttentionList", 3),
            ("Elsavio.UI.LuckyBoxPanel", "luckyBoxItemList", 3),
            ("Elsavio.UI.ShowAdsPanel", "rewardSprites", 3),
            ("Elsavio.UI.LoginBonusController", "tabMonthlyList", 5), ("Elsavio.UI.LoginBonusController", "monthlyWrapperList", 5),
            ("Elsavio.UI.LoginBonusController", "monthlyLoginBonusItemList", 31), ("Elsavio.UI.LoginBonusController", "startUpLoginBonusItemList", 7),
            ("Elsavio.UI.LoginBonusGetPanel", "rewardItemList", 3), ("Elsavio.UI.LoginBonusGetPanel", "itemIconList", 3),
            ("Elsavio.UI.LoginBonusGetPanel", "txtRewardNumList", 3), ("Elsavio.UI.LoginBonusGetPanel", "txtRewardNameList", 3),
            ("Elsavio.UI.GetRewardModal", "rewardItemList", 3), ("Elsavio.UI.GetRewardModal", "itemIconList", 3),
            ("Elsavio.UI.GetRewardModal", "txtRewardNameList", 3), ("Elsavio.UI.GetRewardModal", "txtRewardNumList", 3),
            ("Elsavio.UI.DailyQuestPanel", "itemIconList", 3), ("Elsavio.UI.DailyQuestPanel", "txtRewardList", 3),
            ("Elsavio.UI.DailyQuestPanel", "spriteQuestList", 21),
            ("Elsavio.UI.GemChargeModal", "chargesItemList", 8), ("Elsavio.UI.ChargesConfirmPanel", "spriteItemList", 14),
            ("Elsavio.UI.ChargesItem", "spriteItemList", 14),
            ("Elsavio.UI.VipTableModal", "tabList", 3), ("Elsavio.UI.VipTableModal", "panelList", 3),
            ("Elsavio.UI.VipTableModal", "contentList", 3), ("Elsavio.UI.VipTableModal", "currentLabelList", 3),
            ("Elsavio.UI.GachaController", "btnGachaList", 8), ("Elsavio.UI.GachaController", "confirmPanelList", 8),
            ("Elsavio.UI.GachaController", "btnCloseConfirmList", 8), ("Elsavio.UI.GachaController", "tabList", 5),
            ("Elsavio.UI.GachaController", "gachaPanelList", 5), ("Elsavio.UI.GachaController", "btnDetailList", 5),
            ("Elsavio.UI.GachaController", "gachaCommentList", 5), ("Elsavio.Core.Game.Gacha.GachaResult", "resultItemList", 10),
            ("Elsavio.UI.GachaResultItem", "characterEvolutionStarList", 6),
            ("Elsavio.UI.GetCharacterModal", "summonEvolutionStarList", 6), ("Elsavio.UI.GetCharacterModal", "getEvolutionStarList", 6),
            ("Elsavio.UI.GetCharacterModal", "spriteEmblemList", 4), ("Elsavio.UI.GetCharacterModal", "spriteSoulFrameList", 5),
            ("Elsavio.UI.EvolutionCharacterModal", "effectStarList", 6), ("Elsavio.UI.EvolutionCharacterModal", "spriteEmblemList", 4),
            ("Elsavio.UI.EvolutionCharacterModal", "spriteSoulFrameList", 5),
            ("Elsavio.UI.ArenaController", "arenaPanelList", 3), ("Elsavio.UI.ArenaController", "arenaHistoryPieceList", 2),
            ("Elsavio.UI.ArenaInfo", "characterList", 5), ("Elsavio.Core.WebApi.Request.Arena.ArenaBattleDeck", "deckIconList", 5),
            ("Elsavio.UI.ArenaRankingPanel", "tabList", 2), ("Elsavio.UI.ArenaRankingPanel", "contentList", 2),
            ("Elsavio.UI.TrainingController", "panelList", 2), ("Elsavio.UI.TrialController", "panelList", 2),
            ("Elsavio.UI.TrialTrainingStageInfo", "btnSelectLevelList", 2), ("Elsavio.UI.TrialTrainingStageInfo", "enemyIconList", 5),
            ("Elsavio.UI.TrialTrainingStageInfo", "btnEnemyCaptionList", 5), ("Elsavio.UI.TrialTrainingStageInfo", "itemIconList", 4),
            ("Elsavio.UI.StoryChapterPanel", "tabCategoryList", 2), ("Elsavio.UI.StoryChapterPanel", "categoryWrapperList", 2),
            ("Elsavio.UI.StoryChapterPanel", "normalEpisodeList", 10), ("Elsavio.UI.StoryChapterPanel", "eliteEpisodeList", 10),
            ("Elsavio.UI.StoryEpisodePanel", "btnStageList", 4),
            ("Elsavio.UI.ShopController", "tabList", 3),
            ("Elsavio.UI.ExpeditionController", "btnStageList", 5), ("Elsavio.UI.ExpeditionController", "btnTreasureList", 5),
            ("Elsavio.UI.RaidGuildRankPanel", "guildRankSpriteList", 6), ("Elsavio.UI.RaidGuildRankPanel", "tabList", 6), ("Elsavio.UI.RaidGuildRankPanel", "rewardList", 6),
            ("Elsavio.UI.GameStory.GameStoryUIView", "_shakeScreen", 2), ("Elsavio.UI.GameStory.GameStoryUIView", "_shakeScreenLinkedCharacter", 2),
            ("Elsavio.UI.GameStory.GameStoryUIView", "_shakeCharacterParams", 2),
            ("Elsavio.UI.QuickBattleController", "getItemList", 10), ("Elsavio.UI.QuickBattleController", "txtGetItemNumList", 10),
            ("Elsavio.UI.QuickBattleController", "getDrugList", 5), ("Elsavio.UI.QuickBattleController", "txtGetDrugNumList", 5),
            ("Elsavio.UI.StoryMap", "txtNormalAchievementList", 3), ("Elsavio.UI.StoryMap", "txtEliteAchievementList", 3),
            ("Elsavio.UI.StoryMap", "imgNormalTreasureBoxList", 3), ("Elsavio.UI.StoryMap", "imgEliteTreasureBoxList", 3),
            ("Elsavio.UI.StoryMap", "spriteCloseTreasureBoxList", 3), ("Elsavio.UI.StoryMap", "spriteOpenTreasureBoxList", 3),
            ("Elsavio.BattleScene.MonoBehaviours.ResultUIView", "_evaluationStars", 3),
            ("Elsavio.BattleScene.MonoBehaviours.ResultUIView", "_evaluationStarParticles", 3),
            ("Elsavio.BattleScene.MonoBehaviours.ResultUIView", "_transitionRectTransforms", 3),
            ("Elsavio.CharacterList.CharacterPanel", "txtActionLevelList", 4), ("Elsavio.CharacterList.CharacterPanel", "btnActionLevelUpList", 4),
            ("Elsavio.CharacterList.CharacterPanel", "txtGearList", 6), ("Elsavio.CharacterList.CharacterPanel", "btnGearList", 6),
            ("Elsavio.CharacterList.PromotionInfoPanel", "promotionPanelList", 11), ("Elsavio.CharacterList.PromotionInfoPanel", "imgCharacterIconList", 11),
            ("Elsavio.CharacterList.PromotionInfoPanel", "unlockOverlayList", 11),
            ("Elsavio.CharacterList.EvolutionInfoPanel", "txtSkinLevelList", 6), ("Elsavio.CharacterList.EvolutionInfoPanel", "txtStrengthGrowthList", 6),
            ("Elsavio.CharacterList.EvolutionInfoPanel", "txtIntellectGrowthList", 6), ("Elsavio.CharacterList.EvolutionInfoPanel", "txtAgilityGrowthList", 6),
            ("Elsavio.CharacterList.CharacterStoryPanel", "spriteCharaFrameList", 11), ("Elsavio.CharacterList.CharacterStoryPanel", "spriteEmblemList", 4),
            ("Elsavio.CharacterList.EnchantItem", "spriteItemFrameList", 5), ("Elsavio.CharacterList.EnchantItem", "spritePieceFrameList", 5),
        };

        // The VIP levels of the level master (0 to 10): the VIP table has a column for each.
        const int VipLevels = 11;

        // What the prefabs that the game loads by name hold (their components, as the asset bundles' prefabs do) and their set-up.
        // To add a prefab's set-up, give its entry an Action as a scene's: it runs once when the prefab is built, before any copy,
        // and Set, Inactive, Ids, Listen, Click and Elements in it find their paths inside the prefab, from its root ("" is the root).
        static readonly (string Name, Type[] Components, Action Setup)[] Prefabs = new (string, Type[], Action)[]
        {
            ("UICharacter", new[] { typeof(SkeletonAnimation), typeof(MeshRenderer), typeof(Elsavio.CharacterList.UICharacter) }, null),
            ("Character", new[] { typeof(SkeletonAnimation), typeof(MeshRenderer), typeof(Elsavio.BattleScene.MonoBehaviours.CharacterView) }, null),
            ("Field", new[] { typeof(Elsavio.BattleScene.MonoBehaviours.FieldView) }, null),
            ("FeelingIcon", new[] { typeof(Elsavio.UI.GameStory.FeelingEffectView) }, null),
            ("BannerUI", new[] { typeof(Image) }, null),
            ("GlobalModalController", new Type[0], () =>
            {
                // The panels' buttons whose clicks are set in the Inspector (the others add their listeners in Start).
                Click("_optionalUpdatePanel/btnUpdate", "_optionalUpdatePanel", "Elsavio.GlobalModal.OptionalUpdatePanel", "TransitToExternalStore");
                // Inside a prefab, these paths are searched from the prefab's root and include
                // inactive parts.
                Click("_optionalUpdatePanel/btnNoUpdate", "_optionalUpdatePanel", "Elsavio.GlobalModal.OptionalUpdatePanel", "NoUpdate");
                // The retry button calls onRetry on _connectionErrorPanel.
                Click("_connectionErrorPanel/btnRetry", "_connectionErrorPanel", "Elsavio.GlobalModal.ConnectionErrorPanel", "onRetry");
            }),
            // The character get and evolution modals: each stage's parts in its container, the stages and effects saved
            // inactive, one star a level.
            ("GetCharacterModal", new Type[0], () =>
            {
                // Sixteen named parts and six summon stars go into summonContainer.
                Into("summonContainer", new[] { "imgEmblem", "txtName", "txtPopularName", "txtStatus", "txtCharacterDescription", "txtSkillName",
                    "txtSkillDescription", "txtSummonEvolution", "summonCharacterWrapper", "btnCloseGetCharacter", "summonEffect1", "summonEffect2",
                    "summonEffect3", "appearEffect", "appearEffect2", "characterGetParticle" }.Concat(Items("summonEvolutionStarList", 6)).ToArray());
                // The card gets its background, its image, its name and six stars. It is moved
                // into its own container on the next line.
                Into("getCharacterCard", new[] { "imgGetBackground", "imgGetCharacter", "txtGetCharacterName" }.Concat(Items("getEvolutionStarList", 6)).ToArray());
                // The card is filled first and then moved, so the whole card follows it into
                // getCharacterCardContainer.
                Into("getCharacterCardContainer", "getCharacterCard", "newText");
                // SoulStages fills getSoulContainer with soulCard, so this call comes before the
                // next line adds the heading, the close button and the alert.
                SoulStages();
                // The soul container gets its heading, its close button and its alert.
                Into("getSoulContainer", "soulHeading", "btnCloseGetSoul", "alertChangeSoul");
                // Inside a prefab, Find also sees inactive parts, so in prefab set-ups the order
                // of hiding does not matter the way it does in scene set-ups.
                Inactive(new[] { "summonContainer", "getCharacterCardContainer", "getOverlayEffect", "newText", "appearEffect", "appearEffect2",
                    "alertChangeSoul" }.Concat(Items("summonEvolutionStarList", 6)).Concat(Items("getEvolutionStarList", 6)).ToArray());
            }),
            ("EvolutionCharacterModal", new Type[0], () =>
            {
                // Each effect star gets an Image; Find is used without a null check, so all six
                // stars must exist.
                foreach (var star in Items("effectStarList", 6)) Find(star).AddComponent<Image>();
                // The six stars and the moving star go into effectStarContainer.
                Into("effectStarContainer", Items("effectStarList", 6).Append("effectMoveStar").ToArray());
                // effectStarContainer is moved last, after the line above has filled it, so the
                // stars go in with it.
                Into("evolutionContainer", "imgEmblem", "txtName", "txtPopularName", "txtStatus", "txtEvolution", "txtAlertEvolutionUp", "txtPrevStrength",
                    "txtNewStrength", "txtPrevStrengthGrowth", "txtNewStrengthGrowth", "txtPrevIntellect", "txtNewIntellect", "txtPrevIntellectGrowth",
                    "txtNewIntellectGrowth", "txtPrevAgility", "txtNewAgility", "txtPrevAgilityGrowth", "txtNewAgilityGrowth", "characterContainer",
                    "btnCloseEvolutionCharacter", "evolutionEffect", "evolutionEffect2", "imgHaveBackground", "txtPrevEvolution", "effectStarContainer");
                // The same soul stages as in the get-character modal.
                SoulStages();
                // The six effect stars are hidden along with the container and the effects.
                Inactive(new[] { "evolutionContainer", "getOverlayEffect", "evolutionEffect", "evolutionEffect2", "txtEvolution", "effectMoveStar",
                    "imgHaveBackground" }.Concat(Items("effectStarList", 6)).ToArray());
            }),
        }.Concat(Enumerable.Range(1, 10).Select(n => ("ChapterPanel" + n, new Type[0], (Action)(() =>
        {
            // The path "" is the prefab's root, where StoryChapterPanel sits; its category tabs
            // get their indexes as ids.
            Ids("", "Elsavio.UI.StoryChapterPanel", "tabCategoryList");
            // The open-condition panel and the not-open alert are saved hidden.
            Inactive("openConditionPanel", "noOpenAlert");
            // Each episode starts locked (StoryEpisodePiece enables an open one), its marks hidden.
            foreach (var piece in new[] { "normalEpisodeList", "eliteEpisodeList" }.SelectMany(list => Enumerable.Range(0, 10).Select(i => list + "[" + i + "]")))
            {
                // There are 20 pieces, normalEpisodeList[0] to [9] and eliteEpisodeList[0] to [9],
                // and each piece's episode button is greyed.
                Set(piece + "/btnEpisode", "Elsavio.BtnCommon", "isEnable", false);
                // The new mark and the clear and perfect labels of each piece are hidden.
                Inactive(piece + "/iconNew", piece + "/labelClear", piece + "/labelPerfect");
            }
        })))).ToArray();

        /// <summary>
        /// All registration happens in one call, before Program loads the first scene, because the
        /// scenes and prefabs are registered here.
        /// </summary>
        public static void Register()
        {
            // Type names are resolved in the assembly that holds Elsavio.Container.
            var game = typeof(Elsavio.Container).Assembly;
            // A prefab with a set-up gets a wrapper. The wrapper points the helpers at the
            // prefab's root and clears _prefab in finally even when the set-up throws, so later
            // scene set-ups search the scene again.
            foreach (var (name, components, setup) in Prefabs.Concat(DebugPrefabs))
                Host.RegisterPrefab(name, components, setup == null ? null : root => { _prefab = root; try { setup(); } finally { _prefab = null; } });
            // Each of these 21 VipTableModal lists gets VipLevels (11) elements, one for each
            // column.
            foreach (var field in new[] { "functionHeadingList", "limitHeadingList", "bonusHeadingList", "enableQuickBattleList",
                "enableConsecutiveQuickBattleList", "enableGemToGearEnchantList", "enableVipShop1List", "enableVipShop2List", "txtVipGachaBonusNumList",
                "txtMaxStaminaRecoveryList", "txtMaxBackStoryRecoveryList", "txtMaxRentalCharacterList", "txtMaxResetExpeditionList",
                "txtMaxActionLevelPointRecoveryList", "txtMaxGreetingList", "txtGemBonusList", "txtGuildPointBonusList", "txtExpeditionPointBonusList",
                "txtArenaPointBonusList", "txtExpeditionGoldBonusList", "txtDailyReceivableRaidTicketList" })
                Host.SetArrayLength(typeof(Elsavio.UI.VipTableModal), field, VipLevels);
            // Three reward slots a guild rank (assumed: the most a rank's fixtures give).
            foreach (var rank in "SABCDE")
                foreach (var list in new[] { "itemRank", "itemIconRank", "txtItemRank" })
                    Host.SetArrayLength(typeof(Elsavio.UI.RaidGuildRankPanel), list + rank + "List", 3);
            // An entry whose type is not in the assembly is skipped without a message, unlike a
            // scene type at 660.
            foreach (var (type, field, length) in ArrayLengths)
                if (game.GetType(type) is Type t) Host.SetArrayLength(t, field, length);
            // The debug tools' scenes are registered the same way as the game's.
            foreach (var (scene, names, setup) in Scenes.Concat(DebugScenes))
            {
                // Each type name is paired with its resolved type, which is null when the assembly
                // lacks it.
                var types = names.Select(n => (Name: n, Type: game.GetType(n))).ToList();
                // Each name that could not be resolved is reported on standard error.
                foreach (var missing in types.Where(t => t.Type == null))
                    Console.Error.WriteLine("scene " + scene + ": " + missing.Name + " is not in the build yet");
                // The scene is registered with only the types that were found.
                Host.RegisterScene(scene, types.Where(t => t.Type != null).Select(t => t.Type).ToArray(), () =>
                {
                    // Alert messages are added in every scene before its set-up runs. AlertMessage
                    // returns when an alert is not found, and the set-up's Inactive calls, which
                    // come after, would otherwise hide the alerts from GameObject.Find.
                    foreach (var (alert, textID) in AlertMessages) AlertMessage(alert, textID);
                    // A scene without a set-up has null here, and the ?. operator skips it.
                    setup?.Invoke();
                });
            }
        }

        // Each alert's message, in every scene that holds the alert: its text id (ids assumed: no scene file is in the tree),
        // whose text LocalizationUIText sets when the alert first opens.
        static readonly (string Alert, string TextID)[] AlertMessages =
        {
            ("LoginController/ngWordAlert", "UI.Alert.NgWordInName"), ("playerStatusController/ngWordAlert", "UI.Alert.NgWordInName"),
            ("PlayerInfo/notEnoughGemModal", "UI.Alert.NotEnoughGem"), ("PlayerInfo/bpRecoverModal", "UI.Alert.NotEnoughBPRecoveryItem"),
            ("GachaController/notEnoughGoldAlert", "UI.Alert.NotEnoughGold"), ("GachaController/notEnoughMedalAlert", "UI.Alert.NotEnoughMedal"),
            ("ShopController/notEnoughGoldAlert", "UI.Alert.NotEnoughGold"), ("ShopController/notEnoughMedalAlert", "UI.Alert.NotEnoughMedal"),
            ("ShopController/noSellableItemAlert", "UI.Alert.NoSellableItem"), ("shopUnlockSoul/alertNotEnoughGem", "UI.Alert.NotEnoughGem"),
            ("ContactController/alertInputMailAddress", "UI.Alert.InputMailAddress"), ("ContactController/alertInputMessage", "UI.Alert.InputMessage"),
            ("ContactController/alertCompleteSendMessage", "UI.Alert.CompleteSendMessage"),
            ("ExpeditionController/cannotResetAlert", "UI.Alert.CannotResetExpedition"), ("ArenaController/shopNotOpenAlert", "UI.Alert.ShopNotOpen"),
            ("TrainingController/noChanceAlert", "UI.Alert.NoChance"), ("TrialController/noChanceAlert", "UI.Alert.NoChance"),
            ("quickBattleController/noTicketAlert", "UI.Alert.NoTicket"),
        };

        /// <summary>The alert's message: a Text (LocalizationUIText requires it) under the alert, with the text id set.</summary>
        static void AlertMessage(string alert, string textID)
        {
            // The alert is found through the class's Find, which searches the scene here.
            var parent = Find(alert);
            // An alert from another scene is not found, and nothing is added.
            if (parent == null) return;
            var message = new GameObject("txtMessage");
            message.transform.SetParent(parent.transform);
            // The LocalizationUIText goes on the new txtMessage object under the alert.
            message.AddComponent<Elsavio.Localization.LocalizationUIText>();
            // The text id is set through the path that the two lines above just made.
            Set(alert + "/txtMessage", "Elsavio.Localization.LocalizationUIText", "_textID", textID);
        }

        // The debug tools' scenes (a debug build's), each with what it holds: its tool, a button a public method.
        static readonly (string Scene, string[] Types, Action Setup)[] DebugScenes =
        {
            ("BattleDebug", new[] { "ElsavioDebug.BattleDebug.BattleDebugController" }, () =>
                Click("BattleDebugController/btnBattle", "BattleDebugController", "ElsavioDebug.BattleDebug.BattleDebugController", "TransitToDebugBattle")),
            ("PurchaseDebug", new[] { "ElsavioDebug.PurchaseDebug.PurchaseDebugController" }, () =>
                Click("PurchaseDebugController/btnGetProducts", "PurchaseDebugController", "ElsavioDebug.PurchaseDebug.PurchaseDebugController", "GetProducts")),
            ("SoundDebug", new[] { "ElsavioDebug.SoundDebug.Main" }, () =>
            {
                // The Play button is made under Main and calls Main.Play.
                Click("Main/btnPlay", "Main", "ElsavioDebug.SoundDebug.Main", "Play");
                // The Stop button is made under Main and calls Main.Stop.
                Click("Main/btnStop", "Main", "ElsavioDebug.SoundDebug.Main", "Stop");
            }),
            ("FieldEdit", new[] { "ElsavioDebug.FieldEdit.FieldEdit" }, null),
            ("StoryDebug", new[] { "Elsavio.ElsavioDebug.StoryDebug.ClearStageToEpisodeForciblySetPanel" }, () =>
            {
                // The panel object's name is also the last segment of its type's name, so the one
                // constant builds both.
                const string panel = "ClearStageToEpisodeForciblySetPanel";
                // The value is a StoryCategory enum, which matches the type of the category field.
                Set(panel, "Elsavio.ElsavioDebug.StoryDebug." + panel, "category", Elsavio.Core.Game.Story.StoryCategory.NormalStory);
                // The content and the close button go into timeSetWrapper.
                Into(panel + "/timeSetWrapper", panel + "/content", panel + "/btnClose");
                // The response's confirm: its text in its wrapper, with the decide button.
                var wrapper = new GameObject("ConfirmWrapper");
                // The wrapper goes under responseConfirm; Find is used without a null check, so
                // responseConfirm must exist.
                wrapper.transform.SetParent(Find(panel + "/responseConfirm").transform);
                // The response text is a new Text inside the wrapper.
                new GameObject("ResponseText").AddComponent<Text>().transform.SetParent(wrapper.transform);
                // The decide button joins the wrapper. Its path ends in ConfirmWrapper, which the
                // lines above just made.
                Into("responseConfirm/ConfirmWrapper", panel + "/btnResponseDecide");
                // The panel opens from a button beside it.
                new GameObject("StoryDebug");
                // The button opens the panel.
                Click("StoryDebug/btnOpenPanel", panel, "Elsavio.ElsavioDebug.StoryDebug." + panel, "OpenPanel");
                // The confirm is hidden before the panel that holds it.
                Inactive(panel + "/responseConfirm", panel);
            }),
            ("CharacterSound", new[] { "ElsavioDebug.CharacterSound.Main" }, () =>
            {
                // The type name shared by all the button and listener targets below.
                const string main = "ElsavioDebug.CharacterSound.Main";
                // Each pair is a button path under Main and the Main method that its click calls.
                // For example, "_playPanel/btnStop" calls StopAnimation.
                foreach (var (button, method) in new[] { ("_loginPanel/btnLogin", "Login"), ("_loginPanel/btnLoginWithCacheClear", "LoginWithCacheClear"),
                    ("btnLoadCharacter", "LoadCharacter"), ("btnZoomIn", "ZoomIn"), ("btnZoomOut", "ZoomOut"), ("_timelinePanel/btnLoadTimeline", "LoadTimeline"),
                    ("_playPanel/btnPlay", "PlayAnimation"), ("_playPanel/btnStop", "StopAnimation") })
                    Click("Main/" + button, "Main", main, method);
                // The skin drop-down takes Listen's Dropdown branch.
                Listen("Main/_skinDropDown", "Main", main, "ChangeSkin");
                // This button already exists, so the listener is added to its onClick instead of
                // making a new button with Click.
                Find("Main/_timelineSoundButton").GetComponent<Button>().onClick.AddPersistentListener(Component("Main", main), "AddTimeline");
                // The timeline panel gets its drop-down, its input field, its sound text and its
                // sound button.
                Into("Main/_timelinePanel", "Main/_timelineDropDown", "Main/_timelineInputField", "Main/_timelineSoundText", "Main/_timelineSoundButton");
                // The play panel gets its time text.
                Into("Main/_playPanel", "Main/_playTimeText");
                // The play panel gets an Image.
                Find("Main/_playPanel").AddComponent<Image>();
                // A cue's row: its time and sound id, and its delete button.
                var row = Find("Main/_timelineSoundPanelPrefab");
                // The row gets the TimelineSound whose private fields are filled below.
                var cue = row.AddComponent<Elsavio.Sound.TimelineSound>();
                // Each field name is also the name of the InputField object made for it.
                foreach (var field in new[] { "_timeInputField", "_soundIDInputField" })
                {
                    // The new InputField object is named after the field it will fill.
                    var input = new GameObject(field).AddComponent<InputField>();
                    // The new input field is placed inside the row.
                    input.transform.SetParent(row.transform);
                    // The private field is set by reflection to the new InputField.
                    typeof(Elsavio.Sound.TimelineSound).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cue, input);
                }
                // The row's delete button calls TimelineSound.Delete on the component added at
                // 739.
                Click("_timelineSoundPanelPrefab/btnDelete", "Main/_timelineSoundPanelPrefab", "Elsavio.Sound.TimelineSound", "Delete");
                // The row becomes a template only after it is set up, because GameObject.Find
                // cannot see it once it sits under the inactive holder.
                Templates("_timelineSoundPanelPrefab");
            }),
        };

        /// <summary>A debug build's battle holds the debug panel: the frame rate and its buttons on the battle's characters.</summary>
        static void DebugBattlePanel()
        {
            // Outside a debug build, the battle gets no debug panel.
            if (!Debug.isDebugBuild) return;
            // The panel object, named after the DebugUIView it holds.
            var panel = new GameObject("DebugUIView");
            // The panel goes under Main, which is why this runs while Main is findable.
            panel.transform.SetParent(GameObject.Find("Main").transform);
            // The DebugUIView component goes on the panel object.
            var view = panel.AddComponent<Elsavio.BattleScene.MonoBehaviours.DebugUIView>();
            // The frame rate Text, named after the private field it fills.
            var fps = new GameObject("_fps").AddComponent<Text>();
            // The Text object is placed inside the panel.
            fps.transform.SetParent(panel.transform);
            typeof(Elsavio.BattleScene.MonoBehaviours.DebugUIView).GetField("_fps", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, fps);
            // One button for each method, named btn plus the method. For example, btnKillAll calls
            // DebugUIView.KillAll.
            foreach (var method in new[] { "RecoverEnergy", "KillAll", "RecoverOwnHP", "RecoverEnemyHP" })
                Click("Main/DebugUIView/btn" + method, "Main/DebugUIView", view.GetType().FullName, method);
        }

        // The debug tools' prefabs (their types are the game's own internal ones, found by name).
        static readonly (string Name, Type[] Components, Action Setup)[] DebugPrefabs =
        {
            ("ProductPanel", new[] { GameType("ElsavioDebug.PurchaseDebug.ProductPanel") }, () =>
                Click("/btnPurchase", "", "ElsavioDebug.PurchaseDebug.ProductPanel", "Purchase")),
            ("ClearStageToEpisodeForciblySetWapper", new[] { GameType("Elsavio.ElsavioDebug.StoryDebug.ClearStageToEpisodeForciblySetWapper") }, null),
        };

        /// <summary>
        /// Assembly.GetType returns null for a name that the assembly lacks.
        /// </summary>
        static Type GameType(string name) => typeof(Elsavio.Container).Assembly.GetType(name);

        /// <summary>The title's player-debug button and the home page's debug container: a button a tool's scene. The battle and
        /// purchase debug hide the loading screen themselves and are loaded through it; the other tools never hide it, so they are
        /// loaded without it. The title's opens the story debug, the tool of the player's own progress (assumed).</summary>
        static void DebugButtons()
        {
            // The title's button is wired through BtnCommon.OnEnableClick and opens StoryDebug. In
            // scenes without this button, the ?. operator skips the call.
            GameObject.Find("LoginController/_btnPlayerDebug")?.GetComponent<BtnCommon>().OnEnableClick.Subscribe(_ => LoadDebugScene("StoryDebug"));
            // Only the home page has this container.
            var container = GameObject.Find("MyPageController/debugButtonContainer");
            // In scenes without the container, such as the title, there is nothing more to add.
            if (container == null) return;
            // One button for each entry of DebugScenes, all six of them.
            foreach (var (scene, _, _) in DebugScenes)
            {
                // The button is named btn plus the scene. For example, btnSoundDebug.
                var button = new GameObject("btn" + scene);
                // The button is placed in the debug container.
                button.transform.SetParent(container.transform);
                // The foreach variable is fresh in each pass, so each lambda keeps its own scene.
                button.AddComponent<Button>().onClick.AddListener(() => LoadDebugScene(scene));
            }
        }

        /// <summary>
        /// Decides whether a debug scene is loaded through the loading screen or directly.
        /// </summary>
        static void LoadDebugScene(string scene)
        {
            // Only these two hide the loading screen themselves, so only they go through
            // UILoading.
            if (scene == "BattleDebug" || scene == "PurchaseDebug") Elsavio.UI.UILoading.Instance.LoadScene(scene);
            else UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
        }

        // The party panel's parts sit inside its panel object, which is saved inactive.
        static string[] PartyPanel
        {
            // A getter with side effects: each read moves the party's parts again and makes
            // another template holder.
            get
            {
                // The panel, found while it is still active.
                var panel = GameObject.Find("BattleCharacterSelect/panel");
                // The parts are moved into the panel, and parts that are absent are skipped. If
                // the panel itself is missing, SetParent receives null.
                foreach (var part in new[] { "characterListWrapper", "characterPiece", "btnStartBattle", "btnClosePanel", "btnSelectMercenary" })
                    GameObject.Find("BattleCharacterSelect/" + part)?.transform.SetParent(panel?.transform);
                // The mercenary piece becomes a template, so it shows nowhere in the scene.
                Templates("selectMercenaryPanel/selectMercenaryPiece");
                // The party's template is saved inactive: each copy is turned on as it is made.
                return new[] { "BattleCharacterSelect/panel/characterPiece", "BattleCharacterSelect/panel", "BattleCharacterSelect/selectMercenaryPanel" };
            }
        }

        /// <summary>
        /// The trial and training scenes share this set-up, with only the controller's name
        /// changing.
        /// </summary>
        static void TrialTraining(string controller)
        {
            // The controller's panelList buttons get their indexes as ids.
            Ids(controller, "Elsavio.UI." + controller, "panelList");
            // The stage info's level buttons get their indexes as ids.
            Ids(controller + "/stageInfo", "Elsavio.UI.TrialTrainingStageInfo", "btnSelectLevelList");
            // The stage info's captions come before stageInfo itself. Each of the two panels'
            // cool-time panels is added, for example TrialController/panelList[1]/coolTimePanel,
            // and the party's parts come last.
            Inactive(new[] { controller + "/stageInfo/captionCharacter", controller + "/stageInfo/captionItem", controller + "/stageInfo",
                controller + "/notOpenModal", controller + "/noChanceAlert" }
                .Concat(Elements(controller, "panelList", 2).Select(p => p + "/coolTimePanel")).Concat(PartyPanel).ToArray());
        }

        /// <summary>The shop scene, or the medal shop (the same scene with its flag set): the tabs' ids, the modals saved inactive, the list templates.</summary>
        static void Shop(bool isMedalShop)
        {
            // The only difference between the two shop scenes is this flag.
            Set("ShopController", "Elsavio.UI.ShopController", "isMedalShop", isMedalShop);
            // The shop's three tabs get their indexes as ids.
            Ids("ShopController", "Elsavio.UI.ShopController", "tabList");
            // alertNotEnoughGem is hidden before shopUnlockSoul, which holds it.
            Inactive("shopUnlockSoul/alertNotEnoughGem", "ShopController/shopUnlockSoul", "ShopController/sellItemPanel", "ShopController/notEnoughGoldAlert",
                "ShopController/notEnoughMedalAlert", "ShopController/noSellableItemAlert");
            // The shop item piece and the sell item piece become templates.
            Templates("shopItemPref", "sellItemPanel/sellItemPref");
        }

        /// <summary>The soul card and soul bar stages that both character modals open with.</summary>
        static void SoulStages()
        {
            // The soul card is filled first, so its parts move with it on the next line.
            Into("soulCard", "imgSoul", "imgSoulFrame", "txtSoulNum", "txtSoulName");
            // The filled soul card goes into getSoulContainer.
            Into("getSoulContainer", "soulCard");
            // The have and need counts go into soulNumWrapper, which the next line moves as a
            // whole.
            Into("soulNumWrapper", "txtHaveSoul", "txtNeedSoul");
            // The soul bar container gets the bar, the count wrapper and the full-evolution text.
            Into("soulBarContainer", "soulBar", "soulNumWrapper", "fullEvolutionText");
            // Both containers and the full-evolution text are saved hidden.
            Inactive("getSoulContainer", "soulBarContainer", "fullEvolutionText");
        }

        /// <summary>Moves the parts under the object at PARENT, where the scene or prefab file has them.</summary>
        static void Into(string parent, params string[] parts)
        {
            // The parent is looked up once for all parts and is used without a null check.
            var p = Find(parent);
            // Parts that are not found are skipped.
            foreach (var part in parts) Find(part)?.transform.SetParent(p.transform);
        }

        /// <summary>
        /// Element names as the paths use them. For example, Items("tabList", 3) gives tabList[0],
        /// tabList[1] and tabList[2].
        /// </summary>
        static IEnumerable<string> Items(string field, int length) => Enumerable.Range(0, length).Select(i => field + "[" + i + "]");

        /// <summary>
        /// The same names under a path. For example, Elements("X", "panelList", 2) gives
        /// X/panelList[0] and X/panelList[1].
        /// </summary>
        static IEnumerable<string> Elements(string path, string field, int length) =>
            Enumerable.Range(0, length).Select(i => path + "/" + field + "[" + i + "]");

        /// <summary>Each button of the arrays gets its index as its id, as set on each one in the Inspector.</summary>
        static void Ids(string path, string typeName, params string[] fields)
        {
            // The component is matched by full type name; nothing is numbered when the path or the
            // type is missing.
            var c = Component(path, typeName);
            // A field that is missing, or that is not an array, is skipped, as is any element that
            // is not a BtnCommon.
            foreach (var field in fields)
                if (c?.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(c) is Array buttons)
                    for (int i = 0; i < buttons.Length; i++)
                        if (buttons.GetValue(i) is BtnCommon button) button.id = i;
        }

        /// <summary>List templates that are prefab assets, not parts of the scene (their copies are not turned on, so the
        /// templates are active): kept under an inactive object, they show nowhere and GameObject.Find doesn't see them.</summary>
        static void Templates(params string[] paths)
        {
            // A fresh holder is made on each call. It is inactive, so whatever is put under it
            // stays hidden.
            var assets = new GameObject("(prefab assets)");
            // The holder is inactive, so templates under it show nowhere.
            assets.SetActive(false);
            // The roots are taken after the holder is made, so the holder is excluded from the
            // search.
            var roots = UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null && t.gameObject != assets).ToList();
            // For each path, the first root whose tree holds a match (In also sees inactive
            // objects) gives the template. A path that matches nothing is skipped.
            foreach (var path in paths)
                roots.Select(r => In(r.gameObject, path)).FirstOrDefault(g => g != null)?.transform.SetParent(assets.transform);
        }

        // The prefab whose set-up runs: the helpers find paths in it (inactive parts too) instead of in the scene.
        static GameObject _prefab;

        /// <summary>
        /// In a scene set-up this is GameObject.Find, which sees only active objects. In a prefab
        /// set-up it searches the prefab's tree, inactive parts too, and "" means the prefab's
        /// root.
        /// </summary>
        static GameObject Find(string path) => _prefab == null ? GameObject.Find(path) : path == "" ? _prefab : In(_prefab, path);

        /// <summary>The first object in the tree of root (inactive ones too) whose path ends with PATH.</summary>
        static GameObject In(GameObject root, string path) => root.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject)
            .FirstOrDefault(g => (PathIn(g) + "/").EndsWith("/" + path + "/"));

        /// <summary>
        /// The full path from the root down. For example, a star under summonContainer in a prefab
        /// gives "root/summonContainer/summonEvolutionStarList[0]", using the prefab root's name.
        /// </summary>
        static string PathIn(GameObject g) => g.transform.parent == null ? g.name : PathIn(g.transform.parent.gameObject) + "/" + g.name;

        /// <summary>
        /// Moves the object at the path under the object at parentPath.
        /// </summary>
        static void Move(string path, string parentPath)
        {
            // The parent is looked up first, and a missing parent makes this a no-op.
            var parent = Find(parentPath);
            // A missing child is skipped.
            if (parent != null) Find(path)?.transform.SetParent(parent.transform);
        }

        /// <summary>
        /// Hides each object at the given paths.
        /// </summary>
        static void Inactive(params string[] paths)
        {
            // Paths are handled in order and missing ones are skipped. That is why scene set-ups
            // list a child before its parent: once the parent is hidden, GameObject.Find cannot
            // see the child.
            foreach (var path in paths) Find(path)?.SetActive(false);
        }

        /// <summary>
        /// Returns the component on the object at the path whose full type name matches.
        /// </summary>
        static Component Component(string path, string typeName)
        {
            // The object is looked up through the class's Find.
            var go = Find(path);
            // This is the first component whose full type name matches exactly, and null when the
            // object or the type is missing.
            return go == null ? null : go.GetComponents<Component>().FirstOrDefault(c => c.GetType().FullName == typeName);
        }

        /// <summary>
        /// Sets a field by reflection on the named component of the object at the path.
        /// </summary>
        static void Set(string path, string typeName, string field, object value)
        {
            // The component is looked up by its full type name.
            var c = Component(path, typeName);
            // Public or private instance fields; a missing component or field does nothing. A
            // value whose type does not fit the field makes SetValue throw.
            c?.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(c, value);
        }

        /// <summary>A Button made at PATH (under its parent) whose click calls a public method of a component, as set in the Inspector.</summary>
        static void Click(string path, string targetPath, string typeName, string method)
        {
            // Makes a new button at the path whose click calls the named method on the target
            // component.
            var target = Component(targetPath, typeName);
            // The path is split at its last '/': what comes before is the parent, what comes after
            // is the new button's name.
            var i = path.LastIndexOf('/');
            // A path that starts with '/', such as "/btnPurchase", gives the parent "", which
            // inside a prefab is its root.
            var parent = Find(path.Substring(0, i));
            // Nothing is made unless both the target and the parent exist.
            if (target == null || parent == null) return;
            // The new button is named after the last segment of the path.
            var go = new GameObject(path.Substring(i + 1));
            // The new button is placed under its parent.
            go.transform.SetParent(parent.transform);
            // The click is added as a persistent listener, like one set in the Inspector.
            go.AddComponent<Button>().onClick.AddPersistentListener(target, method);
        }

        /// <summary>An InputField's change event (or a Toggle's or a Dropdown's) calling a public method of a component, as a listener set in the Inspector.</summary>
        static void Listen(string inputPath, string targetPath, string typeName, string method)
        {
            // The target is looked up by its full type name.
            var target = Component(targetPath, typeName);
            // Without the target, no listener is added at all.
            if (target == null) return;
            // The first control found on the object wins, checked in the order Toggle, then
            // Dropdown, then InputField. An object with none of them gets nothing.
            if (Find(inputPath)?.GetComponent<Toggle>() is Toggle toggle) toggle.onValueChanged.AddPersistentListener(target, method);
            else if (Find(inputPath)?.GetComponent<Dropdown>() is Dropdown dropdown) dropdown.onValueChanged.AddPersistentListener(target, method);
            else Find(inputPath)?.GetComponent<InputField>()?.onValueChanged.AddPersistentListener(target, method);
        }
    }
}
