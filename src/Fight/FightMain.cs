/*
 * Drives the battle scene. On start it sizes and places the camera for the map size tier, and it
 * shows the opponent player for PVP, friend and stage fights. Each frame it refreshes the global
 * scale rate, adds frame time to the fight clock while in the Fight state, and ticks its timer.
 * OnEnd records the result in FightData, stops production and role control, hides the opponent,
 * hands over to settlement, then leaves the Fight state so the clock stops.
 */
using UnityEngine;

namespace Fight
{
    public class FightMain : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, so the most recently awakened instance is the one returned.
        /// </summary>
        public static FightMain Instance = null;
        public GameObject m_Camera;
        public GameObject m_OpponentPlayer;

        public FState m_fState = FState.Fight;
        private bool m_isWin = false;
        private TimerEx m_timer = new TimerEx();
        public bool m_isPlaying = false;

        public delegate void EndDelegate(bool isLeftWin);



        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            int mapSize = FightData.GetInstance().FightInfo.MapSize;
            Vector3 localPos = new Vector3(0f, 0f);
            // Tiers 2 to 4 enlarge the orthographic size and shift the camera left by 284, 568 or
            // 1136. Tier 1 keeps x at 0, and any other value keeps x at 0 and leaves the camera
            // size unchanged.
            switch (mapSize)
            {
                case 1:
                    m_Camera.GetComponent<Camera>().orthographicSize = 1f;
                    break;
                case 2:
                    m_Camera.GetComponent<Camera>().orthographicSize = 1.5f;
                    localPos.x = -284f;
                    break;
                case 3:
                    m_Camera.GetComponent<Camera>().orthographicSize = 2f;
                    localPos.x = -568f;
                    break;
                case 4:
                    m_Camera.GetComponent<Camera>().orthographicSize = 2.5f;
                    localPos.x = -1136f;
                    break;
            }
            m_Camera.transform.localPosition = localPos;

            string instanceName = FightDataManager.Instance().CurrentBattle.InstanceName;
            if (instanceName == PVPFight.Name || instanceName == FriendFight.Name || instanceName == StageFight.Name)
            {
                m_OpponentPlayer.SetActive(true);
            }
        }

        // Update is called once per frame
        void Update()
        {
            // Refreshed every frame from the NGUI root's x scale, replacing any value set
            // elsewhere.
            FightData.ScaleRate = NGUITools.GetRoot(gameObject).transform.localScale.x;
            switch (m_fState)
            {
                case FState.None:
                    break;
                case FState.Fight:
                    FightData.GetInstance().FightTime += Time.deltaTime;
                    break;
            }
            m_timer.Update();
        }

        public enum FState
        {
            None,
            Fight,
        }

        public void OnEnd(bool isLeftWin = true)
        {
            m_isWin = isLeftWin;
            FightData.GetInstance().m_isGameOver = true;
            FightData.GetInstance().m_isLeftWin = isLeftWin;
            // The left wall's current HP is copied into FightData before the role state is
            // changed.
            FightData.GetInstance().CityWallHPL = RoleManager.Instance.CityWallL.GetComponent<RoleInfo>().CurHP;
            if (ProduceManager.Instance != null)
            {
                ProduceManager.Instance.Clear();
            }
            RoleManager.Instance.ChangeState(ControlState.ClassName());
            if (OpponentPlayer.Instance != null)
            {
                OpponentPlayer.Instance.gameObject.SetActive(false);
            }
            Win.Instance.BattleSettle(m_isWin);
            // Switching to None stops Update from adding to FightTime.
            m_fState = FState.None;
        }
    }
}
