/*
 * Drives the in-battle HUD and exposes itself through a static Instance set in Awake. Start
 * chooses between a track-battle overlay and the normal battle panel, wires click handlers for
 * pause, tower skill and every barrack frame, and draws the initial food bar and barrack soldiers.
 * Each frame, Update refreshes the food bar and times a prompt that appears once food has stayed
 * at or above the maximum. Barrack clicks spawn soldiers and reset that prompt, while external
 * callers toggle auto battle, swap teams or add barrack buffs.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using LuaFramework;
using Debuger = LuaFramework.Debuger;
namespace Fight
{
    public class BattleUIController : MonoBehaviour
    {
        string m_BattleName = string.Empty;
        public GameObject m_NormalBattle;
        public GameObject m_SoldierPropmtTip;
        public float m_LifeTime;

        public Pause m_Pause;
        public FoodDisplay m_Food;
        public TowerSkillDisplay m_TowerSkill;
        public bool m_ShowPrompted = true;

        public List<ProduceSoldierFrame> m_BarrackList = new List<ProduceSoldierFrame>();

        //自动战斗
        public UISprite m_AutoSprite;
        bool m_AutoEnable;

        public bool m_IsNotMaxFood=true;

        public UIPlaySound m_SoundPlayer;
        public AudioClip m_SoundSummon;
        public AudioClip m_SoundSumDea;
        public AudioClip m_SoundClikSf;

        private static BattleUIController g_Instance = null;
        public static BattleUIController Instance { get { return g_Instance; } }
        void Awake()
        {
            // Set on every Awake, so the most recently awakened controller is the one Instance
            // returns.
            g_Instance = this;
            m_BattleName = FightDataManager.Instance().CurrentBattle.InstanceName;
        }

        int needFood20001;
        int needFood50001;
        int needFood10001;
        void Start()
        {
            //TrackBattle
            int battleId = FightData.GetInstance().FightInfo.BattleId;
            TrackDB db=SQLiteDataManager.GetInstance().GetTrackDBData(battleId);
            
            // A track entry for this battle id means the track-battle prefab, loaded through the
            // Lua behaviour, replaces the normal battle panel; otherwise the normal panel is
            // shown.
            if (db!=null)
            {
                GameObject TrackGo = NGUITools.AddChild(this.gameObject, GetLuaBehaviour.LuaInstance.GetGameObject("TrackBattle"));
                TrackGo.GetComponent<TrackController>().Init(db);
                if (m_NormalBattle != null) m_NormalBattle.SetActive(false);
            }
            else
            {
                if (m_NormalBattle != null) m_NormalBattle.SetActive(true);
            }


            if (m_Pause != null) UIEventListener.Get(m_Pause.gameObject).onClick = OnClick;
            if (m_TowerSkill != null) UIEventListener.Get(m_TowerSkill.gameObject).onClick = OnClick;

            for (int i = 0; i < m_BarrackList.Count; i++)
            {
                UIEventListener.Get(m_BarrackList[i].gameObject).onClick = OnBarrackClick;
            }

            needFood20001 = SQLiteDataManager.GetInstance().GetSoldierData(500201).Food;
            needFood50001 = SQLiteDataManager.GetInstance().GetSoldierData(501101).Food;
            needFood10001 = SQLiteDataManager.GetInstance().GetSoldierData(500101).Food;

            
            m_Food.Refresh((int)LocalPlayer.Instance.Food, LocalPlayer.Instance.MaxFood);
            RefreshBarrackList(LocalPlayer.Instance.UseATeam);
        }

        // Update is called once per frame
        void Update()
        {
            // m_IsNotMaxFood is true when food is at or above MaxFood, despite its name.
            if (LocalPlayer.Instance.Food >= LocalPlayer.Instance.MaxFood)
            {
                m_IsNotMaxFood = true;
            }
            else
            {
                m_IsNotMaxFood = false;
            }
            // The timer advances only while food is full and pauses otherwise without resetting;
            // after more than 5 accumulated seconds the soldier prompt is shown, and only a
            // successful barrack click hides it and zeroes the timer.
            if (m_SoldierPropmtTip != null&& m_ShowPrompted&& m_IsNotMaxFood)
            {
                m_LifeTime += Time.deltaTime;
                if (m_LifeTime > 5.0f)
                {
                    m_SoldierPropmtTip.SetActive(true);
                }
            }

            m_Food.Refresh((int)LocalPlayer.Instance.Food, LocalPlayer.Instance.MaxFood);
        }

        void OnClick(GameObject obj)
        {
            if (m_Pause!=null&&obj.GetHashCode() == m_Pause.gameObject.GetHashCode())
            {
                if (m_Pause != null) m_Pause.ClickSelf();
            }
            else if (obj.GetHashCode() == m_TowerSkill.gameObject.GetHashCode()&&LocalPlayer.Instance.TowerSkill.CanUseSkill)
            {
                LocalPlayer.Instance.TowerSkill.UseSkill();
            }
        }
        
        void OnBarrackClick(GameObject obj)
        {
            for (int i = 0; i < m_BarrackList.Count; i++)
            {
                if (obj.GetHashCode() == m_BarrackList[i].gameObject.GetHashCode())
                {
                    if(m_BarrackList[i].IsCanBornSoldier())
                    {
                        // With a prompt object the flag goes back to true so the prompt can time
                        // again from zero; without one the flag stays false and Update's timer
                        // stops advancing.
                        m_ShowPrompted = false;
                        if (m_SoldierPropmtTip != null)
                        {
                            m_SoldierPropmtTip.SetActive(false);
                            m_ShowPrompted = true;
                            m_LifeTime = 0;
                        }
                        m_BarrackList[i].AddSolider();
                    }
                }
            }
        }

        //自动战斗
        public void OnClickAutoBattle()
        {
            m_AutoEnable = !m_AutoEnable;
            if (m_AutoEnable)
            {
                m_AutoSprite.spriteName = "Fight_icon_di_01"; ;
            }
            else
            {
                m_AutoSprite.spriteName = "Public_icon_di_01";
            }

            LocalPlayer.Instance.SetBehaviorTreeEnable(m_AutoEnable);
        }

        public void RefreshBarrackList(bool useATeam)
        {
            for (int i = 0; i < m_BarrackList.Count; i++)
            {
                m_BarrackList[i].ChangePlayerSoldier(useATeam);
            }
        }

        public void AddSoldierBuff(int index, int buffId)
        {
            // Indices 5 and above fold onto the first five barracks, e.g. index 7 buffs
            // m_BarrackList[2] while index 3 buffs m_BarrackList[3]; the folded index must lie
            // within m_BarrackList.
            int realIndex = index >= 5 ? index - 5 : index;
            m_BarrackList[realIndex].m_ABuffSystem.AddBuff(buffId);
        }
    }

}
