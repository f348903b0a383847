/*
 * Holds a language view whose OnInit does nothing.
 */
namespace LuaFramework.Manager
{
  public class LanguageManager : View
  {
    public void OnInit()
    {

    }
  }
}
