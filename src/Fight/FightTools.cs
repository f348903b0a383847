/*
 * Static helpers for the fight scene: cloning or loading prefabs under a parent, playing attack,
 * hit and background audio loaded from Resources by numeric id, and destroying all children of an
 * object. The attack and hit sounds go through PlaySound, which plays them on the scene's
 * AudioListener object.
 */
using UnityEngine;
namespace Fight
{
    public class FightTools
    {
         //克隆对象
        public static GameObject GetGameObject(GameObject baseObj, Vector3 offset, GameObject parent)
        {
            GameObject ResultObj = (GameObject)GameObject.Instantiate(baseObj);
            // Without a parent the clone keeps the prefab's own transform and offset is ignored;
            // with one, it is reparented and given offset as local position, no rotation and unit
            // scale.
            if (parent != null)
            {
                ResultObj.transform.parent = parent.transform;
                ResultObj.transform.localPosition = offset;
                ResultObj.transform.localRotation = Quaternion.identity;
                ResultObj.transform.localScale = Vector3.one;
            }
            return ResultObj;
        }

        public static GameObject LoadPrefab(string path, Vector3 offset, GameObject parent = null)
        {
            Object resObj = Resources.Load(path);
            // A missing resource yields null rather than an exception, so callers must check the
            // result.
            if (resObj == null)
            {
                return null;
            }
            GameObject ResultObj = (GameObject)GameObject.Instantiate(resObj) as GameObject;
            if (parent != null)
            {
                ResultObj.transform.parent = parent.transform;
                ResultObj.transform.localPosition = offset;
                ResultObj.transform.localRotation = Quaternion.identity;
                ResultObj.transform.localScale = Vector3.one;
            }
            return ResultObj;
        }

        public static SoldierBase GetSoldierBase(int barrackid, int Solidify, int grade)
        {
            return null;
        }

        //增加道具等
        public static void AddObject(int type, int PID,int baseID, int num)
        {
            return;
        }

        public static void PlayAttSound(int id)
        {
            // The clip path is the prefix plus the id, e.g. id 12 loads Sound/Attack/AtkSound12.
            string resStr = "Sound/Attack/AtkSound" + id.ToString();
            AudioClip clip = Resources.Load(resStr) as AudioClip;
            PlaySound(clip);
        }
        public static void PlayerUnderAttSound(int id)
        {
            string resStr = "Sound/UnderAttack/HitSound" + id.ToString();
            AudioClip clip = Resources.Load(resStr) as AudioClip;
            PlaySound(clip);
        }

        public static void PlayMusic(GameObject obj, int id, bool isLoop = true)
        {
            string resStr = "Music/BGM" + id.ToString();
            AudioClip clip = Resources.Load(resStr) as AudioClip;
            // If the same clip is already playing, the call returns early, so requesting the
            // current track again does not restart it.
            if (obj.GetComponent<AudioSource>().isPlaying && obj.GetComponent<AudioSource>().clip.GetHashCode() == clip.GetHashCode())
            {
                return;
            }
            obj.GetComponent<AudioSource>().clip = clip;
            obj.GetComponent<AudioSource>().priority = 50;
            obj.GetComponent<AudioSource>().loop = isLoop;
            obj.GetComponent<AudioSource>().Play();
        }

        public static void PlaySound(AudioClip clip)
        {
            // Plays on whichever AudioListener FindObjectOfType returns, adding an AudioSource to
            // its object the first time one is missing.
            AudioListener listener = (AudioListener)Object.FindObjectOfType(typeof(AudioListener));
            AudioSource source = listener.GetComponent<AudioSource>();
            if (source == null)
            {
                source = listener.gameObject.AddComponent<AudioSource>();
            }
            source.priority = 50;
            source.PlayOneShot(clip);
        }

        public static void ClearAllChild(GameObject parent)
        {
            int count = parent.transform.childCount;
            // Object.Destroy is deferred to the end of the frame, so children stay in place while
            // the loop runs and indices 0 to count-1 remain valid.
            for (int i = 0; i < count; i++)
            {
                Object.Destroy(parent.transform.GetChild(i).gameObject);
            }
        }

    }
}
