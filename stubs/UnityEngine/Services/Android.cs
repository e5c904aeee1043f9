// Stand-in for UnityEngine.AndroidJavaObject/AndroidJavaClass: no Java here; calls do nothing and answer
// default values (0 for an int, so a permission check reads "granted"; null for objects).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { ClassName = className; }
        internal string ClassName { get; }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) => default;
        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) => default;
        public T Get<T>(string fieldName) => default;
        public T GetStatic<T>(string fieldName) => default;
        public void Set<T>(string fieldName, T value) { }
        public void SetStatic<T>(string fieldName, T value) { }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
