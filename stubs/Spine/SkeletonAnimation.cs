// Stand-in for the spine-unity 2.x components and assets (global namespace, with this game's local
// additions SetAnim/AddAnim/AddCompleteListener/AddEventListener/isComplete/IsFinish/renderLimit/
// limitMaterial): SkeletonDataAsset, AtlasAsset, SkeletonRenderer, SkeletonAnimation, BoneComponent.
// Nothing is drawn. The skeleton and its animations come from the asset's Spine JSON (skeletonJSON) when it
// has one: bones (setup pose), animation durations (the last key time) and the events keyed in them.
// Without it (the art is not shipped) every animation lasts SkeletonData.DefaultDuration and has no events.
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

public class AtlasAsset : ScriptableObject
{
    public TextAsset atlasFile;
    public Material[] materials;

    /// <summary>A placeholder atlas (no art here) gets one blank material to tint.</summary>
    void Awake()
    {
        if (materials == null || materials.Length == 0) materials = new[] { new Material(Shader.Find("Spine/Skeleton")) };
    }
}

public class SkeletonDataAsset : ScriptableObject
{
    public AtlasAsset atlasAsset;
    public TextAsset skeletonJSON;
    public float scale = 1f;

    private Spine.SkeletonData skeletonData;

    /// <summary>A placeholder data asset (no art here) gets a placeholder atlas.</summary>
    void Awake()
    {
        if (atlasAsset == null) atlasAsset = CreateInstance<AtlasAsset>();
    }

    /// <summary>Forgets the read data (read again on the next GetSkeletonData).</summary>
    public void Reset()
    {
        skeletonData = null;
    }

    public Spine.SkeletonData GetSkeletonData(bool quiet)
    {
        if (skeletonData != null) return skeletonData;
        skeletonData = skeletonJSON != null && !string.IsNullOrEmpty(skeletonJSON.text)
            ? ReadJson(skeletonJSON.text, name)
            : new Spine.SkeletonData { Name = name };
        return skeletonData;
    }

    /// <summary>Reads bones, events and animations (duration = latest key time) from Spine's JSON export.</summary>
    private static Spine.SkeletonData ReadJson(string json, string dataName)
    {
        Spine.SkeletonData sd = new Spine.SkeletonData { Name = dataName };
        using (JsonDocument doc = JsonDocument.Parse(json))
        {
            JsonElement root = doc.RootElement;
            JsonElement part;
            if (root.TryGetProperty("bones", out part) && part.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement b in part.EnumerateArray())
                {
                    string parentName = Str(b, "parent");
                    Spine.BoneData bd = new Spine.BoneData(Str(b, "name"), parentName == null ? null : sd.FindBone(parentName));
                    bd.X = Num(b, "x", 0f);
                    bd.Y = Num(b, "y", 0f);
                    bd.Rotation = Num(b, "rotation", 0f);
                    bd.ScaleX = Num(b, "scaleX", 1f);
                    bd.ScaleY = Num(b, "scaleY", 1f);
                    sd.Bones.Add(bd);
                }
            }
            if (root.TryGetProperty("events", out part) && part.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty p in part.EnumerateObject())
                {
                    Spine.EventData ed = new Spine.EventData(p.Name);
                    ed.Int = (int)Num(p.Value, "int", 0f);
                    ed.Float = Num(p.Value, "float", 0f);
                    ed.String = Str(p.Value, "string") ?? string.Empty;
                    sd.Events.Add(ed);
                }
            }
            if (root.TryGetProperty("animations", out part) && part.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty p in part.EnumerateObject())
                {
                    Spine.Animation a = new Spine.Animation(p.Name, MaxTime(p.Value));
                    JsonElement evs;
                    if (p.Value.ValueKind == JsonValueKind.Object && p.Value.TryGetProperty("events", out evs) && evs.ValueKind == JsonValueKind.Array)
                    {
                        foreach (JsonElement e in evs.EnumerateArray())
                        {
                            string en = Str(e, "name");
                            Spine.EventData ed = sd.Events.Find(x => x.Name == en) ?? new Spine.EventData(en);
                            Spine.Event ev = new Spine.Event(Num(e, "time", 0f), ed);
                            if (e.TryGetProperty("int", out _)) ev.Int = (int)Num(e, "int", 0f);
                            if (e.TryGetProperty("float", out _)) ev.Float = Num(e, "float", 0f);
                            if (e.TryGetProperty("string", out _)) ev.String = Str(e, "string");
                            a.Events.Add(ev);
                        }
                        a.Events.Sort((x, y) => x.Time.CompareTo(y.Time));
                    }
                    sd.Animations.Add(a);
                }
            }
        }
        return sd;
    }

    private static string Str(JsonElement e, string key)
    {
        JsonElement v;
        return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
    }

    private static float Num(JsonElement e, string key, float dflt)
    {
        JsonElement v;
        return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(key, out v) && v.ValueKind == JsonValueKind.Number ? (float)v.GetDouble() : dflt;
    }

    private static float MaxTime(JsonElement e)
    {
        float max = 0f;
        if (e.ValueKind == JsonValueKind.Object)
        {
            foreach (JsonProperty p in e.EnumerateObject())
            {
                if (p.Name == "time" && p.Value.ValueKind == JsonValueKind.Number) max = Mathf.Max(max, (float)p.Value.GetDouble());
                else max = Mathf.Max(max, MaxTime(p.Value));
            }
        }
        else if (e.ValueKind == JsonValueKind.Array)
        {
            foreach (JsonElement v in e.EnumerateArray()) max = Mathf.Max(max, MaxTime(v));
        }
        return max;
    }
}

public class SkeletonRenderer : MonoBehaviour
{
    public SkeletonDataAsset skeletonDataAsset;
    public string initialSkinName;
    public bool calculateNormals, calculateTangents;
    public float zSpacing;
    public bool renderMeshes = true, immutableTriangles;
    /// <summary>Local addition: draw with limitMaterial instead of the atlas materials.</summary>
    public bool renderLimit;
    public Material limitMaterial;

    public bool valid;
    public Spine.Skeleton skeleton;

    /// <summary>Builds the skeleton from the data asset (an asset without data gives an empty skeleton).</summary>
    public virtual void Reset()
    {
        valid = false;
        Spine.SkeletonData data = skeletonDataAsset != null
            ? skeletonDataAsset.GetSkeletonData(false)
            : new Spine.SkeletonData();
        skeleton = new Spine.Skeleton(data);
        valid = true;
    }

    public virtual void Awake()
    {
        // Like the runtime's RequireComponent: a skeleton draws through its own MeshRenderer.
        if (GetComponent<MeshRenderer>() == null) gameObject.AddComponent<MeshRenderer>();
        Reset();
    }

    /// <summary>Would build the mesh; nothing is drawn here.</summary>
    public virtual void LateUpdate()
    {
    }
}

public class SkeletonAnimation : SkeletonRenderer
{
    public delegate void UpdateBonesDelegate(SkeletonAnimation skeleton);

    public float timeScale = 1f;
    public bool loop;
    public Spine.AnimationState state;
    public UpdateBonesDelegate UpdateLocal, UpdateWorld, UpdateComplete;

    /// <summary>Animation set in the inspector; it starts again on Reset.</summary>
    public string _animationName;

    /// <summary>Name of the animation playing on track 0 (null when none).</summary>
    public string AnimationName
    {
        get
        {
            Spine.TrackEntry entry = state == null ? null : state.GetCurrent(0);
            return entry == null ? null : entry.Animation.Name;
        }
        set
        {
            if (_animationName == value) return;
            _animationName = value;
            if (string.IsNullOrEmpty(value)) state.ClearTrack(0);
            else state.SetAnimation(0, value, loop);
        }
    }

    /// <summary>Rebuilds the skeleton and a new animation state (listeners added before are dropped).</summary>
    public override void Reset()
    {
        base.Reset();
        if (!valid) return;
        state = new Spine.AnimationState(skeleton.Data);
        if (!string.IsNullOrEmpty(_animationName))
        {
            state.SetAnimation(0, _animationName, loop);
            Update(0f);
        }
    }

    /// <summary>Plays name on track 0 from its start; an empty name stops the track.</summary>
    public void SetAnim(string name, bool loop)
    {
        if (state == null) Reset();
        this.loop = loop;
        if (string.IsNullOrEmpty(name)) state.ClearTrack(0);
        else state.SetAnimation(0, name, loop);
    }

    /// <summary>Queues name to play when the current animation (its current pass, if looping) ends.</summary>
    public void AddAnim(string name, bool loop)
    {
        if (state == null) Reset();
        state.AddAnimation(0, name, loop, 0f);
    }

    public void AddCompleteListener(Spine.AnimationState.CompleteDelegate listener)
    {
        if (state == null) Reset();
        state.Complete += listener;
    }

    public void AddEventListener(Spine.AnimationState.EventDelegate listener)
    {
        if (state == null) Reset();
        state.Event += listener;
    }

    /// <summary>True when nothing plays on track 0 or the animation has played through once.</summary>
    public bool isComplete()
    {
        Spine.TrackEntry entry = state == null ? null : state.GetCurrent(0);
        return entry == null || entry.IsComplete;
    }

    public bool IsFinish { get { return isComplete(); } }

    public virtual void Update()
    {
        Update(Time.deltaTime);
    }

    /// <summary>Advances the animations by deltaTime * timeScale, raising their events and completions.</summary>
    public virtual void Update(float deltaTime)
    {
        if (!valid) return;
        deltaTime *= timeScale;
        state.Update(deltaTime);
        if (UpdateLocal != null) UpdateLocal(this);
        skeleton.UpdateWorldTransform();
        if (UpdateWorld != null) UpdateWorld(this);
        if (UpdateComplete != null) UpdateComplete(this);
    }
}

/// <summary>Keeps its object on a bone of a SkeletonRenderer (setup pose: the bone's world position).</summary>
public class BoneComponent : MonoBehaviour
{
    public bool valid;
    public SkeletonRenderer skeletonRenderer;
    public Spine.Bone bone;
    public bool followZPosition = true;
    public bool followBoneRotation = true;
    public string boneName;

    public SkeletonRenderer SkeletonRenderer
    {
        get { return skeletonRenderer; }
        set
        {
            bone = null;
            skeletonRenderer = value;
            Reset();
        }
    }

    public void Reset()
    {
        bone = null;
        valid = skeletonRenderer != null && skeletonRenderer.valid;
    }

    public void Awake()
    {
        Reset();
    }

    public void LateUpdate()
    {
        if (!valid)
        {
            Reset();
            if (!valid) return;
        }
        if (bone == null)
        {
            if (string.IsNullOrEmpty(boneName) || skeletonRenderer.skeleton == null) return;
            bone = skeletonRenderer.skeleton.FindBone(boneName);
            if (bone == null) return;
        }
        Transform skeletonTransform = skeletonRenderer.transform;
        Vector3 pos = skeletonTransform.TransformPoint(new Vector3(bone.worldX, bone.worldY, 0f));
        if (!followZPosition) pos.z = transform.position.z;
        transform.position = pos;
        if (followBoneRotation)
        {
            transform.rotation = skeletonTransform.rotation * Quaternion.Euler(0f, 0f, bone.worldRotation);
        }
    }
}
