/*
 * Lays out the card, equipment and friend lottery lists and sends draw requests. Start drops
 * entries that have no data or are closed, sorts the rest by SN and places them in a row.
 * SelectLottery records the chosen id and runs LotteryCheck, which screens the request before
 * sending it. The net handler registered in Awake answers the draw result with an error box or a
 * move to the result scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LotteryController : MonoBehaviour 
{	
	/// <summary>
	/// 卡牌神殿显示的列表.
	/// </summary>
	public List<LotteryNode> 			m_LotterySoldierList = new List<LotteryNode>();

	/// <summary>
	/// 装备神殿显示的列表.
	/// </summary>
	public List<LotteryNode> 			m_LotteryEquipList = new List<LotteryNode>();

	/// <summary>
	/// 好友列表的抽奖显示
	/// </summary>
	public List<LotteryNode> 			m_LotteryFriendList = new List<LotteryNode>();

	public ToggleController toggleEquip;
	public ToggleController toggleSoldier;
	public GameObject objEquip;
	public GameObject objFriendBut;
	public GameObject objFriendUp;
	public GameObject objFriendScrollView;

	/// <summary>
	/// 限时卡包的按钮
	/// </summary>
	public List<GameObject>	operatorsLimit = new List<GameObject>();

	/// <summary>
	/// 每个抽奖项的宽度.
	/// </summary>
	public float						Width = 200f;

	/// <summary>
	/// The origin of each row; entry i sits Width * i to the right of it.
	/// </summary>
	public Vector3 						m_StartPos = new Vector3();

	private static LotteryController m_Instance = null;
	
	public static LotteryController Instance
	{
		get{
			return m_Instance;
		}
	}

	public UISprite btnBG;

	private LotteryBaseDB lotteryDBTemp;

	void Awake()
	{
		m_Instance = this;
		EventDispatcher.GetInstance().RegisterNetEventListener( "connector.lotteryHandler.lottery", OnNetLotteryResult);
	}
	
	void OnDestroy()
	{
		EventDispatcher.GetInstance().UnRegisterNetEventListener( "connector.lotteryHandler.lottery");
	}

	void Start()
	{
		for(int i=0;i<m_LotterySoldierList.Count;i++)
		{
			// Id 1 is also removed from the card list. Removing at i and then stepping i back
			// keeps the loop from skipping the entry that shifts down.
			if(m_LotterySoldierList[i].BaseData == null || m_LotterySoldierList[i].BaseData.Open == 0 || m_LotterySoldierList[i].BaseData.Id == 1)
			{
				m_LotterySoldierList[i].gameObject.SetActive(false);
				m_LotterySoldierList.RemoveAt(i);
				i--;
			}
		}

		// The subtraction sorts by SN ascending. For example, SN 3 and SN 5 give -2, so 3 comes
		// first.
		m_LotterySoldierList.Sort ((x , y) => {
			return x.BaseData.SN - y.BaseData.SN;
		});

		for(int i=0;i<m_LotterySoldierList.Count;i++)
		{
			m_LotterySoldierList[i].transform.localPosition = m_StartPos + new Vector3(Width * i, 0, 0);
		}

		for(int i=0;i<m_LotteryEquipList.Count;i++)
		{
			// Uses the same filter as the card list, but removes Id 7 here.
			if(m_LotteryEquipList[i].BaseData == null || m_LotteryEquipList[i].BaseData.Open == 0 || m_LotteryEquipList[i].BaseData.Id == 7)
			{
				m_LotteryEquipList[i].gameObject.SetActive(false);
				m_LotteryEquipList.RemoveAt(i);
				i--;
			}
		}

		m_LotteryEquipList.Sort ((x , y) => {
			return x.BaseData.SN - y.BaseData.SN;
		});
		
		for(int i=0;i<m_LotteryEquipList.Count;i++)
		{
			m_LotteryEquipList[i].transform.localPosition = m_StartPos + new Vector3(Width * i, 0, 0);
		}
		for(int i=0;i<m_LotteryFriendList.Count;i++)
		{
			if(m_LotteryFriendList[i].BaseData == null || m_LotteryFriendList[i].BaseData.Open == 0)
			{
				m_LotteryFriendList[i].gameObject.SetActive(false);
				m_LotteryFriendList.RemoveAt(i);
				i--;
			}
		}
		
		m_LotteryFriendList.Sort ((x , y) => {
			return x.BaseData.SN - y.BaseData.SN;
		});
		
		for(int i=0;i<m_LotteryFriendList.Count;i++)
		{
			m_LotteryFriendList[i].transform.localPosition = m_StartPos + new Vector3(Width * i, 0, 0);
		}
		objEquip.SetActive(false);
		objFriendScrollView.SetActive(false);
		// The equipment and friend views start hidden, and the card tab is activated.
		toggleSoldier.OnClick();
	}

	void OnNetLotteryResult(EventCustom ev)
	{		
		int errCode =  ev.GetInt("ErrCode");
		// -1 means success. Any other code shows an error box and stays in this scene.
		if( -1 != errCode ){
			UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}		
		ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.LotteryResult);
	}
	
	public static bool IsCostEnough(LotteryBaseDB data)
	{
		return true;
	}

	static void ShowBuyLotteryPanel(LotteryBaseDB data, int disCount)
	{
		// The request is sent only when the popup reports a confirm; a cancel just closes it.
		BuyLotteryConfirmTip.Create(data, disCount, isConfirm =>
		                            {
			if(isConfirm)
				NetManager.LotteryDataReq.SendRequestLottery(data.Id, disCount);
		});
	}
	
	public void SelectLottery(LotteryBaseDB lotteryData)
	{	
		SceneShardData.GetInstance().SetInt("LotteryDataId",lotteryData.Id);
		lotteryDBTemp = lotteryData;
		LotteryCheck(lotteryData, 0);
	}

	public static void LotteryCheck(LotteryBaseDB data, int disCount)
	{
		// For ids up to 6, the soldier count plus the draw quantity must not exceed 250. For
		// example, 245 soldiers and a quantity of 10 give 255, which shows the info box and sends
		// nothing.
		if(data.Id <= 6)
		{
			int num = PlayerDataManager.GetInstance().GetPlayerSoldiers().Count;
			if(num + data.Quantity > 250)
			{
				UIMessageBox.ShowInfoBox(Localization.Get("BoxTipsNode_Content"));
				return;
			}

		}
		LotteryTimeData lotteryTimeData = ManagerHelper.GetGameDataManager().GetLotteryTimeData();
		// A Time of -1 skips the limit. Otherwise ids 1 and 7 are refused once their friend draw
		// counter has reached Time.
		if(data.Time != -1)
		{
			if(data.Id ==1 && lotteryTimeData.SoldierFriendTime >= data.Time||
			   data.Id ==7 && lotteryTimeData.EquipFriendTime >= data.Time)
			{
				UIMessageBox.ShowInfoBox(Localization.Get("warn_notimes"));
				return;
			}
		}
		// While a guide id is active, the request is sent without the cost check.
		if(GuideHelpManager.GetInstance().currentId!=0)
		{
			NetManager.LotteryDataReq.SendRequestLottery(data.Id, disCount);
			return;
		}
		if(IsCostEnough(data))
			NetManager.LotteryDataReq.SendRequestLottery(data.Id, disCount);
	}
	
	public void OnReturnButtonClick()
	{
		NetManager.VersionReq.SendRequestVersionWithScene();
	}
};
