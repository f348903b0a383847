namespace LuaFramework
{
    /// <summary>
    /// Application constants. AppPrefix starts the PlayerPrefs keys of the option screen
    /// ("&lt;prefix&gt;BackSound", "&lt;prefix&gt;SoundEffect", "&lt;prefix&gt;ShowHP").
    /// </summary>
    public static class AppConst
    {
        public const string AppName = "GameClient";

        public const string AppPrefix = AppName + "_";
    }
}
