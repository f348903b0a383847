/// <summary>
/// The team screen as the soldier detail view sees it: the actions its buttons ask for.
/// </summary>
public interface ISoldierInfoView
{
    void EvolveSoldier(PlayerSoldier pSoldier);
    void UpgradeSoldier(PlayerSoldier pSoldier);
    void SellSoldier(PlayerSoldier pSoldier);
    void ChangeSoldierLockState(PlayerSoldier pSoldier);
}
