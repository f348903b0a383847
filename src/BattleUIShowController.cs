/*
 * Decides which battle HUD elements appear for the current battle type, all in Awake. It first
 * hides the wave, score, block, PVP, blessing and auto-battle objects. It then re-enables them by
 * comparing the current battle's InstanceName with each fight type's Name. Auto battle also
 * depends on a system-visibility check and, for normal stages, on the player's star record. Friend
 * and PVP fights additionally move the kill, food and pause objects to fixed positions.
 */
using UnityEngine;
using ProtoBuf;
using LuaFramework;
using Debuger = LuaFramework.Debuger;

public class BattleUIShowController : MonoBehaviour 
{
    //对应显示波数,积分,还有自动战斗的开启
    public GameObject m_WaveObject;
    public GameObject m_IntegalObject;
    public GameObject m_AutoObject;
    public GameObject m_BlockDisplay;
	public GameObject m_PVPObject;
    
    //神之赐福
    public GameObject m_RageBattle;
    
    //龙腾计划
    public GameObject m_KillObject;

    //兵量
    public GameObject m_FoodObject;

    //暂停按钮
    public GameObject m_PauseObject;

    void Awake()
    {
        // The kill, food and pause objects are not hidden here; they keep their scene state and
        // are only repositioned for friend and PVP fights.
        m_WaveObject.SetActive(false);
        m_IntegalObject.SetActive(false);
        m_BlockDisplay.SetActive(false);
        m_PVPObject.SetActive(false);
        m_RageBattle.SetActive(false);
        m_AutoObject.SetActive(false);

        string BattleName = FightDataManager.Instance().CurrentBattle.InstanceName;

        //神之赐福按钮
        if (BattleName == NormalFight.Name || BattleName == SpecialFight.Name)
        {
            m_RageBattle.SetActive(true);
        }
        //开启自动战斗
        if (PublicTools.IsSystemVisable( 22))
        {
            int copiesId = PlayerDataManager.GetInstance().GetBattleStageID();

            //是否是可以进行自动战斗的关卡
            if (BattleName == NormalFight.Name)
            {
                // Only stages whose table type is NORMAL and whose saved record has at least 3
                // stars unlock auto battle; a null record or fewer stars, e.g. a 2-star clear,
                // leaves it hidden.
                CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(copiesId);
                if(db.CopiesType==CopiesType.NORMAL)
                {
                    NormalCopiesData data = PlayerDataManager.GetInstance().GetNormalCopiesData(copiesId);
                    if(data!=null&&data.star>=3)
                    {
                        m_AutoObject.SetActive(true);
                    }
                }
            }
            else if (BattleName == SpecialFight.Name || BattleName == EndLessFight.Name)
            {
                m_AutoObject.SetActive(true);
            }
        }

        if(BattleName==EndLessFight.Name)
        {
            m_IntegalObject.SetActive(true);
            m_WaveObject.SetActive(true);
        }
        else if(BattleName == BossFight.Name)
        {
            m_IntegalObject.SetActive(true);
        }
        else if (BattleName == FriendFight.Name || BattleName == PVPFight.Name)
        {
            //击碎提示
            m_KillObject.transform.localPosition = new Vector3(-520, 202, 0);
            //兵量
            m_FoodObject.transform.localPosition = new Vector3(368, 193, 0);
            //暂停
            m_PauseObject.transform.localPosition = new Vector3(507, 200, 0);
            m_PVPObject.SetActive(true);
        }
    }
    
	// Use this for initialization
	void Start () 
	{
	
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
