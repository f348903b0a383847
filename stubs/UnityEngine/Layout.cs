// Stand-in for the engine's prefab and scene loading (headless): a prefab's or scene's layout (its objects, named
// children, components and the member values the code finds, binds or gets; no art) ships as a JSON file under the
// game's Layouts folder, and is built here when the game loads that prefab (Resources.Load, AssetBundle.LoadAsset) or
// scene. A layout's name is its path below Layouts without ".json"; a name with no such file finds the file whose own
// name is the name's last part.
//   node:      {"name": "X", "active": true, "tag": "T", "layer": "UI", "pos": [x, y, z], "components": [...], "children": [...]}
//   component: {"type": "UILabel", "<field or property>": value, ...}
//   values:    JSON values converted to the member's type; "@A/B" the object at path A/B below the root ("@" the root),
//              given as the GameObject, its Transform or its component of the member's type ("@A/B:Type": of Type); "#Name" the layout Name
//              loaded as a prefab; a string for another engine-object type loads Resources.Load(value, type); an
//              object makes a new instance of the member's type (or of its "$type") with its members set likewise.
// All nodes and components are made first, the members set next, so that Awake sees the references when the object
// is activated, as for a loaded prefab. Unset serialized strings, arrays and lists load empty, as the engine's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class Layout
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static Dictionary<string, string> s_ByPath;
        static Dictionary<string, string> s_ByName;
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

        static string FindFile(string name, bool exact = false)
        {
            if (s_ByPath == null)
            {
                s_ByPath = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                s_ByName = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string dir = Path.Combine(Application.dataPath, "Layouts");
                if (Directory.Exists(dir))
                    foreach (string file in Directory.GetFiles(dir, "*.json", SearchOption.AllDirectories))
                    {
                        s_ByPath[Path.ChangeExtension(Path.GetRelativePath(dir, file), null).Replace('\\', '/')] = file;
                        s_ByName[Path.GetFileNameWithoutExtension(file)] = file;
                    }
            }
            string found;
            if (s_ByPath.TryGetValue(name, out found) || exact) return found;
            return s_ByName.TryGetValue(name.Substring(name.LastIndexOf('/') + 1), out found) ? found : null;
        }

        public static bool Exists(string name) { return name != null && FindFile(name) != null; }

        /// The named layout built as a prefab asset (no messages until it is instantiated); null when none ships.
        internal static GameObject LoadAsset(string name)
        {
            string file = name == null ? null : FindFile(name);
            if (file == null) return null;
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                return Build(doc.RootElement, null, true);
        }

        /// Builds the named layout onto root, an inactive live object: the layout root's components added to it (or,
        /// where it has one of that type, that one's members set) and its children built below it. False when no
        /// layout of that path ships.
        public static bool Apply(string name, GameObject root)
        {
            string file = FindFile(name, true);
            if (file == null) return false;
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                Build(doc.RootElement, root, false);
            return true;
        }

        static GameObject Build(JsonElement node, GameObject existing, bool asset)
        {
            List<KeyValuePair<object, JsonElement>> sets = new List<KeyValuePair<object, JsonElement>>();
            GameObject root = MakeNode(node, existing, null, asset, sets);
            foreach (KeyValuePair<object, JsonElement> set in sets) SetMembers(set.Key, set.Value, root);
            return root;
        }

        static GameObject MakeNode(JsonElement node, GameObject go, Transform parent, bool asset, List<KeyValuePair<object, JsonElement>> sets)
        {
            JsonElement v;
            if (go == null)
            {
                go = new GameObject(node.TryGetProperty("name", out v) ? v.GetString() : "GameObject", asset);
                if (parent != null) go.m_Transform.SetParentInternal(parent, false);
                if (node.TryGetProperty("active", out v)) go.m_ActiveSelf = v.GetBoolean();
            }
            if (node.TryGetProperty("tag", out v)) go.tag = v.GetString();
            if (node.TryGetProperty("layer", out v)) go.layer = v.ValueKind == JsonValueKind.Number ? v.GetInt32() : LayerMask.NameToLayer(v.GetString());
            if (node.TryGetProperty("pos", out v)) go.m_Transform.localPosition = (Vector3)Convert(v, typeof(Vector3), null);
            if (node.TryGetProperty("components", out v))
                foreach (JsonElement c in v.EnumerateArray())
                {
                    Type type = ResolveType(c.GetProperty("type").GetString());
                    Component component = go.GetComponent(type);
                    if (component == null) component = go.AddComponent(type);
                    sets.Add(new KeyValuePair<object, JsonElement>(component, c));
                }
            if (node.TryGetProperty("children", out v))
                foreach (JsonElement child in v.EnumerateArray()) MakeNode(child, null, go.m_Transform, asset, sets);
            return go;
        }

        static void SetMembers(object target, JsonElement members, GameObject root)
        {
            foreach (JsonProperty p in members.EnumerateObject())
            {
                if (p.Name == "type" || p.Name == "$type") continue;
                SetMember(target, p.Name, p.Value, root);
            }
            if (target is Component)
                for (Type t = target.GetType(); t != null && t.Namespace != "UnityEngine"; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(Members))
                    {
                        object empty;
                        if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsInitOnly && f.GetValue(target) == null
                            && (empty = Empty(f.FieldType)) != null)
                            f.SetValue(target, empty);
                    }
        }

        static object Empty(Type t)
        {
            if (t == typeof(string)) return string.Empty;
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? Activator.CreateInstance(t) : null;
        }

        static void SetMember(object target, string name, JsonElement value, GameObject root)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members);
                if (f != null)
                {
                    f.SetValue(target, Convert(value, f.FieldType, root));
                    return;
                }
                PropertyInfo p = t.GetProperty(name, Members);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, Convert(value, p.PropertyType, root));
                    return;
                }
            }
            Debug.LogError("Layout: " + target.GetType().Name + " has no member " + name);
        }

        static object Convert(JsonElement v, Type t, GameObject root)
        {
            switch (v.ValueKind)
            {
                case JsonValueKind.Null:
                    return t.IsValueType ? Activator.CreateInstance(t) : null;
                case JsonValueKind.String:
                    return FromString(v.GetString(), t, root);
                case JsonValueKind.Number:
                    if (t.IsEnum) return Enum.ToObject(t, v.GetInt64());
                    return FromPlain(t == typeof(double) || t == typeof(float) || !IsInteger(v) ? (object)v.GetDouble() : v.GetInt64(), t);
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return FromPlain(v.GetBoolean(), t);
                case JsonValueKind.Array:
                    return FromArray(v, t, root);
                default:
                    JsonElement typeName;
                    Type made = v.TryGetProperty("$type", out typeName) ? ResolveType(typeName.GetString()) : t;
                    object inst = typeof(ScriptableObject).IsAssignableFrom(made) ? ScriptableObject.CreateInstance(made)
                        : made == typeof(Material) ? new Material(Shader.Find("Unlit/Texture")) : Activator.CreateInstance(made, true);
                    SetMembers(inst, v, root);
                    return inst;
            }
        }

        static bool IsInteger(JsonElement v) { long l; return v.TryGetInt64(out l); }

        static object FromString(string s, Type t, GameObject root)
        {
            if (s.StartsWith("@") && root != null)
            {
                // "@A/B:Type" names the component of that type on the object.
                int colon = s.IndexOf(':');
                string path = colon < 0 ? s.Substring(1) : s.Substring(1, colon - 1);
                Transform found = path.Length == 0 ? root.m_Transform : root.m_Transform.Find(path);
                if (found == null)
                {
                    Debug.LogError("Layout: no object " + s + " below " + root.name);
                    return null;
                }
                return Part(found.gameObject, colon < 0 ? t : ResolveType(s.Substring(colon + 1)));
            }
            if (s.StartsWith("#")) return Part(Resources.Load<GameObject>(s.Substring(1)), t);
            if (t == typeof(string) || t == typeof(object)) return s;
            if (t.IsEnum) return Enum.Parse(t, s, true);
            if (typeof(Object).IsAssignableFrom(t)) return Resources.Load(s, t);
            return FromPlain(s, t);
        }

        static object Part(GameObject go, Type t)
        {
            if (go == null || t.IsAssignableFrom(typeof(GameObject))) return go;
            return t == typeof(Transform) ? go.m_Transform : go.GetComponent(t);
        }

        static object FromPlain(object value, Type t)
        {
            if (t.IsInstanceOfType(value)) return value;
            Type plain = Nullable.GetUnderlyingType(t) ?? t;
            if (plain.IsPrimitive || plain == typeof(decimal) || plain == typeof(string))
                return System.Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name == "op_Implicit" && m.ReturnType == t && ps.Length == 1 && ps[0].ParameterType.IsPrimitive)
                    return m.Invoke(null, new[] { System.Convert.ChangeType(value, ps[0].ParameterType, CultureInfo.InvariantCulture) });
            }
            throw new InvalidCastException("Layout: can't make a " + t.Name + " of " + value);
        }

        static object FromArray(JsonElement v, Type t, GameObject root)
        {
            int n = v.GetArrayLength();
            if (t.IsArray)
            {
                Array array = Array.CreateInstance(t.GetElementType(), n);
                int i = 0;
                foreach (JsonElement e in v.EnumerateArray()) array.SetValue(Convert(e, t.GetElementType(), root), i++);
                return array;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (JsonElement e in v.EnumerateArray()) list.Add(Convert(e, t.GetGenericArguments()[0], root));
                return list;
            }
            // A vector, colour or quaternion: the constructor taking that many floats.
            object[] args = new object[n];
            Type[] types = new Type[n];
            int k = 0;
            foreach (JsonElement e in v.EnumerateArray())
            {
                types[k] = typeof(float);
                args[k++] = (float)e.GetDouble();
            }
            ConstructorInfo ctor = t.GetConstructor(types);
            if (ctor == null) throw new InvalidCastException("Layout: can't make a " + t.Name + " of " + n + " numbers");
            return ctor.Invoke(args);
        }

        static Type ResolveType(string name)
        {
            lock (s_Types)
            {
                Type t;
                if (s_Types.TryGetValue(name, out t)) return t;
                // A full name (or a global type's name) first, then a namespaced type of that simple name.
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly asm in assemblies)
                    if (t == null) t = asm.GetType(name);
                foreach (Assembly asm in assemblies)
                {
                    if (t != null || name.IndexOf('.') >= 0) break;
                    try
                    {
                        t = Array.Find(asm.GetTypes(), x => x.Name == name && !x.IsNested && !x.IsGenericTypeDefinition);
                    }
                    catch (ReflectionTypeLoadException) { }
                }
                if (t == null) throw new TypeLoadException("Layout: no type " + name);
                s_Types[name] = t;
                return t;
            }
        }
    }
}
