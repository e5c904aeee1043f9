// Stand-in for the Unity engine's inner work (not a Unity API): lifecycle messages found by reflection, deferred
// destroys, Instantiate's copy of a hierarchy, coroutines, Invoke, scene loading and serialized-field filling.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> Live = new List<GameObject>();
        internal static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>();
        internal static readonly Dictionary<string, Action> SceneSetups = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Type[]> Prefabs = new Dictionary<string, Type[]>();
        internal static readonly Dictionary<string, Action<GameObject>> PrefabSetups = new Dictionary<string, Action<GameObject>>();
        internal static readonly Dictionary<(Type, string), int> ArrayLengths = new Dictionary<(Type, string), int>();
        internal static string ActiveScene = "", PendingScene;
        internal static float LevelLoadTime;
        internal static int Suspend;
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        class Invocation { public MonoBehaviour owner; public string name; public float at, rate; }

        internal static void Try(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e); }
        }

        // ---- messages ----
        static readonly Dictionary<(Type, string, int), MethodInfo> _messages = new Dictionary<(Type, string, int), MethodInfo>();
        static MethodInfo Message(Type type, string name, int args)
        {
            if (_messages.TryGetValue((type, name, args), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
            return _messages[(type, name, args)] = m;
        }
        internal static MethodInfo FindMethod(Type type, string name) => Message(type, name, 0);

        static void Send(MonoBehaviour mb, string name, object[] args = null)
        {
            var m = Message(mb.GetType(), name, args?.Length ?? 0);
            if (m == null) return;
            Try(() =>
            {
                // Any message method that returns an IEnumerator is started as a coroutine here,
                // Awake and OnEnable included, whereas in Unity Awake cannot act as a coroutine.
                if (m.Invoke(mb, args) is IEnumerator e && !mb.destroyed && mb.gameObject.activeInHierarchy) StartCoroutine(e, mb);
            });
        }

        internal static void SendToAll(string name, object arg = null, bool all = false)
        {
            var args = arg == null ? null : new[] { arg };
            foreach (var mb in behaviours.ToArray())
                if (!mb.destroyed && (all || mb.isOn && mb.started)) Send(mb, name, args);
        }

        internal static void Refresh(MonoBehaviour mb)
        {
            if (Suspend > 0 || mb.destroyed || mb.go == null) return;
            var go = mb.go;
            if (!mb.awoken && go.activeInHierarchy)
            {
                mb.awoken = true;
                behaviours.Add(mb);
                Send(mb, "Awake");
                if (mb.destroyed) return;
            }
            bool on = mb.awoken && mb.enabled && go.activeInHierarchy;
            if (on && !mb.isOn)
            {
                mb.isOn = true;
                if (!mb.started && !mb.startQueued) { mb.startQueued = true; pendingStart.Add(mb); }
                Send(mb, "OnEnable");
            }
            else if (!on && mb.isOn) { mb.isOn = false; Send(mb, "OnDisable"); }
            if (!go.activeInHierarchy) StopCoroutines(c => ReferenceEquals(c.owner, mb));
        }

        internal static List<GameObject> Tree(GameObject root)
        {
            var list = new List<GameObject>();
            void Walk(Transform t) { list.Add(t.go); foreach (var c in t.children.ToArray()) Walk(c); }
            Walk(root.transform);
            return list;
        }

        internal static void RefreshTree(GameObject root)
        {
            if (Suspend > 0) return;
            foreach (var g in Tree(root))
                foreach (var mb in g.comps.OfType<MonoBehaviour>().ToArray()) Refresh(mb);
        }

        internal static string PathOf(GameObject g)
        {
            var names = new List<string>();
            for (var t = g.transform; t != null; t = t.parentT) names.Insert(0, t.go.name);
            return string.Join("/", names);
        }

        internal static void RunStarts()
        {
            while (pendingStart.Count > 0)
            {
                var list = pendingStart.ToArray();
                pendingStart.Clear();
                foreach (var mb in list)
                {
                    if (mb.destroyed) continue;
                    if (!mb.isOn) { mb.startQueued = false; continue; }
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
        }

        // ---- destroy ----
        internal static void QueueDestroy(Object obj, float t) => destroys.Add((obj, Time.time + t));

        internal static void RunDestroys()
        {
            var due = destroys.Where(d => d.at <= Time.time).ToList();
            destroys.RemoveAll(d => d.at <= Time.time);
            foreach (var d in due) if (d.obj) Try(() => DestroyNow(d.obj));
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject g)
            {
                var tree = Tree(g);
                var mbs = tree.SelectMany(x => x.comps.OfType<MonoBehaviour>()).ToList();
                foreach (var mb in mbs) if (mb.isOn) { mb.isOn = false; Send(mb, "OnDisable"); }
                foreach (var mb in mbs) if (mb.awoken) Send(mb, "OnDestroy");
                g.transform.parentT?.children.Remove(g.transform);
                foreach (var x in tree)
                {
                    x.destroyed = true;
                    foreach (var c in x.comps) c.destroyed = true;
                    Live.Remove(x);
                }
                foreach (var mb in mbs) Forget(mb);
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.isOn) { mb.isOn = false; Send(mb, "OnDisable"); }
                    if (mb.awoken) Send(mb, "OnDestroy");
                    Forget(mb);
                }
                c.go.comps.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }

        static void Forget(MonoBehaviour mb)
        {
            mb.destroyed = true;
            behaviours.Remove(mb);
            pendingStart.Remove(mb);
            StopCoroutines(c => ReferenceEquals(c.owner, mb));
            invokes.RemoveAll(i => i.owner == mb);
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(IEnumerator routine, MonoBehaviour owner)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            var c = new Coroutine { owner = owner, root = routine };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            while (!c.done && c.stack.Count > 0)
            {
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(c); return; }
                if (c.done) return;
                if (!moved) { c.stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator inner) { c.stack.Push(inner); continue; }
                c.wait = y;
                c.waitFrame = Time.frameCount;
                if (y is WaitForSeconds w) c.waitUntil = Time.time + w.seconds;
                return;
            }
            Finish(c);
        }

        static void Finish(Coroutine c) { c.done = true; coroutines.Remove(c); }

        internal static void StopCoroutines(Func<Coroutine, bool> which)
        {
            foreach (var c in coroutines.Where(which).ToList()) Finish(c);
        }

        static readonly Dictionary<Type, PropertyInfo> _isDone = new Dictionary<Type, PropertyInfo>();
        static bool Ready(Coroutine c, bool endOfFrame)
        {
            var y = c.wait;
            if (y is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || c.waitFrame >= Time.frameCount) return false;
            switch (y)
            {
                case null: return true;
                case WaitForSeconds _: return Time.time >= c.waitUntil;
                case Coroutine other: return other.done;
            }
            var t = y.GetType();
            if (!_isDone.TryGetValue(t, out var p))
            {
                // Any yielded object with a public bool isDone property is waited on until it is
                // true, whereas Unity waits this way only on its own types such as AsyncOperation
                // and resumes after one frame for other objects.
                p = t.GetProperty("isDone", BindingFlags.Instance | BindingFlags.Public);
                _isDone[t] = p = p?.PropertyType == typeof(bool) ? p : null;
            }
            return p == null || (bool)p.GetValue(y);
        }

        internal static void StepCoroutines(bool endOfFrame)
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner != null && (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)) { Finish(c); continue; }
                bool ready = false;
                Try(() => ready = Ready(c, endOfFrame));
                if (ready) Advance(c);
            }
        }

        // ---- Invoke ----
        internal static void Invoke(MonoBehaviour mb, string name, float time, float rate) =>
            invokes.Add(new Invocation { owner = mb, name = name, at = Time.time + time, rate = rate });
        internal static void CancelInvoke(MonoBehaviour mb, string name) => invokes.RemoveAll(i => i.owner == mb && (name == null || i.name == name));
        internal static bool IsInvoking(MonoBehaviour mb, string name) => invokes.Any(i => i.owner == mb && (name == null || i.name == name));

        internal static void RunInvokes()
        {
            foreach (var i in invokes.ToArray())
            {
                if (i.at > Time.time || !invokes.Contains(i)) continue;
                if (i.rate > 0) i.at += i.rate; else invokes.Remove(i);
                var m = FindMethod(i.owner.GetType(), i.name);
                if (m == null) Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.name + " couldn't be called.");
                else Try(() => m.Invoke(i.owner, null));
            }
        }

        // ---- Instantiate ----
        static readonly MethodInfo _memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static Object Clone(Object original, Transform parent, bool worldStays)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            var srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // A non-GameObject original is copied shallowly with every field, so
                // reference-type values are shared with it, whereas Unity's Instantiate copies
                // only serialized fields, through serialization.
                var o = (Object)_memberwiseClone.Invoke(original, null);
                o.name = original.name + "(Clone)";
                return o;
            }
            var map = new Dictionary<Object, Object>();
            GameObject copy;
            Suspend++;
            try
            {
                copy = CopyTree(srcGo, map);
                copy.name = srcGo.name + "(Clone)";
                foreach (var pair in map.ToList())
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map);
                if (parent != null) copy.transform.SetParent(parent, worldStays);
            }
            finally { Suspend--; }
            RefreshTree(copy);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { tag = src.tag, layer = src.layer, activeSelfField = src.activeSelfField };
            map[src] = go;
            var st = (RectTransform)src.transform; var dt = (RectTransform)go.transform;
            map[st] = dt;
            dt.localPosition = st.localPosition; dt.localRotation = st.localRotation; dt.localScale = st.localScale;
            dt.sizeDelta = st.sizeDelta; dt.pivot = st.pivot; dt.anchorMin = st.anchorMin; dt.anchorMax = st.anchorMax;
            foreach (var c in src.comps.Skip(1))
            {
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = go;
                if (n is Behaviour b) b.enabled = ((Behaviour)c).enabled;
                go.comps.Add(n);
                map[c] = n;
            }
            foreach (var child in st.children)
            {
                var cc = CopyTree(child.go, map).transform;
                cc.parentT = dt; dt.children.Add(cc);
            }
            return go;
        }

        // Serialized fields: public or [SerializeField], not static/readonly/[NonSerialized]. The engine's own
        // stand-in components (namespace UnityEngine*) keep their state in any field, so all of theirs are copied.
        static readonly Dictionary<(Type, bool), FieldInfo[]> _fields = new Dictionary<(Type, bool), FieldInfo[]>();
        internal static FieldInfo[] SerializedFields(Type type, bool forCopy)
        {
            if (_fields.TryGetValue((type, forCopy), out var fs)) return fs;
            var list = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
            {
                bool engineType = forCopy && (t.Namespace ?? "").StartsWith("UnityEngine");
                list.AddRange(t.GetFields(All).Where(f => !f.IsInitOnly && !f.IsNotSerialized && !f.IsLiteral
                    && (engineType || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && IsSerializable(f.FieldType)));
            }
            return _fields[(type, forCopy)] = list.ToArray();
        }

        static bool IsSerializable(Type t)
        {
            // Arrays or lists of arrays or lists pass this check, and so does any struct on the
            // last line, whereas Unity's serializer skips nested collections and keeps only
            // primitives, enums, its own structs and structs marked [Serializable].
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
            if (IsList(t)) return IsSerializable(t.GetGenericArguments()[0]);
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || IsPlainSerializable(t);
        }
        static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        static bool IsPlainSerializable(Type t) =>
            t.IsClass && !t.IsAbstract && t.IsSerializable && !typeof(Delegate).IsAssignableFrom(t)
            && !(t.Namespace ?? "").StartsWith("System") && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            foreach (var f in SerializedFields(src.GetType(), true)) f.SetValue(dst, CopyValue(f.GetValue(src), map));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                // A null field stays null in the copy, whereas Unity's serializer turns a null
                // field of a plain [Serializable] class into a new default instance.
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                    return na;
                case IList l when IsList(v.GetType()):
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var x in l) nl.Add(CopyValue(x, map));
                    return nl;
            }
            var t = v.GetType();
            if (t.IsValueType) return v;
            var n = Activator.CreateInstance(t, true);
            CopyFields(v, n, map);
            return n;
        }

        // ---- scenes and prefabs: serialized fields filled as a scene file would ----
        const int MaxDepth = 6;
        static Dictionary<Type, Component> _sceneComponents;

        internal static void LoadPendingScene()
        {
            var name = PendingScene;
            if (name == null) return;
            PendingScene = null;
            if (!Scenes.TryGetValue(name, out var types))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it is not in the scene table (Host.RegisterScene).");
                return;
            }
            foreach (var g in Live.Where(x => x.transform.parentT == null && !x.dontDestroy && !x.asset).ToList()) Try(() => DestroyNow(g));
            ActiveScene = name;
            LevelLoadTime = Time.time;
            var roots = new List<GameObject>();
            Suspend++;
            try
            {
                _sceneComponents = new Dictionary<Type, Component>();
                var made = new List<Component>();
                foreach (var t in types)
                {
                    var go = new GameObject(t.Name);
                    roots.Add(go);
                    var c = go.AddComponent(t);
                    made.Add(c);
                    if (!_sceneComponents.ContainsKey(t)) _sceneComponents[t] = c;
                }
                foreach (var c in made) Fill(c, c.gameObject, 0);
                if (SceneSetups.TryGetValue(name, out var setup) && setup != null) setup();
            }
            finally { _sceneComponents = null; Suspend--; }
            foreach (var g in roots) RefreshTree(g);
        }

        internal static GameObject BuildPrefab(string name, Type component)
        {
            var go = new GameObject(name) { asset = true };
            if (Prefabs.TryGetValue(name, out var held)) foreach (var t in held) AddFilled(go, t);
            if (component != null && go.GetComponent(component) == null) AddFilled(go, component);
            if (PrefabSetups.TryGetValue(name, out var setup) && setup != null)
            {
                Suspend++;
                try { setup(go); }
                finally { Suspend--; }
            }
            return go;
        }

        internal static Component AddFilled(GameObject go, Type component)
        {
            Suspend++;
            try { var c = go.AddComponent(component); Fill(c, go, 0); return c; }
            finally { Suspend--; }
        }

        static void Fill(object target, GameObject owner, int depth)
        {
            foreach (var f in SerializedFields(target.GetType(), false))
            {
                var ft = f.FieldType;
                var cur = f.GetValue(target);
                if (ft.IsArray || IsList(ft))
                {
                    if (cur != null && ((ICollection)cur).Count > 0) continue;
                    var et = ft.IsArray ? ft.GetElementType() : ft.GetGenericArguments()[0];
                    ArrayLengths.TryGetValue((f.DeclaringType, f.Name), out var n);
                    var items = Enumerable.Range(0, n).Select(i => Make(et, f.Name + "[" + i + "]", owner, depth, false) ?? (et.IsValueType ? Activator.CreateInstance(et) : null)).ToList();
                    if (ft.IsArray) { var a = Array.CreateInstance(et, n); for (int i = 0; i < n; i++) a.SetValue(items[i], i); f.SetValue(target, a); }
                    else { var l = (IList)Activator.CreateInstance(ft); foreach (var x in items) l.Add(x); f.SetValue(target, l); }
                }
                else if (cur == null)
                {
                    var v = Make(ft, f.Name, owner, depth, true);
                    if (v != null) f.SetValue(target, v);
                }
            }
        }

        static object Make(Type t, string name, GameObject owner, int depth, bool single)
        {
            if (t == typeof(string)) return "";
            // An empty GameObject or component field gets a new child object built for it, up to
            // MaxDepth levels, and a component field may get a scene component of the same type,
            // whereas a Unity scene leaves an unassigned reference null.
            if (t == typeof(GameObject)) return depth < MaxDepth ? Child(owner, name) : null;
            if (typeof(Component).IsAssignableFrom(t))
            {
                if (single && _sceneComponents != null && _sceneComponents.TryGetValue(t, out var existing) && existing.gameObject != owner) return existing;
                if (t.IsAbstract || t == typeof(Component) || depth >= MaxDepth) return null;
                var go = Child(owner, name);
                var c = go.AddComponent(t);
                Fill(c, go, depth + 1);
                return c;
            }
            if (typeof(Object).IsAssignableFrom(t)) return Placeholder(t, name);
            if (IsPlainSerializable(t) && depth < MaxDepth)
            {
                var o = Activator.CreateInstance(t, true);
                Fill(o, owner, depth + 1);
                return o;
            }
            return null;
        }

        static GameObject Child(GameObject owner, string name)
        {
            var go = new GameObject(name);
            go.transform.parentT = owner.transform;
            owner.transform.children.Add(go.transform);
            return go;
        }

        internal static Object Placeholder(Type t, string name)
        {
            if (t.IsAbstract || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            var o = (Object)Activator.CreateInstance(t, true);
            o.name = name;
            return o;
        }

        internal static void Reset()
        {
            foreach (var g in Live.Where(x => x.transform.parentT == null).ToList()) Try(() => DestroyNow(g));
            Live.Clear(); behaviours.Clear(); pendingStart.Clear(); coroutines.Clear(); destroys.Clear(); invokes.Clear();
            Resources.Cache.Clear();
            ActiveScene = ""; PendingScene = null;
            Time.timeScale = 1f;
        }
    }
}
