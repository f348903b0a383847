-- The LanguageLoading scene's screen (the options' language choice leads here once it has saved a
-- new language): it loads the chosen language's tables and text, then returns to the Lobby.
LanguageLoading = {}

function LanguageLoading.Start()
    local language = LuaFramework.Manager.ResourcesManager.PlayerPrefsGetString('Language', Localization.language)
    ConfigManager.SetValue('language', language)
    LuaFramework.LuaHelper.GetDBDataManager():LoadLanguageJson()
    Localization.language = language
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('Lobby')
end
