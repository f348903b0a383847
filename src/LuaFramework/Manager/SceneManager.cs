using System.Collections;
using UnityEngine;

namespace LuaFramework.Manager
{
    /// <summary>
    /// Changes between the game's scenes (GameScene). No engine scenes exist here: a scene is its UI
    /// camera (tagged MainCamera, which panels are put under) and, under the camera as a panel is, the
    /// scene's screen object built on the change, named after the scene, holding a LuaBehaviour for
    /// the scene's Lua table with GetLuaBehaviour (the prefabs screens ask Lua for), and what the
    /// scene's layout (Layouts/Scenes/&lt;scene&gt;) holds: the screen's objects, the screen controller
    /// of the scene when C# has one, and their references. The controllers expect that stand: TeamController and BattleSettleController
    /// take the LuaBehaviour from their own object, SoldierEvolveController opens its effect and
    /// result views on its parent. Changing scene destroys the objects of the scene left, as loading
    /// a scene does; DontDestroyOnLoad objects (GameManager, LoadingDataTip) stay.
    /// </summary>
    public class SceneManager : View
    {
        private object[] m_PendingScene;

        public string CurScene { get; private set; }

        public string LastScene { get; private set; }

        /// <summary>
        /// The screen object of the current scene (a child of the scene's UI camera).
        /// </summary>
        public GameObject SceneRoot { get; private set; }

        /// <summary>
        /// The first scene once the game has started: the login screen.
        /// </summary>
        public void OnInit()
        {
            ChangeScene(GameScene.Login);
        }

        /// <summary>
        /// args[0] is the scene; the change happens when the transition has covered the screen, at the
        /// end of this frame (or earlier, when Lua calls LoadScene). A later request in the same frame
        /// wins.
        /// </summary>
        public void ChangeSceneWithAnim(params object[] args)
        {
            m_PendingScene = args;
            StartCoroutine(PlayChangeAnim());
        }

        IEnumerator PlayChangeAnim()
        {
            yield return new WaitForEndOfFrame();
            LoadScene();
        }

        /// <summary>
        /// Loads the scene ChangeSceneWithAnim asked for, if it is still pending.
        /// </summary>
        public void LoadScene()
        {
            if (m_PendingScene == null)
            {
                return;
            }
            object[] args = m_PendingScene;
            m_PendingScene = null;
            ChangeScene(args);
        }

        public void ChangeLastScene()
        {
            ChangeSceneWithAnim(LastScene);
        }

        /// <summary>
        /// Leaves the current scene for args[0] at once. Further arguments are for the screen, which
        /// reads its data from the managers.
        /// </summary>
        public void ChangeScene(params object[] args)
        {
            string scene = (string)args[0];
            UnloadScene();
            LastScene = CurScene;
            CurScene = scene;
            SceneRoot = OpenScene(scene);
        }

        /// <summary>
        /// Every root object but the DontDestroyOnLoad ones is taken out and destroyed now, so that,
        /// as in a scene load, the screens left run OnDestroy (and drop their net listeners, one
        /// per route) before the new scene's screens wake and register theirs.
        /// </summary>
        void UnloadScene()
        {
            GameObject[] roots = UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects();
            for (int i = 0; i < roots.Length; i++)
            {
                roots[i].SetActive(false);
                DestroyImmediate(roots[i]);
            }
            SceneRoot = null;
        }

        GameObject OpenScene(string scene)
        {
            // The UI camera first, so that the screen finds it when it wakes.
            GameObject camera = CreateUICamera();

            // Built inactive, so that Awake runs once the references are in place, as for a loaded
            // scene.
            GameObject root = new GameObject(scene);
            root.layer = camera.layer;
            root.SetActive(false);
            root.transform.parent = camera.transform;

            LuaBehaviour luaBehaviour = root.AddComponent<LuaBehaviour>();
            root.AddComponent<GetLuaBehaviour>();

            // The scene's layout holds the screen's objects, its C# controller if it has one, and their
            // references.
            Layout.Apply("Scenes/" + scene, root);

            root.SetActive(true);
            luaBehaviour.OnInit(scene);
            return root;
        }

        /// <summary>
        /// A scene's UI camera (tagged MainCamera, on the UI layer), which panels are put under.
        /// </summary>
        public static GameObject CreateUICamera()
        {
            GameObject camera = new GameObject("Camera");
            camera.tag = "MainCamera";
            camera.layer = LayerMask.NameToLayer("UI");
            camera.AddComponent<Camera>();
            camera.AddComponent<UICamera>();
            return camera;
        }
    }
}
