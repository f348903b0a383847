/*
 * Builds UI panels from asset bundles and attaches Lua behaviour to them. CreatePanel and
 * CreatePublicPanel run the panel's Lua script, load its bundle and start a coroutine. The
 * coroutine instantiates the prefab under a cached parent found by tag: the MainCamera object or
 * the PublicPanel object. A panel whose name already exists under that parent is not created
 * again, and the optional Lua callback receives the new object.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;

namespace LuaFramework.Manager
{
    /// <summary>
    /// 面板管理器
    /// </summary>
    public class PanelManager : View
    {
        private Transform parent;
        private Transform publicParent;

        public Transform Parent
        {
            get
            {
                // The tag lookup repeats on every read while nothing is found; once a transform is
                // found, it is cached.
                if (parent == null)
                {
                    GameObject go = GameObject.FindWithTag("MainCamera");
                    if (go != null) parent = go.transform;
                }
                return parent;
            }
        }

        public Transform PublicParent
        {
            get
            {
                if (publicParent == null)
                {
                    GameObject go = GameObject.FindWithTag("PublicPanel");
                    if (go != null) publicParent = go.transform;
                }
                return publicParent;
            }
        }


        /// <summary>
        /// 创建面板，请求资源管理器
        /// </summary>
        public void CreatePanel(string moduleName, string name, LuaFunction func = null)
        {
            // For CreatePanel("Main", "Shop"), this runs "View/Main/ShopPanel" and loads bundle
            // "ShopPanel". The name is passed on bare because the coroutine appends "Panel"
            // itself.
            LuaManager.DoFile("View/" + moduleName + "/" + name + "Panel");

            AssetBundle bundle = ResManager.LoadBundle(name + "Panel", false);
            StartCoroutine(StartCreatePanel(Parent, moduleName, name, bundle, func));
        }

        /// <summary>
        /// 在公共面板创建
        /// </summary>
        public void CreatePublicPanel(string moduleName, string name, LuaFunction func = null)
        {
            LuaManager.DoFile("View/" + moduleName + "/" + name + "Panel");

            AssetBundle bundle = ResManager.LoadBundle(name + "Panel", false);
            StartCoroutine(StartCreatePanel(PublicParent, moduleName, name, bundle, func));
        }

        public void ClosePanel(string name)
        {
        }

        IEnumerator StartCreatePanel(Transform parent, string moduleName, string name, LuaFunction func = null)
        {
            name += "Panel";

            GameObject prefab = Util.LoadModulePrefab(moduleName, name);
            yield return new WaitForEndOfFrame();


            // The duplicate check runs after the end-of-frame wait and compares against the
            // parent's children by the full panel name.
            if (parent.FindChild(name) != null) yield break;
            if (prefab == null) yield break;

            GameObject go = Instantiate(prefab) as GameObject;
            go.name = name;

            go.layer = LayerMask.NameToLayer("UI");
            go.transform.parent = parent;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;

            // This overload has no bundle, so LuaBehaviour is initialised with the module name
            // only.
            go.AddComponent<LuaBehaviour>().OnInit(moduleName);
            if (func != null) func.Call(go);
        }

        IEnumerator StartCreatePanel(Transform parent, string moduleName, string name, AssetBundle bundle, LuaFunction func = null)
        {
            name += "Panel";

            GameObject prefab = Util.LoadAsset(bundle, name);
            yield return new WaitForEndOfFrame();

            // Creation stops without error, and without calling func, when a same-named child
            // already exists or the bundle holds no such prefab.
            if (parent.FindChild(name) != null) yield break;
            if (prefab == null) yield break;

            GameObject go = Instantiate(prefab) as GameObject;
            go.name = name;
            go.layer = LayerMask.NameToLayer("UI");
            go.transform.parent = parent;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;

            // The Lua side receives both the module name and the bundle, and func is then called
            // with the finished GameObject.
            go.AddComponent<LuaBehaviour>().OnInit(moduleName, bundle);
            if (func != null) func.Call(go);
        }
    }
}
