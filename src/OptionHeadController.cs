/*
 * Lets the player pick one of the head images and send the choice to the server. Start fills the
 * listed textures with heads 1001, 1002 and so on, hooks a click handler onto each child of
 * HeadNode and highlights the first child. A click moves the highlight and maps the child's name
 * to a head id; confirm sends that id, and a successful reply updates the player data and both the
 * options and lobby head textures.
 */
using UnityEngine;

public class OptionHeadController : MonoBehaviour {

    public UITexture OPtionHead;
    public UITexture LobbyHead;
    /// <summary>
    /// Holds the selected head id; stays 1001 until a recognised node is clicked.
    /// </summary>
    private int headId = 1001;
    private Transform m_trans;
    public System.Collections.Generic.List<UITexture> m_HeadTexture;

	void Awake () 
    {
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.playerHandler.resetHead", OnNetPlayerHeadChange);
	}

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.playerHandler.resetHead");
    }
    
    // Use this for initialization
	void Start ()
    {
        int initId = 1001;
        for (int i = 0; i < m_HeadTexture.Count; i++)
        {
            int headID = initId + i;
            m_HeadTexture[i].mainTexture = PublicTools.GetPlayerHeadImage(headID);
        }
        
        m_trans = transform.FindChild("HeadNode");
        for (int i = 0; i < m_trans.childCount; i++)
        {
            UIEventListener.Get(m_trans.GetChild(i).gameObject).onClick = OnClick;
        }
        // Only the first child is highlighted at start, matching the default headId of 1001.
        m_trans.GetChild(0).FindChild("SpriteLight3").gameObject.SetActive(true);
	}

    
    private void OnClick(GameObject obj)
    {
        for (int i = 0; i < m_trans.childCount; i++)
        {
            m_trans.GetChild(i).FindChild("SpriteLight3").gameObject.SetActive(false);
        }
        obj.transform.FindChild("SpriteLight3").gameObject.SetActive(true);

        // A name not in this list leaves headId unchanged, though the highlight has already moved
        // to the clicked node.
        switch (obj.name)
        {
            case "HeadNode11":
                {
                    headId = 1001;
                    break;
                }
            case "HeadNode22":
                {
                    headId = 1002;
                    break;
                }
            case "HeadNode33":
                {
                    headId = 1003;
                    break;
                }
            case "HeadNode44":
                {
                    headId = 1004;
                    break;
                }
            case "HeadNode55":
                {
                    headId = 1005;
                    break;
                }
            case "HeadNode66":
                {
                    headId = 1006;
                    break;
                }
            case "HeadNode77":
                {
                    headId = 1007;
                    break;
                }
            case "HeadNode88":
                {
                    headId = 1008;
                    break;
                }
            case "HeadNode99":
                {
                    headId = 1009;
                    break;
                }
            case "HeadNode00":
                {
                    headId = 1010;
                    break;
                }   
            default:
                break;
        }
    }

    //关闭按钮
    public void ClickClosePanel()
    {
        gameObject.SetActive(false);
    }

    public void ClickConfrim()
    {
        NetManager.PlayerDataReq.SendRequestPlayerHeadData(headId);
    }

    private void OnNetPlayerHeadChange(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        // headId is read when the reply arrives, not when the request was sent.
        PlayerDataManager.GetInstance().SetPlayerHeadInfo(headId);
        OPtionHead.mainTexture = PublicTools.GetPlayerHeadImage(headId);
        LobbyHead.mainTexture = PublicTools.GetPlayerHeadImage(headId);

        UIMessageBox.ShowInfoBox(Localization.Get("OptionHeadController_icon_success"));
    }
}
