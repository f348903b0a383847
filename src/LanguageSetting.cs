/// <summary>
/// Language settings: CH_ZH is the client language whose texts the prefabs carry already (no custom
/// text is applied for it).
/// </summary>
public static class LanguageSetting
{
    public const ConfigManager.LanguageType CH_ZH = ConfigManager.LanguageType.Chinese;
}
