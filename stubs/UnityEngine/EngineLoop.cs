// Stand-in for the Unity player's frame loop (headless; no rendering). The Player and the tests drive it:
// EngineLoop.Step runs one frame: pending Start calls, FixedUpdate, Update, Invoke and coroutines, LateUpdate,
// WaitForEndOfFrame coroutines, then the end-of-frame destroys. Messages are called by name via reflection on
// public and private instance methods, as Unity does; an exception in one is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> s_Live = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_PendingStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_DestroyQueue = new List<KeyValuePair<Object, float>>();
        static float s_FixedAccumulator;
        static bool s_QuitSent;

        sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Due, Repeat;
            public bool Cancelled;
        }

        /// Set by Application.Quit(); the Player stops its loop when it reads true.
        public static bool QuitRequested { get; internal set; }

        /// Runs one frame of dt seconds (unscaled).
        public static void Step(float dt = 1f / 30f)
        {
            Time.Advance(dt);
            Input.BeginFrame();
            RunPendingStarts();

            s_FixedAccumulator += Math.Min(Time.deltaTime, Time.maximumDeltaTime);
            while (Time.fixedDeltaTime > 0f && s_FixedAccumulator >= Time.fixedDeltaTime)
            {
                s_FixedAccumulator -= Time.fixedDeltaTime;
                CallOnAll("FixedUpdate");
            }

            CallOnAll("Update");
            RunInvokes();
            RunCoroutines(Phase.Update);
            CallOnAll("LateUpdate");
            RunCoroutines(Phase.EndOfFrame);
            RunDestroyQueue();

            if (QuitRequested && !s_QuitSent)
            {
                s_QuitSent = true;
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                    if (!mb.m_Destroyed && mb.m_Awoken) CallMessage(mb, "OnApplicationQuit", null);
            }
            s_Live.RemoveAll(g => g.m_Destroyed);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        /// Runs the given number of frames.
        public static void Run(int frames, float dt = 1f / 30f)
        {
            for (int i = 0; i < frames; i++) Step(dt);
        }

        /// Steps frames until done() is true (checked before each frame); false if maxFrames ran out first.
        public static bool RunUntil(Func<bool> done, int maxFrames = 3000, float dt = 1f / 30f)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                Step(dt);
            }
            return done();
        }

        /// Destroys every object (OnDisable/OnDestroy run) and clears the engine's static state:
        /// time, input, invokes, coroutines, the quit flag, the loaded level, cached assets and PlayerPrefs
        /// (re-read from the file on next use).
        public static void Reset()
        {
            foreach (GameObject go in s_Live.ToArray())
                if (!go.m_Destroyed && go.m_Transform.m_Parent == null) DestroyNow(go);
            foreach (GameObject go in s_Live.ToArray())
                if (!go.m_Destroyed) DestroyNow(go);
            s_Live.Clear();
            s_Behaviours.Clear();
            s_PendingStart.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_DestroyQueue.Clear();
            s_FixedAccumulator = 0f;
            s_QuitSent = false;
            QuitRequested = false;
            Time.ResetState();
            Input.ResetState();
            Application.ResetState();
            Resources.ResetState();
            PlayerPrefs.ResetState();
        }

        /// Sends OnApplicationPause(paused) to every active behaviour (the host going to / coming from background).
        public static void SendApplicationPause(bool paused) { SendToAll("OnApplicationPause", paused); }

        /// Sends OnApplicationFocus(focused) to every active behaviour.
        public static void SendApplicationFocus(bool focused) { SendToAll("OnApplicationFocus", focused); }

        static void SendToAll(string message, object arg)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_Awoken && mb.m_GameObject.activeInHierarchy && mb.m_Enabled)
                    CallMessage(mb, message, new[] { arg });
        }

        // ---- registry ----

        internal static void RegisterGameObject(GameObject go) { s_Live.Add(go); }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            for (int i = 0; i < s_Live.Count; i++)
                if (!s_Live[i].m_Destroyed) yield return s_Live[i];
        }

        static bool IsScene(GameObject go) { return !go.m_IsAsset; }

        /// A component was attached; awake it now when its object is active (AddComponent), else on activation.
        internal static void ComponentAdded(Component c, bool activate)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || !IsScene(c.m_GameObject)) return;
            s_Behaviours.Add(mb);
            if (activate && c.m_GameObject.activeInHierarchy) Activate(mb);
        }

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                s_PendingStart.Add(mb);
                CallMessage(mb, "Awake", null);
            }
            if (!mb.m_Destroyed && mb.m_Enabled && mb.m_GameObject.activeInHierarchy) CallMessage(mb, "OnEnable", null);
        }

        /// Awakes/enables (or disables) everything under go whose active-in-hierarchy state just changed.
        internal static void HierarchyActiveChanged(GameObject go, bool active)
        {
            if (!IsScene(go)) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (active)
                {
                    if (!go.activeInHierarchy) return;
                    Activate(mb);
                }
                else
                {
                    if (mb.m_Awoken && mb.m_Enabled) CallMessage(mb, "OnDisable", null);
                    StopCoroutines(mb, co => true);
                }
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                if (child.m_GameObject.m_ActiveSelf) HierarchyActiveChanged(child.m_GameObject, active);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || mb.m_Destroyed || mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy || !IsScene(mb.m_GameObject)) return;
            if (!mb.m_Awoken) { if (mb.m_Enabled) Activate(mb); return; }
            CallMessage(mb, mb.m_Enabled ? "OnEnable" : "OnDisable", null);
        }

        /// <summary>
        /// At most 100 passes run in one frame, and behaviours still in s_PendingStart after the
        /// last pass are started by the next Step; Unity has no such pass limit.
        /// </summary>
        static void RunPendingStarts()
        {
            // Start may create further components: those are started in the same pass.
            for (int pass = 0; pass < 100 && s_PendingStart.Count > 0; pass++)
            {
                MonoBehaviour[] batch = s_PendingStart.ToArray();
                s_PendingStart.Clear();
                List<MonoBehaviour> keep = new List<MonoBehaviour>();
                bool any = false;
                foreach (MonoBehaviour mb in batch)
                {
                    if (mb.m_Destroyed || mb.m_Started) continue;
                    if (!mb.m_Enabled || !mb.m_GameObject.activeInHierarchy) { keep.Add(mb); continue; }
                    any = true;
                    mb.m_Started = true;
                    object r = CallMessage(mb, "Start", null);
                    if (r is IEnumerator e && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) StartCoroutine(mb, e, null);
                }
                s_PendingStart.InsertRange(0, keep);
                if (!any) break;
            }
        }

        static void CallOnAll(string message)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_Started || !mb.m_Enabled || !mb.m_GameObject.activeInHierarchy) continue;
                MethodInfo m = FindMessage(mb.GetType(), message, 0);
                if (m != null) Call(mb, m, null);
            }
        }

        // ---- calling methods by name ----

        static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

        /// Instance methods named name, most derived first, declared below MonoBehaviour.
        static MethodInfo[] Methods(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!s_Methods.TryGetValue(type, out byName)) s_Methods[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (byName.TryGetValue(name, out found)) return found;
            List<MethodInfo> list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition) list.Add(m);
            return byName[name] = list.ToArray();
        }

        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo>[] s_Messages =
            { new Dictionary<KeyValuePair<Type, string>, MethodInfo>(), new Dictionary<KeyValuePair<Type, string>, MethodInfo>() };

        /// The most derived method of that name taking argCount (0 or 1) arguments, or null; cached.
        static MethodInfo FindMessage(Type type, string name, int argCount)
        {
            Dictionary<KeyValuePair<Type, string>, MethodInfo> cache = s_Messages[argCount];
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            if (cache.TryGetValue(key, out found)) return found;
            foreach (MethodInfo m in Methods(type, name))
                if (m.GetParameters().Length == argCount) { found = m; break; }
            return cache[key] = found;
        }

        static object CallMessage(MonoBehaviour mb, string name, object[] args)
        {
            MethodInfo m = FindMessage(mb.GetType(), name, args == null ? 0 : args.Length);
            return m == null ? null : Call(mb, m, args);
        }

        /// Calls a parameterless method by name if the object's type has one (ScriptableObject messages).
        internal static void CallByName(object target, string name)
        {
            MethodInfo m = FindMessage(target.GetType(), name, 0);
            if (m != null) Call(target, m, null);
        }

        static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target as Object);
            }
            catch (Exception e)
            {
                Debug.LogException(e, target as Object);
            }
            return null;
        }

        /// SendMessage: calls methodName on every MonoBehaviour of go; true if one had it.
        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                MethodInfo zero = null, one = null;
                foreach (MethodInfo m in Methods(mb.GetType(), methodName))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0 && zero == null) zero = m;
                    else if (ps.Length == 1 && one == null && Accepts(ps[0].ParameterType, value)) one = m;
                }
                MethodInfo pick = value != null ? (one ?? zero) : (zero ?? one);
                if (pick == null) continue;
                received = true;
                object[] args = pick.GetParameters().Length == 0 ? null : new[] { value ?? Default(pick.GetParameters()[0].ParameterType) };
                Call(mb, pick, args);
            }
            return received;
        }

        static bool Accepts(Type t, object value) { return value == null ? true : t.IsInstanceOfType(value); }

        static object Default(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }

        internal static IEnumerator CallForEnumerator(MonoBehaviour mb, string methodName, object value)
        {
            MethodInfo pick = null;
            foreach (MethodInfo m in Methods(mb.GetType(), methodName))
            {
                int n = m.GetParameters().Length;
                if (n == (value == null ? 0 : 1) || (pick == null && n <= 1)) { pick = m; if (n == (value == null ? 0 : 1)) break; }
            }
            if (pick == null || !typeof(IEnumerator).IsAssignableFrom(pick.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = pick.GetParameters().Length == 0 ? null : new[] { value };
            return Call(mb, pick, args) as IEnumerator;
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { Owner = owner, Method = method, Due = Time.time + Math.Max(0f, time), Repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (e.Owner == (object)owner && (method == null || e.Method == method)) e.Cancelled = true;
            s_Invokes.RemoveAll(e => e.Cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (!e.Cancelled && e.Owner == (object)owner && (method == null || e.Method == method)) return true;
            return false;
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.Cancelled) continue;
                if (e.Owner.m_Destroyed) { e.Cancelled = true; continue; }
                if (Time.time < e.Due) continue;
                if (e.Repeat > 0f) e.Due += e.Repeat; else e.Cancelled = true;
                MethodInfo m = FindMessage(e.Owner.GetType(), e.Method, 0);
                if (m == null) Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                else Call(e.Owner, m, null);
            }
            s_Invokes.RemoveAll(e => e.Cancelled);
        }

        // ---- coroutines ----

        enum Phase { Update, EndOfFrame }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (owner.m_GameObject == null || (IsScene(owner.m_GameObject) && !owner.m_GameObject.activeInHierarchy))
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in s_Coroutines)
                if (co.m_Owner == (object)owner && match(co)) co.m_Done = true;
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        /// Runs the routine to its next yield and records what it waits for.
        static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e, co.m_Owner); more = false; }
            if (!more || co.m_Done) { co.m_Done = true; return; }
            object w = co.m_Routine.Current;
            co.m_WaitFrame = Time.frameCount;
            if (w is WaitForSeconds ws) co.m_WaitUntil = Time.time + ws.m_Seconds;
            else if (w is IEnumerator ie && !(w is CustomYieldInstruction))
            {
                Coroutine child = new Coroutine { m_Owner = co.m_Owner, m_Routine = ie };
                s_Coroutines.Add(child);
                Advance(child);
                w = child;
            }
            co.m_Wait = w;
        }

        static bool Ready(Coroutine co, Phase phase)
        {
            object w = co.m_Wait;
            if (w is WaitForEndOfFrame) return phase == Phase.EndOfFrame;
            if (phase != Phase.Update) return false;
            if (w is WaitForSeconds) return Time.time >= co.m_WaitUntil && co.m_WaitFrame < Time.frameCount;
            if (w is Coroutine child) return child.m_Done;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            if (w is AsyncOperation op) return op.isDone;
            return co.m_WaitFrame < Time.frameCount;
        }

        static void RunCoroutines(Phase phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                MonoBehaviour o = co.m_Owner;
                if (o.m_Destroyed || (IsScene(o.m_GameObject) && !o.m_GameObject.activeInHierarchy)) { co.m_Done = true; continue; }
                if (Ready(co, phase)) Advance(co);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object obj, float t)
        {
            s_DestroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, t)));
        }

        /// <summary>
        /// At most ten passes run in one frame, so objects that OnDestroy calls keep queueing after
        /// the tenth pass stay in s_DestroyQueue until the next Step; Unity has no such pass limit.
        /// </summary>
        static void RunDestroyQueue()
        {
            // OnDestroy may Destroy more objects: those go in the same frame.
            for (int pass = 0; pass < 10 && s_DestroyQueue.Count > 0; pass++)
            {
                List<KeyValuePair<Object, float>> due = s_DestroyQueue.FindAll(kv => kv.Value <= Time.time);
                if (due.Count == 0) return;
                s_DestroyQueue.RemoveAll(kv => kv.Value <= Time.time);
                foreach (KeyValuePair<Object, float> kv in due) DestroyNow(kv.Key);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go) { DestroyGameObject(go, true); return; }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
                return;
            }
            if (obj is Component c)
            {
                if (c.m_GameObject != null)
                {
                    bool active = c.m_GameObject.activeInHierarchy;
                    DisableAndDestroyComponent(c, active);
                    c.m_GameObject.m_Components.Remove(c);
                }
                c.m_Destroyed = true;
                return;
            }
            obj.m_Destroyed = true;
        }

        static void DisableAndDestroyComponent(Component c, bool active)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && mb.m_Awoken && !mb.m_Destroyed)
            {
                if (active && mb.m_Enabled) CallMessage(mb, "OnDisable", null);
                CallMessage(mb, "OnDestroy", null);
                StopCoroutines(mb, co => true);
                CancelInvoke(mb, null);
            }
            c.m_Destroyed = true;
        }

        static void DestroyGameObject(GameObject go, bool detach)
        {
            if (go.m_Destroyed) return;
            bool active = go.activeInHierarchy;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_Awoken && active && mb.m_Enabled && !mb.m_Destroyed) CallMessage(mb, "OnDisable", null);
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) DestroyGameObject(child.m_GameObject, false);
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_Awoken && !mb.m_Destroyed)
                {
                    CallMessage(mb, "OnDestroy", null);
                    StopCoroutines(mb, co => true);
                    CancelInvoke(mb, null);
                }
                c.m_Destroyed = true;
            }
            if (detach && go.m_Transform.m_Parent != null) go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
            go.m_Destroyed = true;
        }
    }
}
