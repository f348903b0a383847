// Stand-in for UnityEngine.AndroidJavaObject / AndroidJavaClass (headless: there is no Android VM on this machine;
// each call is logged and returns the default value; a call asking for an AndroidJavaObject gets a stand-in for
// that Java object so chained calls go on the same way).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
            Note("new " + className, args);
        }

        internal AndroidJavaObject(string description, bool quiet) { m_ClassName = description; }

        static void Note(string call, object[] args)
        {
            Debug.Log("[Android] " + call + "(" + (args == null ? "" : string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString()))) + "): no Android on this machine");
        }

        T Result<T>(string what)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(m_ClassName + "." + what, true);
            if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(m_ClassName + "." + what, true);
            return default(T);
        }

        public void Call(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); }
        public T Call<T>(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); return Result<T>(methodName + "()"); }
        public void CallStatic(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); return Result<T>(methodName + "()"); }
        public T GetStatic<T>(string fieldName) { Note(m_ClassName + "." + fieldName, null); return Result<T>(fieldName); }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
        internal AndroidJavaClass(string description, bool quiet) : base(description, quiet) { }
    }
}
