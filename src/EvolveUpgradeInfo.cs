using UnityEngine;

/// <summary>
/// A soldier offered as evolve material: its head and level, its selection mark, and the line under
/// it (not under the last). A click selects it, or clears the selection when it is selected.
/// </summary>
public class EvolveUpgradeInfo : MonoBehaviour
{
    public UISprite m_HeadIcon;
    public UILabel m_LevelLabel;
    public GameObject m_SelectMark;
    public GameObject m_Line;

    public PlayerSoldier m_playerSoldier;

    private bool m_Selected;

    public void SetInfo(PlayerSoldier soldier, bool showLine)
    {
        m_playerSoldier = soldier;
        m_HeadIcon.spriteName = PublicTools.GetSoldierHeadName(soldier.GetModelData().Skl, soldier.GetModelData().Grade);
        m_LevelLabel.text = "Lv." + soldier.lv;
        m_Line.SetActive(showLine);
        OnClickChangeStateFalse();
    }

    public void OnClickChangeStateTrue()
    {
        m_Selected = true;
        m_SelectMark.SetActive(true);
    }

    public void OnClickChangeStateFalse()
    {
        m_Selected = false;
        m_SelectMark.SetActive(false);
    }

    public void OnClick()
    {
        GetComponentInParent<SoldierEvolveController>().ClickSetValue(m_playerSoldier, m_Selected);
    }
}
