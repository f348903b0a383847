/// <summary>
/// The team screen as the team slots (TeamMember) see it while a soldier is dragged: the same four
/// members as IResourceSoldier, which the resource slots use.
/// </summary>
public interface ITeamMember
{
    PlayerSoldier GetDraggingSoldier();
    void StartDragSoldier(int index, PlayerSoldier soldier);
    void DropDraggingSoldier(int index);
    void CancelDragSoldier();
}
