/*
 * Switches the battle UI. The PVP menu shows only in PVP fights, and EnterSettlement hides the
 * in-fight UI and spawns a win or lose prefab under the settlement node.
 */
using UnityEngine;

namespace Fight
{
    public class FightUIController : MonoBehaviour
    {
        public GameObject m_ui;
        public GameObject m_settlement;
        public GameObject m_pvpMenu;

        void Start()
        {
            if (FightDataManager.Instance().CurrentBattle.InstanceName == PVPFight.Name)
            {
                m_pvpMenu.SetActive(true);
            }
            else
            {
                m_pvpMenu.SetActive(false);
            }
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void EnterSettlement(bool isLeftWin)
        {
            // The camera tagged Camera switches to clearing with the skybox before the settlement
            // prefab is added.
            GameObject.FindWithTag("Camera").GetComponent<Camera>().clearFlags = CameraClearFlags.Skybox;
            m_ui.SetActive(false);
            // Only these four fight types get a settlement prefab; for other types the UI is
            // hidden and nothing replaces it.
            if ((FightData.GetInstance().m_fightType == FightType.Instance
                || FightData.GetInstance().m_fightType == FightType.Arena
                || FightData.GetInstance().m_fightType == FightType.Tower
                || FightData.GetInstance().m_fightType == FightType.Trial))
            {
                // InstanceWin is used when the left side won and InstanceLose otherwise; the
                // prefab is looked up by that name through the Lua behaviour.
                string fileName = isLeftWin?"InstanceWin":"InstanceLose";
                GameObject Instance = GetLuaBehaviour.LuaInstance.GetGameObject(fileName);
                PublicTools.NewGameObject(Instance, Vector3.zero, m_settlement);
            }
        }

    }
}
