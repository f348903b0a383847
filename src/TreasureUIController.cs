/*
 * Builds the treasure pages and drives their piece and treasure reveal effects. Awake lays out one
 * child page per treasure row from SQLite. It then reads the player's treasure state (the friend's
 * in friend and stage fights) and sorts each fragment into shown-now or animate-later, and each
 * full treasure into treaListTempParticle or ParticleShow. When a page comes into view,
 * TreasurePosController reads these public lists and calls back pieceParticleDeal and
 * treasParticleDeal, which run delayed steps through Invoke and a coroutine. Treasure id N
 * addresses child N - 1 of this transform.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
public class TreasureUIController : MonoBehaviour {

    public static TreasureUIController Instance;
    public GameObject m_Particle;
    public GameObject m_LeftBut;
    public GameObject m_RightBut;
    public GameObject m_ExitBut;
    /// <summary>
    /// Page width; pages are placed at x = 0, 1136, 2272 and so on.
    /// </summary>
    private static float Posx = 1136;
    public List<TreasureDB> treaList = new List<TreasureDB>();
    public List<TreasureDB> treaListTempParticle = new List<TreasureDB> ();
    public List<int> ParticleShow = new List<int> ();
    public List<TreasureIntData> treaIntListTemp = new List<TreasureIntData>();
    public List<int> treaIntListSend = new List<int>();
    public List<Transform> transList = new List<Transform> ();
    public List<TreasureFragment> treaFrag = new List<TreasureFragment>();
    public List<TreasureIntData> treaIntListData = new List<TreasureIntData>();
    public List<int> baseIdBool = new List<int>();
    /// <summary>
    /// Holds the page whose door is opening, for PlayParticleEnd; a later Scale call replaces it.
    /// </summary>
    private static Transform tranTemp;
    private TreasureIntData treaIntDataTemp = new TreasureIntData();
    private TreasureIntData treaIntData = new TreasureIntData();

    string fightName = "";
    void Awake()
    {
        Instance = this;
        treaList = SQLiteDataManager.GetInstance().GetTreasureListData();
        // Local layout runs first because initSeverData edits widgets on the pages it fills.
        initLocalData();
        initSeverData();
    }

    void initSeverData()
    {        
        fightName = FightDataManager.Instance().CurrentBattle.InstanceName;
        List<TreasureIntData> treaInt = new List<TreasureIntData>();
        Debug.Log("fightName==" + fightName);
        // Friend and stage fights show the friend's treasures; any other battle shows the player's
        // own.
        if (fightName == FriendFight.Name || fightName == StageFight.Name)
        {
            treaInt = PlayerDataManager.GetInstance().GetFriendTreasures();
        }
        else
        {
            treaInt = PlayerDataManager.GetInstance().GetTreasures();
        }

        // Missing treasure data leaves all state lists empty.
        if (treaInt == null)
        {
            return;
        }
        for (int i = 0; i < treaInt.Count; i++)
        {
            treaIntDataTemp = new TreasureIntData();
            treaIntDataTemp.TrId = treaInt[i].TrId;
            treaIntDataTemp.Fr1Id = treaInt[i].Fr1Id;
            treaIntDataTemp.Fr2Id = treaInt[i].Fr2Id;
            treaIntDataTemp.Fr3Id = treaInt[i].Fr3Id;
            treaIntDataTemp.Label1 = treaInt[i].Label1;
            treaIntDataTemp.Label2 = treaInt[i].Label2;
            treaIntDataTemp.Label3 = treaInt[i].Label3;
            // Star values per fragment are fetched here so treasParticleDeal can total them later.
            treaIntDataTemp.starOne = SQLiteDataManager.GetInstance().GetTreasureStar(treaIntDataTemp.Fr1Id);
            treaIntDataTemp.starTwo = SQLiteDataManager.GetInstance().GetTreasureStar(treaIntDataTemp.Fr2Id);
            treaIntDataTemp.starThr = SQLiteDataManager.GetInstance().GetTreasureStar(treaIntDataTemp.Fr3Id);
            treaIntListTemp.Add(treaIntDataTemp);
        }
        for (int i = 0; i < treaIntListTemp.Count; i++)
        {
            int fr1 = treaIntListTemp[i].Fr1Id;
            int fr2 = treaIntListTemp[i].Fr2Id;
            int fr3 = treaIntListTemp[i].Fr3Id;
            int lab1 = treaIntListTemp[i].Label1;
            int lab2 = treaIntListTemp[i].Label2;
            int lab3 = treaIntListTemp[i].Label3;
            // A fragment id of -1 means the slot holds no fragment. Label 0 draws the piece at
            // once without animation, and any other label queues it in treaFrag for its page's
            // reveal.
            if (fr1 != -1)
            {
                TreasureFragment treaFerg = SQLiteDataManager.GetInstance().GetTreasureFragmentData(treaIntListTemp[i].Fr1Id);
                if (lab1 == 0)
                {
                    pieceIconChange(treaFerg.Icon, treaFerg.Star, treaFerg.BaseId, treaFerg.Id ,false);
                }
                else
                {
                    treaFrag.Add(treaFerg);
                }
                
            }
            if (fr2 != -1)
            {
                TreasureFragment treaFerg = SQLiteDataManager.GetInstance().GetTreasureFragmentData(treaIntListTemp[i].Fr2Id);
                if (lab2 == 0)
                {
                    pieceIconChange(treaFerg.Icon, treaFerg.Star, treaFerg.BaseId, treaFerg.Id ,false);
                }
                else
                {
                    treaFrag.Add(treaFerg);
                }
            }
            if (fr3 != -1)
            {
                TreasureFragment treaFerg = SQLiteDataManager.GetInstance().GetTreasureFragmentData(treaIntListTemp[i].Fr3Id);
                if (lab3 == 0)
                {
                    pieceIconChange(treaFerg.Icon, treaFerg.Star, treaFerg.BaseId, treaFerg.Id ,false);
                }
                else
                {
                    treaFrag.Add(treaFerg);
                }
            }
            // Only treasures with all three fragments are candidates for the treasure reveal.
            if (fr1 != -1 && fr2 != -1 && fr3 != -1)
            {
                // If any fragment still carries label 1, the treasure is queued for the animated
                // reveal.
                if (lab1 == 1 || lab2 == 1 || lab3 == 1)
                {
                    TreasureDB treaBD = SQLiteDataManager.GetInstance().GetTreasureData(treaIntListTemp[i].TrId);
                    treaListTempParticle.Add(treaBD);
                }
                // With all labels 0 the treasure counts as already revealed, and its opened state
                // is drawn now.
                if (lab1 == 0 && lab2 == 0 && lab3 == 0)
                {
                    ParticleShow.Add(treaIntListTemp[i].TrId);
                    treasParticleDeal(treaIntListTemp[i].TrId, false);
                }
            } 
        }
    }

    //Trea的粒子展示
    public void treasParticleDeal(int trid, bool isNotPlay)
    {
        // Friend fights show the opened state directly, never the door animation.
        if (fightName == FriendFight.Name)
        {
            isNotPlay = false;
        }
        int starTotal = 0;
        if (isNotPlay)
        {
            // Disables the arrows and exit button until PlayParticleEnd re-enables them, about 3
            // seconds later (a 1 s wait plus a 2 s Invoke).
            stateChange(false);
            StartCoroutine("Scale", trid);
        }else
        {
            // Static path: hides the door animation and shows the information and rotation nodes
            // at once.
            Transform treaObj = this.transform.GetChild(trid - 1).FindChild("TreaTopUI");
            treaObj.FindChild("stageOpenDoor").FindChild("DoorSpine").gameObject.SetActive(false);
            treaObj.FindChild("TreaInformation").gameObject.SetActive(true);
            treaObj.FindChild("stageOpenDoor").FindChild("Rotation").gameObject.SetActive(true);
        }
        // Uses the first entry for this treasure and returns early, skipping the particle toggle
        // below.
        for (int i = 0; i < treaIntListTemp.Count; i++)
        {
            if (trid == treaIntListTemp[i].TrId)
            {
                starTotal = treaIntListTemp[i].starOne + treaIntListTemp[i].starTwo + treaIntListTemp[i].starThr;
                starDelaWith(trid, starTotal);
                return;
            }
        }
        // A treasure absent from treaIntListTemp still turns the particle effect on.
        isNotPlayParticle(true);
    }

    private void starDelaWith(int trid, int starTotal)
    {
        // Three fragments of up to three stars give at most 9; e.g. 7 stars gives 7 / 9 * 100 =
        // 77.7, truncated to 77 and shown as 77%.
        float starCount = (int)((double)starTotal / 9 * 100);
        
        Transform treaShadow = this.transform.GetChild(trid - 1).FindChild("TreaTopUI").FindChild("TreaInformation");
        Transform starInfo = treaShadow.FindChild("TreaTopStarInfo");
        // Lights the first starTotal star sprites, so the star info node needs at least that many
        // children.
        for (int i = 0; i < starTotal; i++)
        {
            starInfo.GetChild(i).GetComponent<UISprite>().spriteName = "Treasure_stars_1";
        }
        treaShadow.FindChild("Percent").GetComponent<UILabel>().text = starCount + "%";

    }

    public void isNotPlayParticle(bool isPlay)
    {
        m_Particle.SetActive(isPlay);
    }

    private void stateChange(bool state)
    {
        m_LeftBut.GetComponent<BoxCollider>().enabled = state;
        m_RightBut.GetComponent<BoxCollider>().enabled = state;
        m_ExitBut.GetComponent<BoxCollider>().enabled = state;
    }

    IEnumerator Scale(int trid)
    {
        // Waits 1 second, then plays the door's open animation and sound and adds the treasure to
        // ParticleShow, so later visits take the static path.
        yield return new WaitForSeconds(1);
        Transform trans = this.transform.GetChild(trid - 1).FindChild("TreaTopUI");
        tranTemp = trans;
        tranTemp.FindChild("stageOpenDoor").FindChild("DoorSpine").GetComponent<SkeletonAnimation>().SetAnim("open", false);
        tranTemp.FindChild("stageOpenDoor").FindChild("DoorSpine").GetComponent<UIPlaySound>().Play();
        ParticleShow.Add(trid);
        // The remaining nodes and the particle appear 2 seconds after the door starts opening.
        Invoke("PlayParticleEnd", 2f);
    }

    private void PlayParticleEnd()
    {
        tranTemp.FindChild("stageOpenDoor").FindChild("Rotation").gameObject.SetActive(true);
        tranTemp.FindChild("TreaInformation").gameObject.SetActive(true);
        m_Particle.SetActive(true);
        m_Particle.GetComponent<ParticleSystem>().Play();
        stateChange(true);
    }

    //碎片粒子效果展示
    public void pieceParticleDeal (int id)
    {
        // Marks each matching fragment as played so treaFragDealWith skips it on later visits, and
        // records its BaseId in baseIdBool.
        for (int i = 0; i < treaFrag.Count; i++)
        {
            if (treaFrag[i].Id == id)
            { 
                TreasureFragment treFrag = treaFrag[i];
                pieceIconChange(treFrag.Icon, treFrag.Star, treFrag.BaseId, treFrag.Id ,true);
                baseIdBool.Add(treFrag.BaseId);
                treaFrag[i].isNotPlay = true;
                TreasurePosController.Instance.treaFragNewValue();
            }
        }
    }

    public void pieceIconChange(int icon, int star, int baseid, int id ,bool isNotPlay)
    {
        // Friend and stage fights never animate pieces.
        if (fightName == FriendFight.Name || fightName == StageFight.Name)
        {
            isNotPlay = false;
        }
        

        int targetId = SQLiteDataManager.GetInstance().GetTreasureFragmentData(id).TrId;
        string spName = "";
        // Maps baseid to slot 0, 1 or 2 under TreaMiddleUI: 1 -> 0, 2 -> 1, 3 -> 2, 4 -> 0.
        int chileNum = baseid % 3 == 0 ? 2 : baseid % 3 - 1;
        Transform chileTran = this.transform.GetChild(targetId - 1).FindChild("TreaMiddleUI").GetChild(chileNum);
        Transform contentshow = chileTran.FindChild("pieceContentShow");
        contentshow.FindChild("MarkSprite").gameObject.SetActive(false);
        // The animated path shows PieceAni now and queues the piece sprite; pieceShowAction
        // reveals every queued piece 0.5 s later, so several pieces on one page appear together.
        if (isNotPlay)
        {
            Transform tranAni = chileTran.FindChild("PieceAni");
            tranAni.gameObject.SetActive(true);
            transList.Add(contentshow.FindChild("TreaPiece"));
            Invoke("pieceShowAction", 0.5f);
            
        }
        else
        {
            contentshow.FindChild("TreaPiece").gameObject.SetActive(true);
        }
        // Lights the piece's first star sprites, one per star.
        for (int j = 0; j < star; j++)
        {

            contentshow.FindChild("StarShow").GetChild(j).GetComponent<UISprite>().spriteName = "Treasure_stars_1";
        }
        // Icon codes map to sprite names with the same digits; codes not listed fall to default
        // and leave spName as initialised.
        switch (icon)
        {
            case 11:
                spName = "bws_11";
                break;
            case 12:
                spName = "bws_12";
                break;
            case 13:
                spName = "bws_13";
                break;
            case 21:
                spName = "bws_21";
                break;
            case 22:
                spName = "bws_22";
                break;
            case 23:
                spName = "bws_23";
                break;
            case 31:
                spName = "bws_31";
                break;
            case 32:
                spName = "bws_32";
                break;
            case 33:
                spName = "bws_33";
                break;
            case 41:
                spName = "bws_41";
                break;
            case 42:
                spName = "bws_42";
                break;
            case 43:
                spName = "bws_43";
                break;
            case 51:
                spName = "bws_51";
                break;
            case 52:
                spName = "bws_52";
                break;
            case 53:
                spName = "bws_53";
                break;
            case 61:
                spName = "bws_61";
                break;
            case 62:
                spName = "bws_62";
                break;
            case 63:
                spName = "bws_63";
                break;
            case 71:
                spName = "bws_71";
                break;
            case 72:
                spName = "bws_72";
                break;
            case 73:
                spName = "bws_73";
                break;
            case 81:
                spName = "bws_81";
                break;
            case 82:
                spName = "bws_82";
                break;
            case 83:
                spName = "bws_83";
                break;
            default:
                break;
        }

        contentshow.FindChild("TreaPiece").GetComponent<UISprite>().spriteName = spName;
    }

    /// <summary>
    /// Shows every piece still queued in transList; TweenPlay replaces the list on each page move.
    /// </summary>
    private void pieceShowAction()
    {
        for (int i = 0; i < transList.Count; i++)
        {
            transList[i].gameObject.SetActive(true);
        }
    }

    private void initLocalData()
    {
        // Expects this transform to have at least one child per treasure row, in the same order as
        // treaList.
        for (int i = 0; i < treaList.Count; i++)
        {
            this.transform.GetChild(i).localPosition = new Vector3(Posx * i, 0, 0);
            Transform treCenter = this.transform.GetChild(i).FindChild("TreaMiddleUI");
            Transform treTop = this.transform.GetChild(i).FindChild("TreaTopUI");
            treaIntData = new TreasureIntData();
            treaIntData.chapName = treaList[i].ChapName;
            treaIntData.TrId = treaList[i].Id;
            treaIntData.Fr1Id = treaList[i].FrB1Id;
            treaIntData.Fr2Id = treaList[i].FrB2Id;
            treaIntData.Fr3Id = treaList[i].FrB3Id;
            treaIntData.treaDesc = treaList[i].Desc;
            treaIntData.treaName = treaList[i].Name;
            treaIntData.treaIcon = treaList[i].Icon;
            // The stage names under the three middle slots are looked up from each fragment id.
            treaIntData.stageOneInfo = SQLiteDataManager.GetInstance().GetStageInfoData(treaIntData.Fr1Id, 1);
            treaIntData.stageTwoInfo = SQLiteDataManager.GetInstance().GetStageInfoData(treaIntData.Fr2Id, 1);
            treaIntData.stageThrInfo = SQLiteDataManager.GetInstance().GetStageInfoData(treaIntData.Fr3Id, 1);
            treaIntListData.Add(treaIntData);
            //大章节信息
            this.transform.GetChild(i).FindChild("TreaTopUI").FindChild("stageName").GetChild(0).GetComponent<UILabel>().text = treaIntData.chapName;
            //中部三个节点的信息初始化
            treCenter.FindChild("TreaPieceLeft").FindChild("LabelName").GetComponent<UILabel>().text = treaIntData.stageOneInfo;
            treCenter.FindChild("TreaPieceMiddle").FindChild("LabelName").GetComponent<UILabel>().text = treaIntData.stageTwoInfo;
            treCenter.FindChild("TreaPieceRight").FindChild("LabelName").GetComponent<UILabel>().text = treaIntData.stageThrInfo;
            //顶部宝箱信息初始化
            treTop.FindChild("TreaInformation").FindChild("TreaName").GetComponent<UILabel>().text = treaIntData.treaName;
            treTop.FindChild("TreaInformation").FindChild("TreaDesc").GetComponent<UILabel>().text = treaIntData.treaDesc;
            //更新图标
            Transform TreaShadowTran = treTop.FindChild("TreaInformation").FindChild("TreaInfo");
            treaIconChange(treaIntData.treaIcon, TreaShadowTran);
        }
    }
    /// <summary>
    /// 更新图标
    /// </summary>
    /// <param name="icon"></param>
    public void treaIconChange(int icon, Transform tran)
    {
        string Iconame = string.Empty;
        // Codes 1 to 8 map to sprite names with the same number; any other code keeps the initial
        // name.
        switch (icon)
        {
            case 1:
                Iconame = "bw_1";
                break;
            case 2:
                Iconame = "bw_2";
                break;
            case 3:
                Iconame = "bw_3";
                break;
            case 4:
                Iconame = "bw_4";
                break;
            case 5:
                Iconame = "bw_5";
                break;
            case 6:
                Iconame = "bw_6";
                break;
            case 7:
                Iconame = "bw_7";
                break;
            case 8:
                Iconame = "bw_8";
                break;
            default:
                break;
        }
        tran.GetComponent<UISprite>().spriteName = Iconame;
    }
}
