/*
 * Scrolls a horizontal strip of treasure pages one page at a time and plays the reveal effects for
 * the page that comes into view. Its static fields are shared with the left, right and swipe
 * controls. IsNotPlay blocks new moves while a tween runs, PosXTemp holds the strip's absolute
 * offset, and count is the offset of the last page. TweenPlay starts a move, and OnFinished
 * updates the arrow sprites and calls treaFragDealWith. That method reads the lists kept by
 * TreasureUIController and queues treasure ids to send when the player returns to the lobby.
 */
using UnityEngine;
using System.Collections.Generic;
public class TreasurePosController : MonoBehaviour {

    public static TreasurePosController Instance;
    public static bool IsNotPlay = false;
    public static float PosXTemp;
    public static float stageXPos = 1136; 
    public static float stageCount = 8;
    public static float count = -1;
    /// <summary>
    /// Page number starting at 1; treaFragDealWith compares it directly with treasure ids, so page
    /// N shows treasure N.
    /// </summary>
    private static float currentStage = 1;
    private static float durationTime = 0.5f;
    public GameObject m_fanyeLeft;
    public GameObject m_fanyeRight;
    public GameObject m_Particle;
    TweenPosition Tpos;
    List<TreasureFragment> treaFrag = new List<TreasureFragment>();
    private List<int> parShow = new List<int>();

    void Start()
    {
        Tpos = this.transform.GetComponent<TweenPosition>();
        // The strip starts on page 1, so only the left arrow gets its end-of-strip sprite here.
        IsNotPlay = true;
        currentStage = 1;
        m_fanyeLeft.GetComponent<UISprite>().spriteName = "Treasure_fanye_2";
        treaFrag = TreasureUIController.Instance.treaFrag;
        treaFragDealWith();
        
    }

    void Update()
    {

    }

    void Awake()
    {
        // Registered in Awake and removed in OnDestroy; a server message on this route triggers a
        // version request.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.itemHandler.resetTreasureLabel", OnNetRemoveTreasure);
        Instance = this;
        PosXTemp = this.transform.localPosition.x;
        // Offset of the last page: 1136 * (8 - 1) = 7952.
        count = stageXPos * (stageCount - 1);
        
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.itemHandler.resetTreasureLabel");
    }

    public void TweenPlay(bool plus)
    {
        // Starts a fresh list of piece sprites awaiting the delayed reveal, dropping any still
        // queued from the previous page.
        TreasureUIController.Instance.transList  = new List<Transform> ();
        // Hides the particle effect during the move; treaFragDealWith turns it on again for pages
        // that have it.
        m_Particle.SetActive(false);
        // Stays false until OnFinished, so the button and swipe handlers ignore input during the
        // tween.
        IsNotPlay = false;
        Tpos.from = transform.localPosition;
        Tpos.duration = durationTime;
        float posX = this.transform.localPosition.x;
        if (plus)
        {
            currentStage ++;
            // Moving forward shifts the strip one page width left, e.g. from x = 0 to x = -1136
            // for page 2.
            Tpos.to = new Vector3(posX - 1136, 0, 0);
            
        }
        else
        {
            currentStage --;
            Tpos.to = new Vector3(posX + 1136, 0, 0);
            
        }
        Tpos.enabled = true;
        // Restarts the tween from the current position so each move begins where the strip is.
        Tpos.ResetToBeginning();
        
    }

    public void OnFinished()
    {
        IsNotPlay = true;
        // The strip only moves into negative x, so the absolute value is the distance from the
        // first page and can be compared with 0 and count.
        PosXTemp  = Mathf.Abs(this.transform.localPosition.x);
        // Picks the arrow sprites for the first page, the last page (7952) or any page in between.
        if (PosXTemp == 0)
        {
            m_fanyeLeft.GetComponent<UISprite>().spriteName = "Treasure_fanye_2";
            m_fanyeRight.GetComponent<UISprite>().spriteName = "Treasure_fanye_1";
        }
        else if (PosXTemp == count)
        {
            m_fanyeLeft.GetComponent<UISprite>().spriteName = "Treasure_fanye_1";
            m_fanyeRight.GetComponent<UISprite>().spriteName = "Treasure_fanye_2";
        }
        else
        {
            m_fanyeLeft.GetComponent<UISprite>().spriteName = "Treasure_fanye_1";
            m_fanyeRight.GetComponent<UISprite>().spriteName = "Treasure_fanye_1";
        }

        treaFragDealWith();
    }

    /// <summary>
    /// Treasures the frag deal with.
    /// </summary>
    public void treaFragDealWith()
    {
        parShow = TreasureUIController.Instance.ParticleShow;
        List<TreasureDB> treaListTemp = TreasureUIController.Instance.treaListTempParticle;
        // Handles fragments belonging to the current page whose reveal has not played yet: it
        // animates the piece, flushes it in player data and queues its treasure id for sending.
        for (int i = 0; i < treaFrag.Count; i++)
        {
            if (currentStage == treaFrag[i].TrId)
            {
                List<TreasureFragment> treaFragTemp = SQLiteDataManager.GetInstance().GetTreasureListDataTemp(treaFrag[i].TrId);
                for (int j = 0; j < treaFragTemp.Count; j++)
                {
                    if (treaFragTemp[j].Id == treaFrag[i].Id)
                    {
                        if (!treaFrag[i].isNotPlay)
                        {
                            TreasureUIController.Instance.pieceParticleDeal(treaFrag[i].Id);
                            PlayerDataManager.GetInstance().FlushPieceTreasures(treaFrag[i].Id);
                            //去除重复----------------------------------------------
                            TreasureUIController.Instance.treaIntListSend.Add(treaFrag[i].TrId);
                        }
                    }
                }

                // A completed treasure on this page that has not played yet is marked played,
                // queued for sending, shown with the door-opening sequence and flushed in player
                // data.
                for (int k = 0; k < treaListTemp.Count; k++)
                {
                    if (treaListTemp[k].Id == treaFrag[i].TrId)
                    {
                        if (!treaListTemp[k].isNotPlay)
                        {
                            //宝物id保护，当使用下面list发送请求的适合，会清除当前宝物的状态，同时包宝物放置的数据
                            int treaIdTemp = treaListTemp[k].Id;
                            //去除重复----------------------------------------------
                            TreasureUIController.Instance.treaIntListSend.Add(treaIdTemp);
                            TreasureUIController.Instance.treaListTempParticle[k].isNotPlay = true;
                            TreasureUIController.Instance.treasParticleDeal(treaFrag[i].TrId, true);
                            PlayerDataManager.GetInstance().FlushTreasures(treaFrag[i].TrId);
                        }
                    }
                }
            }
        }

        // Pages whose treasure is already open show their opened state and particle effect again
        // each time they come into view.
        for (int l = 0; l < parShow.Count; l++)
        {
            if (currentStage == parShow[l])
            {
                TreasureUIController.Instance.treasParticleDeal(parShow[l], false);
                TreasureUIController.Instance.isNotPlayParticle(true);
            }
        }
        
    }

    public void OnReturnButtonClick()
    {
        // Outside the lobby flow it simply returns to the previous scene.
        string lastScenceStr = ManagerHelper.GetSceneManager().LastScene;
        if (lastScenceStr != SceneEnum.Lobby.ToString())
        {
            ManagerHelper.GetSceneManager().ChangeLastScene();
            return;
        }
        else
        {
            List<int> treaIntTemp = TreasureUIController.Instance.treaIntListSend;
            // With nothing queued it only requests the version; otherwise it sends the queued
            // treasure ids once each.
            if (treaIntTemp.Count == 0)
            {
                NetManager.VersionReq.SendRequestVersionWithScene();
            }
            else
            {
                
                NetManager.TreasureSendReq.SendRequestSendTreasure(removeDuplicate(treaIntTemp));
            }
        }
    }

    private void OnNetRemoveTreasure(EventCustom ev)
    {
        NetManager.VersionReq.SendRequestVersionWithScene();
    }

    /// <summary>
    /// Removes later duplicates in place, keeping first occurrences in order, and returns the same
    /// list; e.g. [3, 5, 3, 3] becomes [3, 5]. Because the caller passes treaIntListSend itself,
    /// that list is deduplicated too.
    /// </summary>
    public List<int> removeDuplicate(List<int> list)
    {
        for (int i = 0; i < list.Count - 1; i++)
        {
            for (int j = list.Count - 1; j > i; j--)
            {
                if (list[j] == list[i])
                {
                    list.RemoveAt(j);
                }
            }
        }
        return list;
    }

    private void ReqTreasureParIsNotPlay(NetEventBase eb)
    {
        string eventName = eb.eventName;
        object eventObj = eb.eventValue;
        if ("connector.itemHandler.resetTreasureLabel".Equals(eventName) && eventObj != null)
        {
            CommonResult<CommonResultData> result = (CommonResult<CommonResultData>)eventObj;

            if (result.errcode == -1)
            {
            }
            else
            {
                UIMessageBox.ShowErrorCodeBox(result.errcode);
            }
            NetManager.VersionReq.SendRequestVersionWithScene();
        }
    }

    /// <summary>
    /// 得到一份新的treaFragment的数据
    /// </summary>
    public void treaFragNewValue()
    {
        treaFrag = TreasureUIController.Instance.treaFrag;
    }
}
