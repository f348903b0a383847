/*
 * Declares a class with only an empty constructor and no state.
 */
using LuaFramework;
using LuaInterface;
namespace NetManager
{
	public class GMTool
	{
		public GMTool()
		{
		}
	}
}
