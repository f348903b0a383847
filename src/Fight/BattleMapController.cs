/*
 * On start, stops the main camera from clearing the screen. It then loads the map prefab named by
 * the current fight's MapName and MapName + MapSize, and places it at the origin under this
 * object.
 */
using UnityEngine;

namespace Fight
{
    public class BattleMapController : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {
            GameObject Camera = GameObject.FindWithTag("MainCamera") as GameObject;
            Camera.GetComponent<Camera>().clearFlags = CameraClearFlags.Nothing;

            FightDataInfo FightInfo = Fight.FightData.GetInstance().FightInfo;
            GameObject MapObject = ManagerHelper.GetResManager().LoadBatchGameObject(FightInfo.MapName, FightInfo.MapName + FightInfo.MapSize);
            PublicTools.NewGameObject(MapObject, Vector3.zero, this.gameObject);
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
