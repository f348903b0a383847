// Stand-in for UnityEngine's built-in components: Renderer/MeshRenderer (with MaterialPropertyBlock), Camera, AudioSource, AudioListener,
// Collider/BoxCollider, ParticleSystem (headless; they keep the state the game sets; nothing is drawn, heard or
// simulated; "playing" lasts as long as the clip / system would).
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_Material;
        bool m_Instanced;

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return m_Material; }
            set { m_Material = value; m_Instanced = false; }
        }

        /// Like Unity: the first read gives this renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                if (!m_Instanced && m_Material != null)
                {
                    m_Material = new Material(m_Material) { name = m_Material.name + " (Instance)" };
                    m_Instanced = true;
                }
                return m_Material;
            }
            set { m_Material = value; m_Instanced = true; }
        }

        MaterialPropertyBlock m_Block = new MaterialPropertyBlock();

        /// Like Unity: the block holds per-renderer values drawn over the shared material's.
        public void GetPropertyBlock(MaterialPropertyBlock dest) { dest.CopyFrom(m_Block); }
        public void SetPropertyBlock(MaterialPropertyBlock properties) { m_Block.CopyFrom(properties); }
    }

    public class MaterialPropertyBlock
    {
        System.Collections.Generic.Dictionary<string, Color> m_Colors = new System.Collections.Generic.Dictionary<string, Color>();

        internal void CopyFrom(MaterialPropertyBlock source) { m_Colors = new System.Collections.Generic.Dictionary<string, Color>(source.m_Colors); }
        public void SetColor(string name, Color value) { m_Colors[name] = value; }
    }

    public class MeshRenderer : Renderer { }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;

        /// The first enabled camera tagged "MainCamera" on an active object.
        public static Camera main
        {
            get
            {
                foreach (GameObject go in EngineLoop.LiveObjects())
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                    {
                        Camera c = go.GetComponent<Camera>();
                        if (c != null && c.enabled) return c;
                    }
                return null;
            }
        }
    }

    public class AudioSource : Behaviour
    {
        bool m_Playing;
        float m_StartedAt;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public int priority { get; set; } = 128;

        /// True from Play until Stop, or until the clip's length has passed (a looping source plays on).
        public bool isPlaying
        {
            get { return m_Playing && clip != null && (loop || Time.unscaledTime - m_StartedAt < clip.length); }
        }

        public void Play() { m_Playing = clip != null; m_StartedAt = Time.unscaledTime; }
        public void Stop() { m_Playing = false; }
        /// Stand-in: the clips PlayOneShot was given, in order (nothing is heard).
        public readonly System.Collections.Generic.List<AudioClip> oneShotsPlayed = new System.Collections.Generic.List<AudioClip>();

        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
        public void PlayOneShot(AudioClip clip, float volumeScale) { if (clip != null) oneShotsPlayed.Add(clip); }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; } = Vector3.zero;
    }

    public class ParticleSystem : Component
    {
        bool m_Playing;
        float m_StartedAt;

        public bool loop { get; set; } = true;
        public float duration { get; set; } = 5f;

        /// True from Play until Stop, or until duration has passed for a system that does not loop.
        public bool isPlaying { get { return m_Playing && (loop || Time.time - m_StartedAt < duration); } }

        public void Play() { m_Playing = true; m_StartedAt = Time.time; }
        public void Stop() { m_Playing = false; }
    }
}
