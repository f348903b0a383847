/// <summary>
/// The team screen as a soldier card (SoldierCard) sees it: dragging the card to a team slot,
/// showing its details, and the sell list.
/// </summary>
public interface ISoldierCard
{
    void StartDragSoldierCard(PlayerSoldier pSoldier);
    void DropDraggingSoldier(PlayerSoldier pSoldier);
    void CancelDragSoldierCard(PlayerSoldier pSoldier);
    void ShowSoldierCardInfo(PlayerSoldier pSoldier);
    void AddToSellList(SoldierCard card);
    void RemoveFromSellList(SoldierCard card);
}
