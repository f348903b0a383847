/*
 * Sets up and runs the battle's skill bar. Start reads player data to decide which buttons appear:
 * the A/B team switch only when both teams have a member, the friend-support button when a support
 * player exists outside TRACK stages, and one button per prop skill chosen for the battle, each
 * wrapped in a SkillItem. Clicks go to OnClick or OnSkillClick, which fire skills through
 * SkillManager for the friendly camp. Update advances each SkillItem's active timer unless
 * FightData reports a pause.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight;

namespace Fight
{
    /// <summary>
    /// Pairs a prop skill id with its button and tracks how long the skill stays active after use.
    /// </summary>
    public class SkillItem
    {
        public GameObject m_ButtonObj = null;
        private float m_interval = 0f;

        public bool bUseSkill{get;set;}
        public float durtime{ get; set; }
        public int  SkillId { get; set; }

        public void UseSkill()
        {
            // bUseSkill stays true for durtime seconds, counted by Update, and then clears.
            bUseSkill = true;
            m_ButtonObj.GetComponent<UIPlaySound>().Play();
            SkillManager.Instance.PlaySkill(Camp.Friend, this.SkillId);
            // Every use is appended to UseSkillList, so repeated uses appear repeatedly.
            FightData.GetInstance().UseSkillList.Add(this.SkillId);
        }

        public void Update(float dt)
        {
            if (!bUseSkill)
                return;
            m_interval += dt;
            // m_interval counts only while the skill is active and restarts at 0, so each use gets
            // a full durtime window.
            if (m_interval >= durtime)
            {
                m_interval = 0;
                bUseSkill = false;
            }
        }
    }

    public class Skill : MonoBehaviour
    {
        public GameObject m_Camera;

        public GameObject m_Drag;

        public bool m_ScaleCamera = false;

        public float m_fScale = 0;

        public GameObject m_FriendBus;

        #region AB队切换部件

        public GameObject m_TeamChange;

        public GameObject m_TeamChangeMask;

        public GameObject m_TeamChangeA;

        public GameObject m_TeamChangeB;

        public GameObject m_TeamChangeAnim;

        #endregion

        public GameObject m_Friend;

        private List<SkillItem> m_SkillItemList = new List<SkillItem>();

        // 技能攻击效果UI
        public List<GameObject> m_SkillAnimList = new List<GameObject>();

        // 技能按钮
        public List<GameObject> m_SkillBtnList = new List<GameObject>();

        private void Awake()
        {
            // The banner stays hidden until a team change activates it.
            m_TeamChangeAnim.SetActive(false);
        }
        // Use this for initialization
        void Start()
        {
            m_fScale = FightData.GetInstance().FightInfo.MapSize;

            List<GameObject> list = new List<GameObject>();

            //主动技AB队切换
            if (IsTwoABTeam())
            {
                // ResetTeamChange makes the switch button show the icon of the team not in use.
                list.Add(m_TeamChange);
                m_TeamChange.SetActive(true);
                UIEventListener.Get(m_TeamChange).onClick = OnClick;
                ResetTeamChange();
            }


            int battleid = PlayerDataManager.GetInstance().GetBattleStageID();
            CopiesDB copiesdb = SQLiteDataManager.GetInstance().GetCopiesDBData(battleid);
            
			//是否开启援助好友
            SupportPlayer support = PlayerDataManager.GetInstance().GetSupportPlayer();
            // copiesdb comes from the stage id stored in PlayerDataManager; TRACK stages never get
            // the friend button.
            if (support != null &&
				copiesdb.CopiesType != CopiesType.TRACK)
            {
                list.Add(m_Friend);
                m_Friend.SetActive(true);
                UIEventListener.Get(m_Friend).onClick = OnClick;
            }

            List<int> skills = PlayerDataManager.GetInstance().GetPropSkillInBattle();
            for (int i = 0; skills != null && i < skills.Count; ++i)
            {
                int num = PlayerDataManager.GetInstance().GetPropSkillNum(i);
            }
            for (int i = 0; skills != null && i < skills.Count; ++i)
            {
                PropSkill propskill = ManagerHelper.GetDBDataManager().GetPropSkillData(skills[i]);
                PlayerDataManager.GetInstance().AddPlayerPropSkillByType(propskill.Type);
            }
            if (skills != null)
            {
                for (int i = 0; i < skills.Count; ++i)
                {
                    int skillid = skills[i];
                    // Skill ids are 1-based and buttons 0-based, so skill id 3 uses
                    // m_SkillBtnList[2].
                    int index = skillid - 1;
                    m_SkillBtnList[index].SetActive(true);
                    UIEventListener.Get((GameObject)m_SkillBtnList[index]).onClick = OnSkillClick;
                    list.Add((GameObject)m_SkillBtnList[index]);

                    SkillItem item = new SkillItem();

                    item.SkillId = skillid;
                    item.bUseSkill = false;
                    item.m_ButtonObj = m_SkillBtnList[index];

                    // Duration is stored in milliseconds, so 5000 becomes 5 seconds.
                    item.durtime = (float)ManagerHelper.GetDBDataManager().GetPropSkillData(skills[i]).Duration * 0.001f;
                    m_SkillItemList.Add(item);
                }
            }

            // After setup, the temporary diamond counter is zeroed and the stored prop-skill
            // selection is cleared, since its contents now live in m_SkillItemList.
            SceneShardData.GetInstance().SetInt("TempDiamond", 0);
            PlayerDataManager.GetInstance().SetPropSkillInBattle(null);
        }

        void OnClick(GameObject obj)
        {
            if (m_TeamChange.GetHashCode() == obj.GetHashCode())
            {
                ChangeABTeam();
            }
            else if (m_Friend.GetHashCode() == obj.GetHashCode())
            {
                m_Friend.GetComponent<UIPlaySound>().Play();
                // Disabling the button and its collider blocks further clicks, and the grey tint
                // on A and A/SpWord marks it as spent.
                m_Friend.GetComponent<UIButton>().enabled = false;
                m_Friend.GetComponent<BoxCollider>().enabled = false;
                m_Friend.transform.FindChild("A").gameObject.GetComponent<UISprite>().color = Color.gray;
                m_Friend.transform.FindChild("A/SpWord").gameObject.GetComponent<UISprite>().color = Color.gray;
                SkillManager.Instance.PlayFriends(Camp.Friend);
            }
        }

        void OnSkillClick(GameObject obj)
        {
            for (int i = 0; i < m_SkillItemList.Count; ++i)
            {
                if (m_SkillItemList[i].m_ButtonObj.GetHashCode() == obj.GetHashCode())
                {
                    // The matched button is disabled before the skill fires, so a second click
                    // cannot reach it.
                    m_SkillItemList[i].m_ButtonObj.GetComponent<UIButton>().isEnabled = false;
                    m_SkillItemList[i].m_ButtonObj.GetComponent<BoxCollider>().enabled = false;
                    m_SkillItemList[i].UseSkill();
                    break;
                }
            }
        }

        /// <summary>
        /// index is a position in m_SkillItemList, in the order of the battle's skill list, not a
        /// skill id; indices past the end are ignored.
        /// </summary>
        public void UseSkill(int index)
        {
            if (index >= m_SkillItemList.Count)
                return;
            m_SkillItemList[index].UseSkill();
        }


        // Update is called once per frame
        void Update()
        {
            // Pausing freezes the active timers, so a skill's duration does not run out behind the
            // pause menu.
            if (FightData.GetInstance().IsPause)
                return;
            for (int i = 0; i < m_SkillItemList.Count; ++i)
            {
                m_SkillItemList[i].Update(Time.deltaTime);
            }
        }

        void ChangeABTeam()
        {
            // The team switches first so that ResetTeamChange and the banner read the new
            // UseATeam.
            LocalPlayer.Instance.ChangeABTeam();
            ResetTeamChange();

            if (m_TeamChangeAnim != null)
            {
                m_TeamChangeAnim.SetActive(true);
                m_TeamChangeAnim.GetComponent<Change>().Reset();
                m_TeamChangeAnim.GetComponent<Change>().SetTeam(LocalPlayer.Instance.UseATeam);
            }

            // TeamChangeMask.Reset starts its cooldown display, and the mask hides itself when the
            // cooldown ends.
            m_TeamChangeMask.SetActive(true);
            m_TeamChangeMask.GetComponent<TeamChangeMask>().Reset();
        }

        void ResetTeamChange()
        {
            // The buttons show the team to switch to: A's icon is visible while B is in use.
            bool isATeam = LocalPlayer.Instance.UseATeam;
            m_TeamChangeA.SetActive(!isATeam);
            m_TeamChangeB.SetActive(isATeam);
        }

        bool IsTwoABTeam()
        {
            bool bHasA = false;
            bool bHasB = false;
            PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            // An entry of -1 is an empty slot; a team counts if any entry differs from -1.
            for (int i = 0; i < info.ATeamList.Count; i++)
            {
                if (info.ATeamList[i] != -1)
                {
                    bHasA = true;
                    break;
                }
            }
            for (int j = 0; j < info.BTeamList.Count; j++)
            {
                if (info.BTeamList[j] != -1)
                {
                    bHasB = true;
                    break;
                }
            }
            return bHasA && bHasB;
        }
    }

    public class SkillController : MonoBehaviour
    {
        // Use this for initialization
        public void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void PlaySkill(int index)
        {

        }
    }
}
