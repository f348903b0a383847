// Stand-in for UnityEngine.SceneManagement (headless: one scene, the running one; its roots are the live root
// objects not marked DontDestroyOnLoad).
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        /// The live root objects of the scene (DontDestroyOnLoad objects live in a scene of their own).
        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in EngineLoop.LiveObjects())
                if (go.transform.parent == null && !go.m_DontDestroyOnLoad) roots.Add(go);
            return roots.ToArray();
        }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene(); }
    }
}
