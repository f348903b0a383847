using UnityEngine;

public class TeamAdjustHelper
{
    /// <summary>
    /// Takes a team member index and the soldier dragged onto it.
    /// </summary>
    public delegate void DragSoldierDelegate(int memberIndex, PlayerSoldier pSoldier);

    public TeamAdjustHelper()
    {
    }

    // Use this for initialization
    void Start()
    {
    }
	
    // Update is called once per frame
    void Update()
    {
    }
}
