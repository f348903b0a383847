/// <summary>
/// Row of the SQLite table "endlessmonstergroup": one wave of the endless mode, Num monsters of
/// table id MonsterId, the next wave Time seconds after it; the waves come in Id order, round again
/// after the last.
/// </summary>
public class EndLessMonsterGroup
{
    public int Id { get; set; }
    public int MonsterId { get; set; }
    public int Num { get; set; }
    public float Time { get; set; }
}
