/// <summary>
/// Features that open once a condition is met (FeatureManager).
/// </summary>
public enum Feature
{
    UpGrade,
    Treasure,
}
