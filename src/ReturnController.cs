/*
 * Goes back to the previous scene, or, when that scene is Lobby, sends a version request instead
 * of changing scenes directly.
 */
using UnityEngine;

public class ReturnController : MonoBehaviour
{

    public void ReturnLastScene()
    {
        if (ManagerHelper.GetSceneManager().LastScene != "Lobby")
        {
            ManagerHelper.GetSceneManager().ChangeLastScene();
        }
        else
        {
            ReturnLobby();
        }
    }

    public void ReturnLobby()
    {
        NetManager.VersionReq.SendRequestVersionWithScene();
    }
}
