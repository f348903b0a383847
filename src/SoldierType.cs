/// <summary>
/// Soldier model kinds (SoldierModel.Type) that the code tells apart by name: a Boss soldier of
/// the same star can serve as material for any soldier's star raise.
/// </summary>
public enum SoldierType
{
    Boss = 6,
}
