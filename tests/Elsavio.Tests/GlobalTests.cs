/*
 * Tests the global container's text lookup, masters, sound manager and web-API requester against a
 * FixtureServer that answers from a fresh temp folder for each test, with Host driving the frames.
 * The constructor writes the master JSON files and an asset-bundle manifest into that folder and
 * starts the server. It then points the web-API host setting at the server, resets the player,
 * session and master version, clears the container and adds a ServiceManager object. Tests wait on
 * UniRx observables through _await, which runs Host frames until a value or an error arrives. The
 * error tests rewrite a fixture between two sends and press a panel's retry button to make the
 * requester send again. Dispose stops the server, resets Host and deletes the folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Elsavio.GlobalModal;
using Elsavio.Master;
using Elsavio.Random;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.Tests
{
    /// <summary>
    /// GlobalContainer, its masters and the web-API client against the game server stand-in (a
    /// fixture folder of each test's own) and the engine stand-in's frame loop.
    /// </summary>
    public class GlobalTests : IDisposable
    {
        const string CONFIG = "{\"MasterVersion\":\"1\",\"GooglePlayUrl\":\"https://store.invalid/elsavio\",\"OfficialWebsiteUrl\":\"https://elsavio.invalid/\",\"AssetBundleBaseUrl\":\"{host}/assetbundles/\",\"AssetBundleVersionHash\":\"h1\",\"ImageBaseUrl\":\"{host}/images/\",\"ImageVersionHash\":\"i1\"}";
        /// <summary>
        /// Test.Format has two positional slots for GetTextFillsInItsParameters; the maintenance
        /// panel's message and its "{0} - {1}" period text are what the maintenance test expects to
        /// see rendered.
        /// </summary>
        const string TEXT = "{\"MasterVersion\":\"1\",\"DynamicTexts\":[" +
            "{\"ID\":\"Test.Format\",\"Text\":\"{0} meets {1}\"}," +
            "{\"ID\":\"GlobalModal.MaintenancePanel.Default.Message\",\"Text\":\"Under maintenance\"}," +
            "{\"ID\":\"GlobalModal.MaintenancePanel.Period\",\"Text\":\"{0} - {1}\"}]}";
        /// <summary>
        /// A single story, ID 7, with three messages; the tests check the message count and the
        /// second message's TextKey.
        /// </summary>
        const string GAME_STORY = "{\"MasterVersion\":\"1\",\"GameStories\":[{\"ID\":7,\"BgmSoundID\":1001002,\"FieldID\":11,\"WaveNo\":1,\"CharacterEvolutionLevel\":1," +
            "\"Messages\":[{\"No\":1,\"TextKey\":\"GameStory.7.1\"},{\"No\":2,\"TextKey\":\"GameStory.7.2\"},{\"No\":3,\"TextKey\":\"GameStory.7.3\"}]}]}";
        /// <summary>
        /// These equal MaintenanceOpenedAt and MaintenanceClosedAt in MAINTENANCE, 7200 seconds
        /// apart, and are compared with the panel's parameters and its period text.
        /// </summary>
        const uint OPENED_AT = 1700000000;
        const uint CLOSED_AT = 1700007200;
        /// <summary>
        /// A body holding only a GlobalError; written over the GameStoryMaster fixture, it makes
        /// that request answer with maintenance instead of content.
        /// </summary>
        const string MAINTENANCE = "{\"GlobalError\":{\"UnderMaintenance\":true,\"MaintenanceOpenedAt\":1700000000,\"MaintenanceClosedAt\":1700007200,\"OfficialWebsiteUrl\":\"https://elsavio.invalid/\"}}";

        /// <summary>
        /// Its one BundleName matches the bundle file the constructor writes under the asset-bundle
        /// folder.
        /// </summary>
        const string ASSET_BUNDLE = "{\"MasterVersion\":\"1\",\"AssetBundles\":[{\"ID\":1,\"Step\":1,\"ResourceType\":9,\"Version\":1,\"BundleName\":\"sound/bgm\"}]}";

        /// <summary>
        /// The per-test temp folder; Dispose deletes it recursively.
        /// </summary>
        readonly string _root;
        /// <summary>
        /// The "set" subfolder the server answers master requests from.
        /// </summary>
        readonly string _fixtures;
        readonly GameServer.FixtureServer _server;

        public GlobalTests()
        {
            // Clears Host state left from an earlier test before this test builds any objects.
            Host.Reset();
            // A new Guid for each instance keeps every test's files apart.
            _root = Path.Combine(Path.GetTempPath(), "elsavio-global-" + Guid.NewGuid().ToString("N"));
            _fixtures = Path.Combine(_root, "set");
            Directory.CreateDirectory(Path.Combine(_fixtures, "Master"));
            // Each fixture is named after the request path that _paths later counts, for example
            // Master/GameStoryMaster.
            _fixture("Master/ConfigMaster", CONFIG);
            _fixture("Master/TextMaster", TEXT);
            _fixture("Master/GameStoryMaster", GAME_STORY);
            _fixture("Master/AssetBundleMaster", ASSET_BUNDLE);
            // The asset-bundle manifest and one bundle, as the engine stand-in reads them (text lists).
            var bundles = Path.Combine(_root, "files", "assetbundles", "1.0.8", "Android");
            Directory.CreateDirectory(Path.Combine(bundles, "sound"));
            // The manifest file, named after the platform folder, lists one bundle name per line.
            File.WriteAllText(Path.Combine(bundles, "Android"), "sound/bgm\n");
            File.WriteAllText(Path.Combine(bundles, "sound", "bgm"), "assets/elsavio/assetbundles/sound/bgm/bgm_title.ogg\n");
            _server = new GameServer.FixtureServer(_fixtures, _root);
            // The host, the guest identity and the master version are set before Clear, in the
            // same order JobTest._loadLogin uses.
            Environment.SetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING, _server.Url);
            GlobalContainer.SetPlayerIDAndSessionID(GlobalContainer.GUEST_PLAYER_ID, null);
            GlobalContainer.SetMasterVersion(null);
            GlobalContainer.Clear();
            // The requester asks ServiceManager whether the device is online.
            new GameObject("ServiceManager").AddComponent<fenvanor.ServiceManager>();
            // One frame lets the new component run its first update before any test starts.
            Host.Frame();
        }

        public void Dispose()
        {
            // The server is stopped before the folder it reads from is deleted.
            _server.Dispose();
            Host.Reset();
            Directory.Delete(_root, true);
        }

        void _fixture(string path, string json)
        {
            File.WriteAllText(Path.Combine(_fixtures, path + ".json"), json);
        }

        /// <summary>
        /// Completes on the first OnNext or on OnError; a source that ends without a value never
        /// sets done and fails as "timed out". An error is rethrown wrapped, with the original as
        /// the inner exception.
        /// </summary>
        static T _await<T>(IObservable<T> source, float seconds = 15f)
        {
            var done = false;
            var value = default(T);
            Exception error = null;
            UniRx.ObservableExtensions.Subscribe(source, x => { value = x; done = true; }, e => { error = e; done = true; });
            Assert.True(Host.RunUntil(() => done, seconds), "timed out");
            if (error != null)
            {
                throw new Exception("failed", error);
            }
            return value;
        }

        /// <summary>
        /// Single throws if the panel has no button of that name or has more than one.
        /// </summary>
        static Button _button(Component panel, string name)
        {
            return panel.GetComponentsInChildren<Button>().Single(b => b.gameObject.name == name);
        }

        /// <summary>
        /// Returns the matching request paths in arrival order, so Length is the number of times
        /// that path was sent.
        /// </summary>
        string[] _paths(string path)
        {
            return _server.Requests.Select(r => r.Path).Where(p => p == "api/" + path).ToArray();
        }

        class Progress<T> : IProgress<T>
        {
            public readonly List<T> Reports = new List<T>();
            public void Report(T value) { Reports.Add(value); }
        }

        [Fact]
        public void GetTextFillsInItsParameters()
        {
            // Loads the text master first, because GetText looks keys up there.
            _await(GlobalContainer.LoadMinimum());

            // "{0} meets {1}" with "Ann" and "Bob" gives "Ann meets Bob"; an unknown key gives an
            // empty string, not null and not the key.
            Assert.Equal("Ann meets Bob", GlobalContainer.LocalizationManager.GetText("Test.Format", "Ann", "Bob"));
            Assert.Equal(string.Empty, GlobalContainer.LocalizationManager.GetText("No.Such.Key"));
        }

        [Fact]
        public void AMasterOfTheServerAnswersItsLookups()
        {
            var master = GlobalContainer.MasterManager.GameStoryMaster;
            _await(master.Load(GlobalContainer.WebApiRequester));

            // Exactly one request shows that the master loaded through the server with no retry.
            Assert.Single(_paths("Master/GameStoryMaster"));
            var story = master.GetGameStory(7);
            Assert.Equal(3, story.Messages.Length);
            Assert.Equal("GameStory.7.2", story.Messages[1].TextKey);
        }

        /// <summary>
        /// A fixed generator: GenerateInt returns max - 1, Lot is always true and Lot&lt;T&gt;
        /// picks the last target, so LotTip yields the last tip, "Tip.5".
        /// </summary>
        class LastOne : IRandomGenerator
        {
            public int GenerateInt(int max) { return max - 1; }
            public float GenerateFloat(float max) { return max; }
            public bool Lot(float probability) { return true; }
            public T Lot<T>(IEnumerable<T> targets) { return targets.Last(); }
        }

        [Fact]
        public void PackagedMastersAnswerTheirLookups()
        {
            // Registered before any lookup that draws a random value.
            GlobalContainer.SetFactory<IRandomGenerator>(() => new LastOne());
            var manager = GlobalContainer.MasterManager;
            _await(manager.ItemMaster.Load(GlobalContainer.WebApiRequester));
            _await(manager.HelpMaster.Load(GlobalContainer.WebApiRequester));
            _await(manager.LevelMaster.Load(GlobalContainer.WebApiRequester));

            // Sent to MockResourceWebApiRequester: nothing reached the server.
            Assert.Empty(_paths("Master/ItemMaster"));
            // Soul 10000101 and character 101 map to each other both ways; an unknown soul ID such
            // as 1 gives null.
            Assert.Equal(101u, manager.ItemMaster.GetSoul(10000101).CharacterID);
            Assert.Equal(10000101u, manager.ItemMaster.GetSoulByCharacterID(101).ID);
            Assert.Equal(90411009u, manager.ItemMaster.GetMiniBPRecoveryItem().ID);
            Assert.Null(manager.ItemMaster.GetSoul(1));
            Assert.Equal("Tip.5", manager.HelpMaster.LotTip().TextKey);
            Assert.Equal(2, manager.HelpMaster.GetHelpCategories().Length);
            Assert.Equal(100u, manager.LevelMaster.GetPlayerLevelByLevel(2).Exp);
        }

        [Fact]
        public void CharacterMasterReadsItsFlatBuffersFile()
        {
            var master = GlobalContainer.MasterManager.CharacterMaster;
            _await(master.Load(GlobalContainer.WebApiRequester));

            var character = master.Get(101);
            Assert.Equal(101u, character.ID);
            // The character's ActionID1 has to resolve within the same master.
            Assert.NotNull(master.GetAction(character.ActionID1));
        }

        [Fact]
        public void SoundMasterReadsItsFlatBuffersFile()
        {
            var master = GlobalContainer.MasterManager.SoundMaster;
            _await(master.Load(GlobalContainer.WebApiRequester));

            Assert.Equal(Elsavio.Core.Game.Sound.SoundType.Bgm, master.Get(1001002).Type);
            Assert.Equal(Elsavio.Core.Game.Sound.SoundType.SE, master.Get(2001001).Type);
        }

        [Fact]
        public void SoundManagerPlaysTheSoundsOfSoundMaster()
        {
            // SoundMaster is loaded before SetUp and PreloadSounds, which look sounds up by ID.
            _await(GlobalContainer.MasterManager.SoundMaster.Load(GlobalContainer.WebApiRequester));
            var sound = GlobalContainer.SoundManager;
            _await(sound.SetUp(1f, 0.5f, 1f));
            _await(sound.PreloadSounds(new uint[] { 1001002, 2001001 }));

            // An SE reports true once played to its end; a BGM as soon as it has started and keeps playing.
            Assert.True(_await(sound.Play(2001001, string.Empty)));
            Assert.True(_await(sound.Play(1001002, string.Empty)));
            // The SE's source is gone once it has finished, so only the looping BGM source
            // remains.
            var sources = UnityEngine.Object.FindObjectsOfType<AudioSource>();
            var bgm = Assert.Single(sources);
            Assert.True(bgm.loop);
            sound.SetSubVolume(Elsavio.Core.Game.Sound.SoundType.Bgm, 0.25f);
            // The test expects the BGM source's volume to equal the sub-volume just set.
            Assert.Equal(0.25f, bgm.volume);
            sound.Stop(1001002, string.Empty);
            // The source is still present until this frame has run.
            Host.Frame();
            Assert.Empty(UnityEngine.Object.FindObjectsOfType<AudioSource>());
        }

        [Fact]
        public void MaintenanceOpensItsPanelWithTheTimesAndRetrySendsTheRequestAgain()
        {
            // The texts are loaded before the fixture is swapped, so the panel can render them and
            // only the next GameStoryMaster request meets maintenance.
            _await(GlobalContainer.LoadMinimum());
            _fixture("Master/GameStoryMaster", MAINTENANCE);

            var master = GlobalContainer.MasterManager.GameStoryMaster;
            var loaded = false;
            // Subscribed without _await, because no value arrives while the panel is open.
            UniRx.ObservableExtensions.Subscribe(master.Load(GlobalContainer.WebApiRequester), _ => loaded = true);

            Assert.True(Host.RunUntil(() => UnityEngine.Object.FindObjectOfType<MaintenancePanel>() != null, 15f), "no maintenance panel");
            var handler = GlobalContainer.GlobalModalHandler;
            Assert.Equal(GlobalModalPanel.MaintenancePanel, handler.CurrentPanel);
            // The panel's parameters are the GlobalError's opening time, closing time and website
            // URL, in that order.
            Assert.Equal(new object[] { OPENED_AT, CLOSED_AT, "https://elsavio.invalid/" }, handler.CurrentParameters);
            var panel = UnityEngine.Object.FindObjectOfType<MaintenancePanel>();
            var texts = panel.GetComponentsInChildren<Text>().Select(t => t.text).ToArray();
            Assert.Contains("Under maintenance", texts);
            // Each time is converted to local time and formatted "yyyy/MM/dd HH:mm", then joined
            // by the Period text's " - ".
            var period = DateTimeOffset.FromUnixTimeSeconds(OPENED_AT).ToLocalTime().ToString("yyyy/MM/dd HH:mm") + " - " +
                DateTimeOffset.FromUnixTimeSeconds(CLOSED_AT).ToLocalTime().ToString("yyyy/MM/dd HH:mm");
            Assert.Contains(period, texts);
            Assert.False(loaded);

            // The content fixture is restored before the retry, so the resend gets a real answer.
            _fixture("Master/GameStoryMaster", GAME_STORY);
            // The player's tap on the panel's retry button.
            _button(panel, "_retryButton").Press();

            Assert.True(Host.RunUntil(() => loaded, 15f), "not loaded after retry");
            // Two sends: the first answered with maintenance, the resend with content.
            Assert.Equal(2, _paths("Master/GameStoryMaster").Length);
            Assert.Equal(GlobalModalPanel.None, handler.CurrentPanel);
            Assert.Null(UnityEngine.Object.FindObjectOfType<MaintenancePanel>());
            Assert.Equal(3, master.GetGameStory(7).Messages.Length);
        }

        [Fact]
        public void AnOfflineDeviceGetsTheNoInternetPanelAndItsRetrySendsAgainOnceOnline()
        {
            _await(GlobalContainer.LoadMinimum());
            var loaded = false;
            try
            {
                // The variable is set only until the error panel shows; finally clears it even if
                // the wait fails, so the retry and any later test see the device online.
                Environment.SetEnvironmentVariable("ELSAVIO_OFFLINE", "1");
                UniRx.ObservableExtensions.Subscribe(GlobalContainer.MasterManager.GameStoryMaster.Load(GlobalContainer.WebApiRequester), _ => loaded = true);
                Assert.True(Host.RunUntil(() => UnityEngine.Object.FindObjectOfType<SystemErrorPanel>() != null, 15f), "no error panel");
            }
            finally
            {
                Environment.SetEnvironmentVariable("ELSAVIO_OFFLINE", null);
            }
            // The no-internet case uses SystemErrorPanel with the text key "NoInternet".
            Assert.Equal((GlobalModalPanel.SystemErrorPanel, "NoInternet"), (GlobalContainer.GlobalModalHandler.CurrentPanel, GlobalContainer.GlobalModalHandler.CurrentTextKey));
            Assert.False(loaded);
            _button(UnityEngine.Object.FindObjectOfType<SystemErrorPanel>(), "_retryButton").Press();
            Assert.True(Host.RunUntil(() => loaded, 15f), "not loaded after retry");
        }

        [Fact]
        public void TwoRequestsInFlightAreSentOneAfterTheOther()
        {
            _await(GlobalContainer.LoadMinimum());
            // The first request waits on the maintenance panel; the second must not be sent meanwhile.
            _fixture("Master/GameStoryMaster", MAINTENANCE);
            var requester = GlobalContainer.WebApiRequester;
            var order = new List<string>();
            // Both requests are subscribed back to back; only the first is answered with
            // maintenance.
            UniRx.ObservableExtensions.Subscribe(requester.Get<Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse>("Master/GameStoryMaster"), _ => order.Add("story"));
            UniRx.ObservableExtensions.Subscribe(requester.Get<Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse>("Master/ConfigMaster"), _ => order.Add("config"));

            Assert.True(Host.RunUntil(() => GlobalContainer.GlobalModalHandler.CurrentPanel == GlobalModalPanel.MaintenancePanel, 15f));
            // An extra half-second shows that the queued config request stays unsent while the
            // panel is open.
            Host.Run(0.5f);
            Assert.Single(_paths("Master/ConfigMaster"));   // only LoadMinimum's
            Assert.Empty(order);

            _fixture("Master/GameStoryMaster", GAME_STORY);
            // This wait's result is not asserted; the next line finds the panel directly.
            Host.RunUntil(() => UnityEngine.Object.FindObjectOfType<MaintenancePanel>() != null, 5f);
            _button(UnityEngine.Object.FindObjectOfType<MaintenancePanel>(), "_retryButton").Press();

            Assert.True(Host.RunUntil(() => order.Count == 2, 15f));
            // The config answer comes after the story answer, not alongside it.
            Assert.Equal(new[] { "story", "config" }, order);
            var paths = _server.Requests.Select(r => r.Path).ToArray();
            // The last three paths: the story sent twice (maintenance, then the retry) and only
            // then the config request.
            Assert.Equal(new[] { "api/Master/GameStoryMaster", "api/Master/GameStoryMaster", "api/Master/ConfigMaster" }, paths.Skip(paths.Length - 3));
        }
    }
}
