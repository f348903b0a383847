// Stand-in for uLua's registration types: the C callback delegate, the (name, function) and
// (name, getter, setter) entries that the generated *Wrap classes hand to LuaScriptMgr.RegisterLib,
// the raw-string buffer and the marker attributes.
using System;

namespace LuaInterface
{
    /// <summary>A C# function Lua can call: reads its arguments from the stack of L, returns the number of results pushed.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Marks a static method that native code calls back (needed for AOT on Mono; no effect here).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    /// <summary>A method entry of a Lua library: the name scripts call and the C# function behind it.</summary>
    public struct LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string str, LuaCSFunction f)
        {
            name = str;
            func = f;
        }
    }

    /// <summary>A field entry of a Lua library: getter and setter; a null setter makes the field read-only.</summary>
    public struct LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string str, LuaCSFunction g, LuaCSFunction s)
        {
            name = str;
            getter = g;
            setter = s;
        }
    }

    /// <summary>The raw bytes of a Lua string (binary data such as network buffers).</summary>
    public class LuaStringBuffer
    {
        public byte[] buffer;

        public LuaStringBuffer(byte[] buf)
        {
            buffer = buf;
        }
    }

    /// <summary>Marks a member the wrapper generator must not export to Lua.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }
}
