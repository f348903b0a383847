/*
 * Builds the battlefield structures when the scene starts. It first places a friendly left city
 * wall. On the right it places either the pre-placed endless tower, for endless, boss and
 * tribe-boss fights, or an enemy city wall. Finally it spawns the middle towers listed in the
 * database for the current battle id. The walls are stored on RoleManager.Instance as CityWallL
 * and CityWallR, and the endless path does not set CityWallR.
 */
using UnityEngine;
using System.Collections.Generic;

public class TowerManager : MonoBehaviour 
{
    public GameObject m_CityWall;
    public GameObject m_Tower;
    public GameObject m_FoodTower;
    public GameObject m_EndLessTower;

	void Start () 
	{
        //左边
        InitLeftWall();
        
        //右边
        if(FightDataManager.Instance().CurrentBattle.InstanceName==EndLessFight.Name
            || FightDataManager.Instance().CurrentBattle.InstanceName==BossFight.Name
            || FightDataManager.Instance().CurrentBattle.InstanceName == TribeBossFight.Name)
        {
            InitEndlessWall();
        }
        else
        {
            InitRightWall();
        }
        
        //中间塔
        List<TowerBase> infoList = SQLiteDataManager.GetInstance().GetTowerBaseList(Fight.FightData.GetInstance().FightInfo.BattleId);
        for (int i = 0; i < infoList.Count;i++ )
        {
            // Model type 0 becomes a food tower initialised with HP, attack and food; every other
            // type becomes a regular tower with HP and attack. Both are placed at the row's PosX
            // and PosY in this object's local space.
            if (infoList[i].GetModelData().Type == 0)
            {
                GameObject towerObj = (GameObject)GameObject.Instantiate(m_FoodTower);
                towerObj.transform.parent = transform;
                towerObj.transform.localPosition = new Vector3(infoList[i].PosX, infoList[i].PosY, 0);
                towerObj.transform.localScale = Vector3.one;
                
                towerObj.GetComponent<Fight.FoodTower>().Init(infoList[i].HP, infoList[i].Atk, infoList[i].Food, infoList[i].GetModelData());
            }
            else
            {
                GameObject towerObj = (GameObject)GameObject.Instantiate(m_Tower);
                towerObj.transform.parent = transform;
                towerObj.transform.localPosition = new Vector3(infoList[i].PosX, infoList[i].PosY, 0);
                towerObj.transform.localScale = Vector3.one;
                
                towerObj.GetComponent<Fight.Tower>().Init(infoList[i].HP, infoList[i].Atk,infoList[i].GetModelData());
            }
        }
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
    
    void InitLeftWall()
    {
        Fight.RoleManager.Instance.CityWallL = (GameObject)GameObject.Instantiate(m_CityWall);
        Fight.RoleManager.Instance.CityWallL.transform.parent=transform;
        Fight.RoleManager.Instance.CityWallL.transform.localPosition = Fight.FightData.GetInstance().FightInfo.LeftPoint;
        Fight.RoleManager.Instance.CityWallL.transform.localScale = new Vector3(1f, 1f, 1f);
        Fight.RoleManager.Instance.CityWallL.SetActive(true);
        
        // The left wall's HP comes from the upgrade cost row for the player's UpCityLv with second
        // key 4, its Attribute truncated to int.
        int blood = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCityLv;
        UpgradeCost blood1 = SQLiteDataManager.GetInstance().GetUpgradeCostData(blood, 4);
        float left=0;
        
         Fight.RoleManager.Instance.CityWallL.GetComponent<Fight.CityWall>().Init(Fight.Camp.Friend, (int)blood1.Attribute, "WallLeft1",2100);
    }
    void InitRightWall()
    {
        string skin = Fight.FightData.GetInstance().FightInfo.CityWallSkin;
        Fight.RoleManager.Instance.CityWallR = (GameObject)GameObject.Instantiate(m_CityWall);
        Fight.RoleManager.Instance.CityWallR.transform.parent = transform;
        Fight.RoleManager.Instance.CityWallR.transform.localPosition = Fight.FightData.GetInstance().FightInfo.RightPoint;
        // The WallLeft1 skin is mirrored with a negative x scale on the right side; every other
        // skin keeps normal scale.
        if (skin == "WallLeft1")
        {
            Fight.RoleManager.Instance.CityWallR.transform.localScale = new Vector3(-1f, 1f, 1f);
        }
        else
        {
            Fight.RoleManager.Instance.CityWallR.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        Fight.RoleManager.Instance.CityWallR.SetActive(true);
        float HP = Fight.FightData.GetInstance().FightInfo.CityWalMaxHp;
        Fight.RoleManager.Instance.CityWallR.GetComponent<Fight.CityWall>().Init(Fight.Camp.Enemy, (int)HP, skin, 2100);
    }

    void InitEndlessWall()
    {
        // The endless tower is only activated and moved to RightPoint; it is neither instantiated
        // nor given HP here.
        m_EndLessTower.SetActive(true);
        m_EndLessTower.transform.localPosition = Fight.FightData.GetInstance().FightInfo.RightPoint;
    }
}
