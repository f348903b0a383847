/// <summary>
/// The stage the prop skills are being chosen for (set when a gold stage is entered).
/// </summary>
public class PropDataManager
{
    private static PropDataManager s_Instance;

    public int CopiesId { get; private set; }

    public static PropDataManager Instance()
    {
        if (s_Instance == null)
        {
            s_Instance = new PropDataManager();
        }
        return s_Instance;
    }

    public void SetData(int copiesId)
    {
        CopiesId = copiesId;
    }
}
