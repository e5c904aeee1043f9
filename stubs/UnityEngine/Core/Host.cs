// Stand-in for the Unity player's engine loop (not a Unity API): the frame loop that the player program and the tests
// drive, Time, coroutines and their yield instructions. One thread, the one that calls Frame, is the main thread.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    public static class Host
    {
        static readonly ConcurrentQueue<Action> _posted = new ConcurrentQueue<Action>();
        static int _mainThreadId = Thread.CurrentThread.ManagedThreadId;
        internal static readonly Stopwatch Clock = Stopwatch.StartNew();
        static double _lastFrame = -1;

        /// <summary>True on the thread that runs the frame loop.</summary>
        public static bool IsMainThread => Thread.CurrentThread.ManagedThreadId == _mainThreadId;

        /// <summary>Raised once a frame on the main thread, after the MonoBehaviours' Update.</summary>
        public static event Action Updating;

        /// <summary>Set by Application.Quit (RequestQuit): the player ends its loop.</summary>
        public static bool QuitRequested { get; private set; }

        /// <summary>Runs the action on the main thread during the next frame. Safe from any thread.</summary>
        public static void Post(Action action) => _posted.Enqueue(action);

        /// <summary>Runs one frame: scene load, posted actions, Start, Update, Updating, Invoke, coroutines,
        /// LateUpdate, end-of-frame waits, deferred destroys.</summary>
        public static void Frame()
        {
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
            var now = Clock.Elapsed.TotalSeconds;
            Time.Advance(_lastFrame < 0 ? 0.02f : (float)(now - _lastFrame));
            _lastFrame = now;
            Engine.LoadPendingScene();
            while (_posted.TryDequeue(out var action)) Engine.Try(action);
            Engine.RunStarts();
            Engine.SendToAll("Update");
            if (Updating != null) foreach (Action a in Updating.GetInvocationList()) Engine.Try(a);
            Engine.RunInvokes();
            Engine.StepCoroutines(false);
            Engine.SendToAll("LateUpdate");
            Engine.StepCoroutines(true);
            Engine.RunDestroys();
        }

        /// <summary>Runs frames for the given real time.</summary>
        public static void Run(float seconds)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            do { Frame(); Thread.Sleep(1); } while (DateTime.UtcNow < end);
        }

        /// <summary>Runs frames until the condition holds or the time is out; tells whether it held.</summary>
        public static bool RunUntil(Func<bool> condition, float timeoutSeconds)
        {
            var end = DateTime.UtcNow.AddSeconds(timeoutSeconds);
            while (!condition())
            {
                if (DateTime.UtcNow >= end) return false;
                Frame(); Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>Starts a coroutine owned by no GameObject.</summary>
        public static Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine, null);

        /// <summary>Scene table: the scene's name and the MonoBehaviour types it holds, each on its own GameObject.</summary>
        public static void RegisterScene(string name, params Type[] components) => Engine.Scenes[name] = components;

        /// <summary>Registers a scene with its set-up, run after its objects are built and filled and before any of
        /// them wakes: what a scene file sets in the Inspector (objects saved inactive, values, event listeners).</summary>
        public static void RegisterScene(string name, Type[] components, Action setup)
        {
            Engine.Scenes[name] = components;
            Engine.SceneSetups[name] = setup;
        }

        /// <summary>The length that a serialized array (or List) field gets when a scene or a prefab is built.</summary>
        public static void SetArrayLength(Type type, string field, int length) => Engine.ArrayLengths[(type, field)] = length;

        /// <summary>Registers what a prefab of that name holds (a Resources path's or an asset bundle asset's last part):
        /// its components, filled as a scene would fill them.</summary>
        public static void RegisterPrefab(string name, params Type[] components) => Engine.Prefabs[name] = components;

        /// <summary>Registers a prefab with its set-up, run on its root once it is built and filled, before any copy is made:
        /// what the prefab file sets in the Inspector (objects saved inactive, values, event listeners).</summary>
        public static void RegisterPrefab(string name, Type[] components, Action<GameObject> setup)
        {
            Engine.Prefabs[name] = components;
            Engine.PrefabSetups[name] = setup;
        }

        /// <summary>Application.Quit: sends OnApplicationQuit and sets QuitRequested.</summary>
        public static void RequestQuit()
        {
            Engine.SendToAll("OnApplicationQuit", all: true);
            QuitRequested = true;
        }

        /// <summary>Sends OnApplicationPause(paused) to every behaviour.</summary>
        public static void Pause(bool paused) => Engine.SendToAll("OnApplicationPause", paused, true);

        /// <summary>Destroys every object and clears the queues and the scene state (for tests). The scene table stays.</summary>
        public static void Reset()
        {
            while (_posted.TryDequeue(out _)) { }
            HttpCore.Reset();
            UniRx.MainThreadScheduler.Instance.Reset();
            Updating = null;
            QuitRequested = false;
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
            Engine.Reset();
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeSinceLevelLoad => time - Engine.LevelLoadTime;
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float maximumDeltaTime { get; set; } = 1f / 3;
        public static float realtimeSinceStartup => (float)Host.Clock.Elapsed.TotalSeconds;

        internal static void Advance(float real)
        {
            frameCount++;
            unscaledDeltaTime = Math.Min(real, maximumDeltaTime);
            unscaledTime += unscaledDeltaTime;
            deltaTime = unscaledDeltaTime * timeScale;
            time += deltaTime;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int waitFrame;
        internal float waitUntil;
        internal bool done;
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A wait that lasts while keepWaiting is true (as a nested IEnumerator).</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    /// <summary>Yielding it waits until isDone (as yielding any object with a public bool isDone property does).</summary>
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress => isDone ? 1f : 0f;
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
    }
}
