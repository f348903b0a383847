// Stand-in for Unity's Instantiate of a GameObject hierarchy (headless): a new GameObject per node with the same
// name, active state, tag, layer and local transform; each component copied field by field the way Unity's
// serializer would (public and [SerializeField] fields, plus auto-property backing fields; delegates and
// [NonSerialized] fields are not copied), references into the cloned hierarchy remapped to the clones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        sealed class RefEq : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        internal static Object CloneHierarchy(GameObject src, Component wanted, Transform parent, bool worldStays,
            bool setPose, Vector3 position, Quaternion rotation)
        {
            Dictionary<object, object> map = new Dictionary<object, object>(new RefEq());
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root = CloneNode(src, null, map, pairs);
            root.m_NameRaw = src.m_NameRaw + "(Clone)";
            foreach (KeyValuePair<Component, Component> kv in pairs) CopyFields(kv.Key, kv.Value, map);

            if (parent != null)
            {
                Transform rt = root.m_Transform;
                rt.SetParentInternal(parent, false);
                if (worldStays)
                {
                    rt.position = src.m_Transform.position;
                    rt.rotation = src.m_Transform.rotation;
                }
            }
            if (setPose)
            {
                root.m_Transform.position = position;
                root.m_Transform.rotation = rotation;
            }
            foreach (KeyValuePair<Component, Component> kv in pairs) EngineLoop.ComponentAdded(kv.Value, false);
            if (root.activeInHierarchy) EngineLoop.HierarchyActiveChanged(root, true);
            return wanted == null ? (Object)root : (Object)map[wanted];
        }

        static GameObject CloneNode(GameObject src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject dst = new GameObject(src.m_NameRaw, false);
            dst.m_ActiveSelf = src.m_ActiveSelf;
            dst.tag = src.tag;
            dst.layer = src.layer;
            map[src] = dst;
            map[src.m_Transform] = dst.m_Transform;
            Transform t = dst.m_Transform;
            if (parent != null) t.SetParentInternal(parent, false);
            t.localPosition = src.m_Transform.localPosition;
            t.localRotation = src.m_Transform.localRotation;
            t.localScale = src.m_Transform.localScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = dst;
                dst.m_Components.Add(copy);
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in src.m_Transform.m_Children)
                if (!child.m_Destroyed) CloneNode(child.m_GameObject, t, map, pairs);
            return dst;
        }

        /// Instantiate of a ScriptableObject: a new instance with the serialized fields copied (containers copied,
        /// object references kept), then Awake/OnEnable as for a created one.
        internal static Object CloneScriptable(ScriptableObject src)
        {
            ScriptableObject dst = (ScriptableObject)Activator.CreateInstance(src.GetType(), true);
            CopyFields(src, dst, new Dictionary<object, object>(new RefEq()));
            dst.name = src.name + "(Clone)";
            EngineLoop.CallByName(dst, "Awake");
            EngineLoop.CallByName(dst, "OnEnable");
            return dst;
        }

        static bool IsEngineBase(Type t)
        {
            return t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component) || t == typeof(Object) || t == typeof(ScriptableObject);
        }

        static void CopyFields(Object src, Object dst, Dictionary<object, object> map)
        {
            if (src is Behaviour sb) ((Behaviour)dst).m_Enabled = sb.m_Enabled;
            for (Type t = src.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool engine = t.Namespace == "UnityEngine";
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (!engine && !IsSerialized(f)) continue;
                    f.SetValue(dst, CloneValue(f.GetValue(src), f.FieldType, map, engine ? 99 : 0));
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            bool marked = f.IsPublic || f.IsDefined(typeof(SerializeField), false)
                || (f.Name.StartsWith("<") && f.Name.EndsWith(">k__BackingField"));
            return marked && IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t == typeof(IntPtr)) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            // Unity does not serialize a list or array whose elements are themselves lists or
            // arrays; this recursion accepts them and they get copied.
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            // Every struct counts as serializable here; Unity serializes a custom struct field
            // only when the struct is marked [Serializable].
            if (t.IsValueType) return true;
            return t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false) && !IsSystemType(t);
        }

        static bool IsSystemType(Type t) { return t.Namespace != null && t.Namespace.StartsWith("System"); }

        /// depth 99: engine field, copied as is except for remapping; otherwise Unity-like deep copy of containers.
        static object CloneValue(object value, Type declared, Dictionary<object, object> map, int depth)
        {
            // A null stays null in the clone, whereas Unity's serializer, which has no null for a
            // plain [Serializable] class field, gives the clone a new default instance.
            if (value == null) return null;
            if (value is Object uo)
            {
                object mapped;
                return map.TryGetValue(uo, out mapped) ? mapped : value;
            }
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string || t.IsValueType || depth > 7) return value;
            if (value is Array arr && arr.Rank == 1)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CloneValue(arr.GetValue(i), t.GetElementType(), map, depth + 1), i);
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList src = (IList)value, copy = (IList)Activator.CreateInstance(t);
                foreach (object o in src) copy.Add(CloneValue(o, t.GetGenericArguments()[0], map, depth + 1));
                return copy;
            }
            if (depth >= 99 || !IsSerializableType(t)) return value;
            object inst;
            try { inst = Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { inst = RuntimeHelpers.GetUninitializedObject(t); }
            for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && IsSerialized(f)) f.SetValue(inst, CloneValue(f.GetValue(value), f.FieldType, map, depth + 1));
            return inst;
        }
    }
}
