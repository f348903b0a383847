/// <summary>
/// Stage task entry kept in PlayerDataManager.normalData and specialData; nothing in the client
/// reads its contents.
/// </summary>
public class stageData
{
}
