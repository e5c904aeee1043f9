using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Elsavio.Tests
{
    // Rules of the engine stand-in's services and UI: PlayerPrefs persist in the data folder; a tap reaches
    // Button.onClick only on an active, enabled, interactable button.
    public class EngineUITests : IDisposable
    {
        public EngineUITests() => Host.Reset();
        public void Dispose() => Host.Reset();

        [Fact]
        public void PlayerPrefsSurviveARestart()
        {
            var old = Environment.GetEnvironmentVariable("ELSAVIO_DATA_DIR");
            var dir = Path.Combine(Path.GetTempPath(), "elsavio-prefs-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", dir);
            try
            {
                PlayerPrefs.Reload();
                Assert.False(PlayerPrefs.HasKey("SessionID"));
                PlayerPrefs.SetString("SessionID", "abc");
                PlayerPrefs.SetInt("Stage", 7);
                PlayerPrefs.SetFloat("Volume", .5f);
                PlayerPrefs.SetInt("Gone", 1);
                PlayerPrefs.DeleteKey("Gone");
                PlayerPrefs.Save();

                PlayerPrefs.Reload(); // a restart: the values come back from the file
                Assert.True(File.Exists(Path.Combine(dir, "PlayerPrefs.json")));
                Assert.Equal("abc", PlayerPrefs.GetString("SessionID"));
                Assert.Equal(7, PlayerPrefs.GetInt("Stage"));
                Assert.Equal(.5f, PlayerPrefs.GetFloat("Volume"));
                Assert.False(PlayerPrefs.HasKey("Gone"));
                Assert.Equal(3, PlayerPrefs.GetInt("Gone", 3));
                Assert.Equal(0, PlayerPrefs.GetInt("SessionID")); // another type reads as absent
            }
            finally
            {
                Environment.SetEnvironmentVariable("ELSAVIO_DATA_DIR", old);
                PlayerPrefs.Reload();
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ATapReachesOnClickOnlyOnAnActiveInteractableButton()
        {
            var root = new GameObject("Panel");
            var button = new GameObject("Ok").AddComponent<Button>();
            button.transform.SetParent(root.transform);
            var label = new GameObject("Label").AddComponent<Text>();
            label.transform.SetParent(button.transform);
            var clicks = 0;
            button.onClick.AddListener(() => clicks++);

            // The host's tap: the click goes to the first object from the tapped one upwards that handles it.
            void Tap(GameObject go) => ExecuteEvents.ExecuteHierarchy(go, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);

            Tap(label.gameObject);
            Assert.Equal(1, clicks);
            button.interactable = false;
            Tap(button.gameObject);
            button.Press();
            Assert.Equal(1, clicks);
            button.interactable = true;
            root.SetActive(false);
            Tap(button.gameObject);
            button.Press();
            Assert.Equal(1, clicks);
            root.SetActive(true);
            button.enabled = false;
            button.Press();
            Assert.Equal(1, clicks);
            button.enabled = true;
            root.AddComponent<CanvasGroup>().interactable = false;
            Tap(button.gameObject);
            Assert.Equal(1, clicks);
            root.GetComponent<CanvasGroup>().interactable = true;
            button.Press();
            Assert.Equal(2, clicks);
        }
    }
}
