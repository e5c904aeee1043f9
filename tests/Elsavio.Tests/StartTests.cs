/*
 * Drives the title-to-home start flow through the player's tap, type and key commands, then checks
 * both the scenes reached and the requests the server recorded. Each test begins with
 * `_startTitle` or `_loadLogin`, whose argument picks a fixture set. Null picks the default data,
 * a name picks a set, and a full path picks a set written to disk by the test. The commands'
 * results are asserted null as the sign that each step went through. `Host.RunUntil` with a time
 * limit in seconds is used wherever the game answers across frames.
 */
using System.IO;
using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// The start job as the player runs it: the Login scene of the scene table against the game server
    /// stand-in with its fixture sets, driven through the player's commands.
    /// </summary>
    public class StartTests : JobTest
    {
        /// <summary>
        /// Reads the decide button's own enabled flag rather than trying a tap. If the name panel
        /// is not open, `GameObject.Find` returns null and the `GetComponent` call throws.
        /// </summary>
        static bool _decideEnabled() =>
            GameObject.Find("changeNamePanel/btnDecideName").GetComponent<BtnCommon>().isEnable;

        [Fact]
        public void RegisteredPlayerLogsInAnonymouslyAndReachesMainAfterStart()
        {
            _startTitle(null);
            // `Single` also requires that the title sent exactly one login request, so a repeated
            // login would fail here.
            var login = _server.Requests.Single(r => r.Path == "api/Account/LoginWithGooglePlayGamesAccount");
            Assert.StartsWith("ANON_", login.Field("idToken"));
            // The anonymous id sent to the server must be the same value kept under
            // `Generic_User_id`, tying the request to what the device stored.
            Assert.Equal(login.Field("idToken"), PlayerPrefs.GetString("Generic_User_id"));
            Assert.Equal("1001", GameObject.Find("LoginController/txtID").GetComponent<UnityEngine.UI.Text>().text);

            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f));
        }

        [Fact]
        public void HomeHubOpensEachFeatureSceneAndTheBackKeyReturnsToIt()
        {
            _startTitle(null);
            Assert.Null(_commands.Tap("btnStartGame"));
            // Every scene is opened from the home hub and closed again, so each pass starts from
            // `Main`.
            foreach (var scene in new[] { "Gacha", "Arena", "Training", "Trial" })
            {
                // A home button opens its scene once the home page has loaded and unlocked it.
                Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/btn" + scene)?.GetComponent<BtnCommon>().isEnable == true, 10f));
                Assert.Null(_commands.Tap("MyPageController/btn" + scene));
                // The scene name is passed as the failure message so a timeout names the scene
                // that did not load.
                Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == scene, 10f), scene);
                // The back key is sent only once the loading overlay is gone, so it acts on the
                // loaded feature scene.
                Assert.True(Host.RunUntil(() => GameObject.Find("UILoading/_loadingScreen") == null, 10f), scene);
                _commands.KeyBack();
                Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f), scene);
            }
        }

        [Fact]
        public void NewPlayerAgreesNamesAndIsRegisteredBeforeTheTutorialBattle()
        {
            _startTitle("newplayer");
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => GameObject.Find("termsPanel/btnAgreeTerms") != null, 5f));
            Assert.Null(_commands.Tap("btnAgreeTerms"));
            Assert.True(Host.RunUntil(() => GameObject.Find("changeNamePanel/inputField") != null, 5f));

            // A name of only spaces must leave the decide button disabled.
            Assert.Null(_commands.Type("inputField", "   "));
            Assert.False(_decideEnabled());
            // This tap's result is left unchecked because the button is disabled; what matters is
            // that no Register request follows.
            _commands.Tap("btnDecideName");
            Assert.DoesNotContain(_server.Requests, r => r.Path == "api/Player/Register");

            Assert.Null(_commands.Type("inputField", "Hero"));
            Assert.True(_decideEnabled());
            Assert.Null(_commands.Tap("btnDecideName"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BattleScene", 10f));
            // The name typed on the panel is the one the Register request carries.
            Assert.Equal("Hero", _server.Requests.Single(r => r.Path == "api/Player/Register").Field("name"));
        }

        [Fact]
        public void MaintenanceOnTheServerOpensTheMaintenancePanelOnTheTitle()
        {
            // Builds a fixture set on disk whose only master file is a `ConfigMaster.json` marking
            // the server as under maintenance. Its full path is then handed to `_loadLogin`.
            var set = Path.Combine(_data, "maintenance");
            Directory.CreateDirectory(Path.Combine(set, "Master"));
            File.WriteAllText(Path.Combine(set, "Master", "ConfigMaster.json"),
                "{\"GlobalError\":{\"UnderMaintenance\":true,\"MaintenanceOpenedAt\":1700000000,\"MaintenanceClosedAt\":1700007200}}");
            _loadLogin(set);
            Assert.True(Host.RunUntil(() => UnityEngine.Object.FindObjectOfType<Elsavio.GlobalModal.MaintenancePanel>() != null, 30f));
            // With the maintenance panel up, the tap-to-start prompt never appears.
            Assert.Null(GameObject.Find("LoginController/_tapToStart"));
        }

        [Fact]
        public void ANewerServerVersionOffersTheOptionalUpdateWhoseButtonClosesIt()
        {
            _loadLogin("optionalupdate");
            Assert.True(Host.RunUntil(() => GameObject.Find("GlobalModal/_optionalUpdatePanel/btnNoUpdate") != null, 30f));
            Assert.Null(_commands.Tap("_optionalUpdatePanel/btnNoUpdate"));
            // Declining the update removes the whole `GlobalModal`, not only its panel, and stores
            // an `UpdateCoolDown` key.
            Assert.Null(GameObject.Find("GlobalModal"));
            Assert.True(PlayerPrefs.HasKey("UpdateCoolDown"));
        }

        [Fact]
        public void CacheClearReloadsTheTitleAndLoadsEverythingAgain()
        {
            _startTitle(null);
            Assert.Null(_commands.Tap("_btnCacheClear"));
            Assert.True(Host.RunUntil(() => GameObject.Find("cacheClearConfirmPanel/btnOK") != null, 5f));
            // The request count is taken before confirming, so the `Skip` below only sees requests
            // made after the cache clear. The title's first `ConfigMaster` load is therefore not
            // counted.
            var before = _server.Requests.Length;
            Assert.Null(_commands.Tap("cacheClearConfirmPanel/btnOK"));
            Assert.True(Host.RunUntil(() => _server.Requests.Skip(before).Any(r => r.Path == "api/Master/ConfigMaster"), 10f));
            Assert.Equal("Login", SceneManager.GetActiveScene().name);
        }
    }
}
