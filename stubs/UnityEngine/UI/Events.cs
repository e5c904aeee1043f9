// Stand-in for UnityEngine.Events: UnityAction delegates and UnityEvent with runtime listeners, invoked in the
// order added (a listener removed or added during Invoke takes effect from the next Invoke), after the persistent
// listeners (set in the Inspector: a target object's method by name, serialized, so Instantiate's copy calls its copy).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] readonly List<Delegate> _calls = new List<Delegate>();
        [Serializable] class PersistentCall { public Object target; public string methodName; }
        [SerializeField] List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();

        protected void Add(Delegate call) { if (call != null) _calls.Add(call); }
        protected void Remove(Delegate call) => _calls.RemoveAll(c => c.Equals(call));
        /// <summary>Calls the persistent listeners (with the event's arguments where the method takes them, else with none),
        /// then gives the runtime ones.</summary>
        protected Delegate[] Calls(object[] args)
        {
            var calls = _calls.ToArray();
            foreach (var p in m_PersistentCalls.ToArray())
            {
                if (!p.target) continue;
                var methods = p.target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(m => m.Name == p.methodName).ToList();
                var method = methods.FirstOrDefault(m => m.GetParameters().Length == args.Length) ?? methods.FirstOrDefault(m => m.GetParameters().Length == 0);
                try { method?.Invoke(p.target, method.GetParameters().Length == 0 ? null : args); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
            return calls;
        }
        public void RemoveAllListeners() => _calls.Clear();
        public int GetPersistentEventCount() => m_PersistentCalls.Count;
        /// <summary>Host side (not a Unity API): a listener set in the Inspector, a public method of the target by name.</summary>
        public void AddPersistentListener(Object target, string methodName) => m_PersistentCalls.Add(new PersistentCall { target = target, methodName = methodName });
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => Add(call);
        public void RemoveListener(UnityAction call) => Remove(call);
        public void Invoke() { foreach (UnityAction c in Calls(new object[0])) c(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => Add(call);
        public void RemoveListener(UnityAction<T0> call) => Remove(call);
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> c in Calls(new object[] { arg0 })) c(arg0); }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) => Add(call);
        public void RemoveListener(UnityAction<T0, T1> call) => Remove(call);
        public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> c in Calls(new object[] { arg0, arg1 })) c(arg0, arg1); }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) => Add(call);
        public void RemoveListener(UnityAction<T0, T1, T2> call) => Remove(call);
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { foreach (UnityAction<T0, T1, T2> c in Calls(new object[] { arg0, arg1, arg2 })) c(arg0, arg1, arg2); }
    }
}
