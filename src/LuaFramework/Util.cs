using UnityEngine;
using LuaFramework.Manager;

namespace LuaFramework
{
    /// <summary>
    /// Helpers for C# code that reaches Lua, prefabs and the saved settings.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Calls the Lua function module.func with args; its results, or null when Lua is not running
        /// or there is no such function.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaScriptMgr luaMgr = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
            if (luaMgr == null)
            {
                return null;
            }
            return luaMgr.CallLuaFunction(module + "." + func, args);
        }

        /// <summary>
        /// The prefab name from bundle; from Resources (a blank placeholder) when the bundle did not
        /// ship, as art bundles do not.
        /// </summary>
        public static GameObject LoadAsset(AssetBundle bundle, string name)
        {
            if (bundle == null)
            {
                return Resources.Load<GameObject>(name);
            }
            return bundle.LoadAsset<GameObject>(name);
        }

        /// <summary>
        /// The prefab name from the module's bundle ("Skill", or a panel's module).
        /// </summary>
        public static GameObject LoadModulePrefab(string moduleName, string name)
        {
            return ManagerHelper.GetResManager().LoadBatchGameObject(moduleName, name);
        }

        /// <summary>
        /// Destroys every child of go (at the end of the frame).
        /// </summary>
        public static void ClearChild(Transform go)
        {
            if (go == null) return;
            for (int i = go.childCount - 1; i >= 0; i--)
            {
                Object.Destroy(go.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// The option screen's "show HP" switch (1 = on); ConfigManager.defaultShowHP until it is set.
        /// </summary>
        public static bool CanShowHPDisplay()
        {
            return PlayerPrefs.GetInt(AppConst.AppPrefix + "ShowHP", ConfigManager.defaultShowHP) == 1;
        }

        public static int GetInt(string key)
        {
            return PlayerPrefs.GetInt(key);
        }

        public static void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }

        public static string GetString(string key)
        {
            return PlayerPrefs.GetString(key);
        }

        public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
            PlayerPrefs.Save();
        }
    }
}
