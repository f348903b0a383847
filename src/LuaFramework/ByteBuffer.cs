namespace LuaFramework
{
    /// <summary>
    /// Named only by LuaBinder (LuaFramework_ByteBufferWrap), which registers the type for scripts; no C# code
    /// reads or writes one.
    /// </summary>
    public class ByteBuffer
    {
    }
}
