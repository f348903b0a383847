using LuaInterface;
using UnityEngine;

namespace LuaFramework.Manager
{
    public class ControlManager : View
    {
        public void OnInit()
        {
        }

        /// <summary>
        /// 创建Controller对象
        /// </summary>
        public void CreateCtrl(params object[] args)
        {
            // Forwards args to CreateCtrl on the Lua side.
            this.CallMethod("CreateCtrl", args);
        }

        /// <summary>
        /// Calls the named function on the Lua table CtrlManager and returns its results.
        /// </summary>
        public object[] CallMethod(string func, params object[] args)
        {
            return Util.CallMethod("CtrlManager", func, args);
        }
    }
}
