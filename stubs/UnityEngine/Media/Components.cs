// Stand-in for Unity's rendering, sound and animation components (AudioSource, Animator, ParticleSystem, Camera,
// Canvas, CanvasGroup, Renderer, MeshRenderer, SpriteRenderer) and Gizmos: nothing is drawn or heard; each holds
// its state (playing, current animator state and parameters, sorting, alpha...) and answers from it by Time.time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool _playing, _paused;
        float _start;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        /// <summary>Playing from Play until Stop, or until the clip's length has passed when not looping.</summary>
        public bool isPlaying => _playing && !_paused && clip != null && (loop || time < clip.length);
        public float time { get => _playing ? (Time.time - _start) * pitch : 0f; set => _start = Time.time - value / (pitch == 0 ? 1 : pitch); }

        public void Play() { _playing = true; _paused = false; _start = Time.time; }
        /// <summary>
        /// The delay is ignored and playback starts now; Unity waits that many samples.
        /// </summary>
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) { Play(); _start += delay; }
        /// <summary>
        /// Plays nothing and changes no state, whereas Unity plays the clip through this source.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { _playing = false; _paused = false; }
        public void Pause() => _paused = true;
        public void UnPause() => _paused = false;
        /// <summary>
        /// Does nothing; Unity spawns a temporary audio object to play the clip.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        /// <summary>
        /// All three hashes come from the bare state name; in Unity fullPathHash hashes the
        /// layer-qualified path.
        /// </summary>
        public int fullPathHash => Animator.StringToHash(name);
        public int shortNameHash => Animator.StringToHash(name);
        public int nameHash => Animator.StringToHash(name);
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public float speed { get; internal set; }
        /// <summary>
        /// Fixed values: loop is always false and IsTag never matches, where Unity reads both from
        /// the controller.
        /// </summary>
        public bool loop => false;
        public bool IsName(string name) => name == this.name || name.EndsWith("." + this.name);
        public bool IsTag(string tag) => false;
    }

    public class Animator : Behaviour
    {
        /// <summary>Every state lasts this long (in seconds at speed 1): there are no animation clips here.</summary>
        public const float StateLength = 1f;
        readonly Dictionary<string, object> _params = new Dictionary<string, object>();
        readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        string _state = "";
        float _start;

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public bool applyRootMotion { get; set; }
        public bool isInitialized => true;

        public static int StringToHash(string name)
        {
            unchecked { int h = (int)2166136261; foreach (var c in name ?? "") h = (h ^ c) * 16777619; return h; }
        }
        string Name(int id) => _names.TryGetValue(id, out var n) ? n : id.ToString();
        string Key(string name) { _names[StringToHash(name)] = name; return name; }

        public void Play(string stateName) => Play(stateName, -1, 0f);
        public void Play(string stateName, int layer) => Play(stateName, layer, 0f);
        /// <summary>
        /// The layer is ignored: one current state stands for every layer.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime)
        {
            _state = Key(stateName);
            _start = Time.time - normalizedTime * StateLength / (speed == 0 ? 1 : speed);
        }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = 0f) => Play(Name(stateNameHash), layer, normalizedTime);
        /// <summary>
        /// The transition duration is ignored and the state switches at once.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration) => Play(stateName);
        public void CrossFade(string stateName, float transitionDuration, int layer) => Play(stateName, layer);

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) =>
            new AnimatorStateInfo { name = _state, length = StateLength, speed = speed, normalizedTime = (Time.time - _start) * speed / StateLength };

        T Get<T>(string name) => _params.TryGetValue(name, out var v) && v is T t ? t : default;
        /// <summary>
        /// A trigger stays set until reset, since no transition consumes it as in Unity.
        /// </summary>
        public void SetTrigger(string name) => _params[Key(name)] = true;
        public void SetTrigger(int id) => SetTrigger(Name(id));
        public void ResetTrigger(string name) => _params[Key(name)] = false;
        public void ResetTrigger(int id) => ResetTrigger(Name(id));
        public void SetBool(string name, bool value) => _params[Key(name)] = value;
        public void SetBool(int id, bool value) => SetBool(Name(id), value);
        public bool GetBool(string name) => Get<bool>(name);
        public bool GetBool(int id) => GetBool(Name(id));
        public void SetInteger(string name, int value) => _params[Key(name)] = value;
        public void SetInteger(int id, int value) => SetInteger(Name(id), value);
        public int GetInteger(string name) => Get<int>(name);
        public int GetInteger(int id) => GetInteger(Name(id));
        public void SetFloat(string name, float value) => _params[Key(name)] = value;
        public void SetFloat(int id, float value) => SetFloat(Name(id), value);
        public float GetFloat(string name) => Get<float>(name);
        public float GetFloat(int id) => GetFloat(Name(id));
        public void Rebind() { _params.Clear(); _state = ""; _start = Time.time; }
    }

    public class ParticleSystem : Component
    {
        bool _playing, _paused;
        public bool isPlaying => _playing && !_paused;
        public bool isPaused => _paused;
        public bool isStopped => !_playing;
        public bool isEmitting => isPlaying;
        public float duration { get; set; } = 5f;

        IEnumerable<ParticleSystem> Targets(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in Targets(withChildren)) { p._playing = true; p._paused = false; } }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in Targets(withChildren)) { p._playing = false; p._paused = false; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in Targets(withChildren)) p._paused = true; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        /// <summary>
        /// Checks this system alone; Unity's parameterless IsAlive includes children.
        /// </summary>
        public bool IsAlive() => _playing;
        public bool IsAlive(bool withChildren) => Targets(withChildren).Any(p => p._playing);
    }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; } = true;
        public float fieldOfView { get; set; } = 60f;
        public float depth { get; set; }
        public float nearClipPlane { get; set; } = .3f;
        public float farClipPlane { get; set; } = 1000f;
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = Color.black;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => (float)Screen.width / Screen.height;

        /// <summary>The enabled camera tagged "MainCamera"; if the scene has none, one is made (a scene file would hold it).</summary>
        public static Camera main
        {
            get
            {
                var cam = FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
                // Unity returns null here instead of creating a camera.
                if (cam != null) return cam;
                var go = new GameObject("Main Camera") { tag = "MainCamera" };
                return go.AddComponent<Camera>();
            }
        }

        // An orthographic camera looking down +z: orthographicSize world units from the screen's centre to its top edge.
        float Scale => 2f * orthographicSize / Screen.height;
        /// <summary>
        /// Always maps as an orthographic camera with no rotation, even when orthographic is false
        /// or the transform is rotated.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * Scale, c.y + (p.y - Screen.height / 2f) * Scale, c.z + p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var c = transform.position;
            return new Vector3((p.x - c.x) / Scale + Screen.width / 2f, (p.y - c.y) / Scale + Screen.height / 2f, p.z - c.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p) => ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z));
        public Vector3 WorldToViewportPoint(Vector3 p) { var s = WorldToScreenPoint(p); return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }
    }

    public class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float planeDistance { get; set; } = 100f;
        public float scaleFactor { get; set; } = 1f;
        public bool pixelPerfect { get; set; }
        public bool isRootCanvas => transform.parent == null || transform.parent.GetComponentInParent<Canvas>() == null;
        public Canvas rootCanvas { get { var c = this; for (var t = transform.parent; t != null; t = t.parent) { var p = t.GetComponent<Canvas>(); if (p != null) c = p; } return c; } }
        public static void ForceUpdateCanvases() { }
    }

    public class CanvasGroup : Behaviour
    {
        float _alpha = 1f;
        public float alpha { get => _alpha; set => _alpha = Mathf.Clamp01(value); }
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }

    public class Renderer : Component
    {
        Material _material;
        public bool enabled { get; set; } = true;
        /// <summary>
        /// True whenever enabled and active; Unity also requires the renderer to be within some
        /// camera's view.
        /// </summary>
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public Material sharedMaterial { get; set; }
        /// <summary>The renderer's own copy of its shared material, made on first use, as in Unity.</summary>
        public Material material
        {
            get => _material ??= sharedMaterial != null ? new Material(sharedMaterial) : new Material();
            set { _material = value; sharedMaterial = value; }
        }
        /// <summary>
        /// Only one material is kept: getters return one-element arrays and setters keep the first
        /// entry; Unity keeps the whole array.
        /// </summary>
        public Material[] materials { get => new[] { material }; set => material = value != null && value.Length > 0 ? value[0] : null; }
        public Material[] sharedMaterials { get => new[] { sharedMaterial }; set => sharedMaterial = value != null && value.Length > 0 ? value[0] : null; }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawIcon(Vector3 center, string name) { }
    }
}
