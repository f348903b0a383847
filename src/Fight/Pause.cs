/*
 * Pauses a battle and runs the pause menu. Clicking the pause control, or the application losing
 * focus, opens the menu, sets FightData.IsPause and stops Unity's time scale, but only while
 * GuideHelpManager's currentId is 0. The menu's three buttons share ClickBtn, which tells them
 * apart by hash code and then resumes, reloads the battle's last scene, or leaves the battle.
 */
using UnityEngine;
using Fight;
using Debuger = Debuger;

namespace Fight
{
    public class Pause : MonoBehaviour
    {
        public GameObject m_pauseMenu;
        public GameObject m_btnContinue;
        public GameObject m_btnExit;
        public GameObject m_btnRestart;

        public GameObject m_frozen;
        // Use this for initialization

        void Start()
        {
            UIEventListener.Get(m_btnContinue).onClick = ClickBtn;
            UIEventListener.Get(m_btnExit).onClick = ClickBtn;
            UIEventListener.Get(m_btnRestart).onClick = ClickBtn;
        }

        // Update is called once per frame
        void Update()
        {
        }

        public void OnClick()
        {
            if (GuideHelpManager.GetInstance().currentId == 0)
            {
                ClickSelf();
            }
        }

        public void ClickSelf()
        {
            if (GuideHelpManager.GetInstance().currentId == 0)
            {
                m_pauseMenu.SetActive(true);
                FightData.GetInstance().IsPause = true;
                // A time scale of 0 stops Time.deltaTime-driven logic until a button sets it back
                // to 1.
                Time.timeScale = 0;
            }
        }

        public void ClickBtn(GameObject obj)
        {
            // Cleared for every button, so restart and exit also leave the fight unpaused.
            FightData.GetInstance().IsPause = false;
            if (obj.GetHashCode() == m_btnContinue.GetHashCode())
            {
                FightData.GetInstance().IsPause = false;
                Time.timeScale = 1;
                m_pauseMenu.SetActive(false);
            }
            else if (obj.GetHashCode() == m_btnRestart.GetHashCode())
            {
                // Time is restored before the scene change; otherwise the next scene would load
                // with time stopped.
                Time.timeScale = 1;
                Battle battle = FightDataManager.Instance().CurrentBattle;
                if (battle != null)
                {
                    battle.SendShowDataRequest();
                    // With no current battle, restart does nothing more, though time has already
                    // been restored.
                    ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[] { battle.LastScene });
                }
            }
            else if (obj.GetHashCode() == m_btnExit.GetHashCode())
            {
                Time.timeScale = 1;
                FightDataManager.Instance().SetBattle(NoneFight.Name);
                NetManager.VersionReq.SendRequestVersionWithScene();
            }
        }

        //第二次按pasue键时不会更改focus状态，故可以屏蔽该键停止游戏
        void OnApplicationFocus(bool focusStatus)
        {
            // Only losing focus pauses; regaining focus leaves the menu open.
            if (!focusStatus)
            {
                ClickSelf();
            }
        }
    }
}
