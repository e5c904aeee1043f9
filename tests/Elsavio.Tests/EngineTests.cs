using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Elsavio.Player;
using Object = UnityEngine.Object;

namespace Elsavio.Tests
{
    // Rules of the engine stand-in that the game's code rests on: lifecycle order, coroutine waits, scenes and
    // serialized-field filling.
    public class EngineTests : IDisposable
    {
        public static readonly List<string> Log = new List<string>();

        public class Probe : MonoBehaviour
        {
            int _updates;
            void Awake() => Log.Add(name + ":Awake");
            void OnEnable() => Log.Add(name + ":OnEnable");
            void Start() => Log.Add(name + ":Start");
            void Update() { if (_updates++ == 0) Log.Add(name + ":Update"); }
            void OnDisable() => Log.Add(name + ":OnDisable");
            void OnDestroy() => Log.Add(name + ":OnDestroy");
        }

        public class Panel : MonoBehaviour
        {
            [SerializeField] GameObject container;
            [SerializeField] Probe probe;
            [SerializeField] Panel[] items;
            [SerializeField] RectTransform bar;
            [SerializeField] string title;
            public int count;
            public Subject subject = new Subject();
            int _private;
            public GameObject Container => container;
            public Probe ProbeField => probe;
            public Panel[] Items => items;
            public RectTransform Bar => bar;
            public string Title => title;
        }
        public class Subject { }

        public EngineTests() { Host.Reset(); Log.Clear(); }
        public void Dispose() => Host.Reset();

        [Fact]
        public void LifecycleRunsAwakeOnEnableThenStartBeforeTheFirstUpdateAndOnDestroyAtTheEndOfTheFrame()
        {
            var go = new GameObject("a");
            go.AddComponent<Probe>();
            Assert.Equal(new[] { "a:Awake", "a:OnEnable" }, Log);
            Host.Frame();
            Assert.Equal(new[] { "a:Awake", "a:OnEnable", "a:Start", "a:Update" }, Log);
            Object.Destroy(go);
            Assert.True(go != null);
            Host.Frame();
            Assert.Equal(new[] { "a:OnDisable", "a:OnDestroy" }, Log.GetRange(4, 2));
            Assert.True(go == null);
            Assert.False(go);
        }

        [Fact]
        public void SceneChangeDestroysTheSceneButNotDontDestroyOnLoad()
        {
            Host.RegisterScene("EngineTestsA", typeof(Probe));
            Host.RegisterScene("EngineTestsB");
            var keep = new GameObject("keep").AddComponent<Probe>();
            Object.DontDestroyOnLoad(keep);
            SceneManager.LoadScene("EngineTestsA");
            Host.Frame();
            Assert.Equal("EngineTestsA", SceneManager.GetActiveScene().name);
            var scene = Object.FindObjectOfType<Probe>() == keep ? Object.FindObjectsOfType<Probe>()[1] : Object.FindObjectOfType<Probe>();
            Assert.Equal("Probe", scene.name);
            SceneManager.LoadScene("EngineTestsB");
            Host.Frame();
            Assert.True(scene == null);
            Assert.True(keep != null);
            Assert.Contains("Probe:OnDestroy", Log);
            Assert.DoesNotContain("keep:OnDestroy", Log);
        }

        IEnumerator Waits(List<string> log)
        {
            log.Add("begin");
            yield return null;
            log.Add("next frame");
            yield return new WaitForSeconds(0.2f);
            log.Add("after seconds");
            yield return Inner(log);
            log.Add("after inner");
            yield return new WaitForEndOfFrame();
            log.Add("end of frame");
        }

        IEnumerator Inner(List<string> log)
        {
            yield return null;
            log.Add("inner");
        }

        [Fact]
        public void CoroutinesWaitAFrameSecondsNestedRoutinesAndTheEndOfTheFrame()
        {
            var log = new List<string>();
            var mb = new GameObject("c").AddComponent<Probe>();
            var co = mb.StartCoroutine(Waits(log));
            Assert.Equal(new[] { "begin" }, log);
            Host.Frame();
            Assert.Equal(new[] { "begin", "next frame" }, log);
            var t0 = Time.realtimeSinceStartup;
            Assert.True(Host.RunUntil(() => log.Count == 3, 5));
            Assert.True(Time.realtimeSinceStartup - t0 >= 0.19f);
            Assert.True(Host.RunUntil(() => log.Count == 6, 5));
            Assert.Equal(new[] { "inner", "after inner", "end of frame" }, log.GetRange(3, 3));
            Assert.True(Host.RunUntil(() => co == null || IsDone(co), 1));
        }

        static bool IsDone(Coroutine c) { var done = false; Host.StartCoroutine(WaitFor(c, () => done = true)); Host.Frame(); Host.Frame(); return done; }
        static IEnumerator WaitFor(Coroutine c, Action then) { yield return c; then(); }

        [Fact]
        public void SceneFillsSerializedFieldsWithChildObjectsAndArraysFromTheTable()
        {
            Host.RegisterScene("EngineTestsC", typeof(Panel));
            Host.SetArrayLength(typeof(Panel), "items", 2);
            SceneManager.LoadScene("EngineTestsC");
            Host.Frame();
            var panel = Object.FindObjectOfType<Panel>();
            Assert.Equal("container", panel.Container.name);
            Assert.Same(panel.transform, panel.Container.transform.parent);
            Assert.Equal("probe", panel.ProbeField.name);
            Assert.Contains("probe:Start", Log);
            Assert.Equal(2, panel.Items.Length);
            Assert.Equal("items[1]", panel.Items[1].name);
            Assert.Equal(2, panel.Items[1].Items.Length);
            Assert.NotNull(panel.Bar);
            Assert.Equal("", panel.Title);
            Assert.NotNull(panel.subject);
            Assert.NotNull(panel.transform.Find("items[0]/probe"));
        }

    }
}
