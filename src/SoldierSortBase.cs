/// <summary>
/// What the soldier lists are sorted by.
/// </summary>
public enum SoldierSortBase
{
    ID,
    Star,
    Level,
    Food,
    Special,
}

/// <summary>
/// Sort direction; ASC is the same as Ascending.
/// </summary>
public enum SortMode
{
    Ascending,
    Descending,
    ASC = Ascending,
}
