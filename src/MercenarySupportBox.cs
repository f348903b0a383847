/*
 * Represents one mercenary offer in the support picker. Create instantiates the box prefab under a
 * parent and fills it from a SupportPlayer, and a click toggles its selection. The selection state
 * drives the highlight, colours and sprites. Becoming selected reports the box through
 * supportSelectCallback, so the owner can clear the other boxes.
 */
using UnityEngine;
using SimpleJson;

public class MercenarySupportBox : MonoBehaviour
{
    public UISprite background;
    public UISprite light;
    public UITexture headImage;
    public UILabel levelLabel;
    public UILabel nameLabel;
    public UILabel costLabel;
    public UISprite selectTag;
    public UISprite selectTagBg;
    public GameObject completeNode;
    public UILabel surplusHour;
    public UILabel surplusMin;

    private bool selectState = false;
    private SupportPlayer supportPlayerData;

    public System.Action<MercenarySupportBox> supportSelectCallback;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public static MercenarySupportBox Create(GameObject parent, SupportPlayer player)
	{
		GameObject clone = GetLuaBehaviour.LuaInstance.GetGameObject("MercenarySelectBox");
		GameObject obj = PublicTools.NewGameObject(clone, Vector3.zero, parent);
		// The clone takes the parent's layer. UpdateInfo runs before the caller receives the box,
		// so the labels are filled before any callback is attached.
		obj.layer = parent.layer;
		MercenarySupportBox supportBox = obj.GetComponent<MercenarySupportBox>();

		supportBox.UpdateInfo(player);

		return supportBox;
	}

    public void OnClick()
    {
        SetSelectState(!selectState);
        // The callback fires only on the way to selected, not on deselection.
        if(selectState && supportSelectCallback != null)
            supportSelectCallback(this);

        int cost = supportPlayerData.cost;
        if(selectState)
        {
            int money = ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold;
            // A shortfall only shows a warning and the box stays selected. For example, gold 50
            // and cost 80 give -30 and the message.
            if (money - cost < 0 )
            {
                UIMessageBox.ShowInfoBox(Localization.Format("warn_money", new object[] { Localization.Get("cost_name3") }));
            }
        }
    }

    public SupportPlayer GetSupportPlayer()
    {
        return this.supportPlayerData;
    }

    public bool GetSelectState()
    {
        return this.selectState;
    }

    public void SetSelectState(bool state)
    {
        this.selectState = state;
        this.UpdateSelectStateShow();
    }

    public void UpdateInfo(SupportPlayer supportPlayer)
    {
        this.supportPlayerData = supportPlayer;

        this.levelLabel.text = "Lv." + supportPlayer.level;
        this.headImage.mainTexture = PublicTools.GetPlayerHeadImage(supportPlayer.headImage);
        this.nameLabel.text = supportPlayer.nickName;
        this.costLabel.text = "" + supportPlayer.cost;

        this.UpdateSupportCompleteNode(supportPlayer.surplusTime);
        this.UpdateSelectStateShow();
    }

    private void UpdateSelectStateShow()
    {
        this.selectTag.gameObject.SetActive(selectState);
        this.light.gameObject.SetActive(selectState);

        if (this.selectState)
        {
            // Unity colour channels run from 0 to 1, so each 0-255 component is divided by 255.
            // The same colour tints the name and the cost label's effect.
            Color color = new Color(193.0f / 255.0f,124.0f / 255.0f,49.0f / 255.0f);
            this.nameLabel.color = color;
           this.selectTagBg.spriteName = "Instance_round_02";
           this.background.spriteName = "Instance_diban_2";
			costLabel.effectColor = color;
        }
        else
        {
            Color color = new Color(26.0f / 255.0f, 72.0f / 255.0f, 116.0f / 255.0f);
            this.nameLabel.color = color;
            this.selectTagBg.spriteName = "Instance_round_01";
            this.background.spriteName = "Instance_diban_1";
			costLabel.effectColor = color;
        }
    }

    private void UpdateSupportCompleteNode(int surplusTime)
    {
        // surplusTime is split by 60 into the two labels, so 125 shows 2 and 5. Zero or less hides
        // the node.
        if (surplusTime > 0)
        {
            this.completeNode.SetActive(true);
            this.surplusHour.text = "" + surplusTime / 60;
            this.surplusMin.text = "" + surplusTime % 60;
        }
        else
            this.completeNode.SetActive(false);
    }
}
