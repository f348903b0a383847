// Stand-in for UnityEngine.AndroidJavaObject / AndroidJavaClass (headless: there is no Android VM on this machine;
// each call is logged and returns the default value; a call asking for an AndroidJavaObject gets a stand-in for
// that Java object so chained calls go on the same way; the game's activity answers its SDK calls through
// AndroidSdkActivity in stubs/Sdk).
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
            if (typeof(T) == typeof(string)) return (T)(object)AndroidSdkActivity.Query(m_ClassName, what.TrimEnd('(', ')'));
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(m_ClassName + "." + what, true);
            return default(T);
        }

        public void Call(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); AndroidSdkActivity.Called(m_ClassName, methodName); }
        public T Call<T>(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); return Result<T>(methodName + "()"); }
        public void CallStatic(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); AndroidSdkActivity.Called(m_ClassName, methodName); }
        public T CallStatic<T>(string methodName, params object[] args) { Note(m_ClassName + "." + methodName, args); return Result<T>(methodName + "()"); }
        public T GetStatic<T>(string fieldName)
        {
            Debug.Log("[Android] read " + m_ClassName + "." + fieldName + ": no Android on this machine");
            return Result<T>(fieldName);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }
}
