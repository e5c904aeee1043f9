using System.IO;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// What every job test shares: a fresh device storage, the game server stand-in on a loopback port with a fixture
    /// set, the Login scene of the scene table, and the player's commands to drive it.
    /// </summary>
    public abstract class JobTest : IDisposable
    {
        protected readonly string _data = Path.Combine(Path.GetTempPath(), "elsavio-job-" + Guid.NewGuid().ToString("N"));
        protected readonly Commands _commands = new Commands(TextWriter.Null);
        protected GameServer.FixtureServer _server;

        public void Dispose()
        {
            _server?.Dispose();
            Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", null);
            Environment.SetEnvironmentVariable("ELSAVIO_DEBUG_BUILD", null); // a release build, unless a test turns it on
            VoxelBusters.NativePlugins.Sharing.ShareAnswer = VoxelBusters.NativePlugins.eShareResult.CLOSED;
            PlayerPrefs.Reload();
            if (Directory.Exists(_data)) Directory.Delete(_data, true);
        }

        /// <summary>Loads the Login scene as a fresh start against a new server answering from the fixture set.</summary>
        protected void _loadLogin(string fixtureSet)
        {
            Host.Reset();
            Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", _data);
            PlayerPrefs.Reload();
            _server = new GameServer.FixtureServer(fixtureSet);
            Environment.SetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING, _server.Url);
            GlobalContainer.SetPlayerIDAndSessionID(GlobalContainer.GUEST_PLAYER_ID, null);
            GlobalContainer.Clear(); // as a fresh start: the Login scene's first requests go to this test's server
            SceneTable.Register();
            SceneManager.LoadScene(SceneTable.FirstScene);
        }

        /// <summary>The Login scene, until its title waits for the start tap.</summary>
        protected void _startTitle(string fixtureSet)
        {
            _loadLogin(fixtureSet);
            Assert.True(Host.RunUntil(() => GameObject.Find("LoginController/_tapToStart") != null, 30f));
        }

        /// <summary>Waits until the object at the path shows, then a moment more, as a player's eye and hand take.</summary>
        protected bool _shown(string path, float seconds = 5f)
        {
            if (!Host.RunUntil(() => GameObject.Find(path) != null, seconds)) return false;
            _commands.Wait(0.3f);
            return true;
        }

        protected static string _text(string path) => GameObject.Find(path).GetComponent<UnityEngine.UI.Text>().text;
    }
}
