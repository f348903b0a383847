/*
 * Shows the result panel after a soldier is combined or evolved, comparing the soldier's old and
 * new stats. A static Show method loads a prefab by name, places it under the given parent and
 * calls UpdateInfo at once, so the panel is filled before Unity runs its Start. UpdateInfo also
 * writes the current experience and level from PlayerDataManager into the new soldier object. Only
 * the evolve path stores the new soldier in a static field, which the continue button reads to
 * decide whether to send a version request after closing.
 */
using UnityEngine;

public class CompoundResultView : MonoBehaviour
{

    public UISprite title;
    public UISprite image;
    public StarLevelController m_starGrid;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel maxLvLabel;
    public UILabel expLabel;
    public UIProgressBar expBar;
    public UILabel oriAtk;
    public UILabel newAtk;
    public UILabel oriHp;
    public UILabel newHp;
    public UILabel oriFood;
    public UILabel newFood;
    public AudioClip levelOne;
    public AudioClip levelMax;
    private UIPlaySound uiPlayLevel;

    public GameObject m_showObj;
    public UILabel m_Value;

    public GameObject btnShared;    //分享按钮

    /// <summary>
    /// Shared by every instance because it is static; only ShowCompoundEvolveResult sets it, and
    /// OnContinueButtonClick clears it only in its innermost branch, so it can carry over to a
    /// later panel.
    /// </summary>
    private static PlayerSoldier m_tempSoldierData = null;

    void Start()
    {
        //检查新手引导--士兵合成结果
        EventCustom evt1 = new EventCustom(EventDefine.GuidePanel);
        evt1.SetString("PanelName", "CompoundResult");
        EventDispatcher.GetInstance().DispatchEvent(evt1);

        // The share button is shown or hidden purely by the ConfigManager.facebook flag.
        btnShared.SetActive(ConfigManager.facebook);
    }

    void Update()
    {

    }

    public static CompoundResultView ShowCompoundResult(GameObject parent, PlayerSoldier originalData, PlayerSoldier newData)
    {
        GameObject res = GetLuaBehaviour.LuaInstance.GetGameObject("CompoundResult");
        GameObject parentObj = PublicTools.NewGameObject(res, Vector3.zero, parent);
        CompoundResultView scr = parentObj.GetComponent<CompoundResultView>();
        scr.UpdateInfo(originalData, newData);
        return scr;
    }

    public static CompoundResultView ShowCompoundEvolveResult(GameObject parent, PlayerSoldier originalData, PlayerSoldier newData)
    {
        m_tempSoldierData = newData;
        GameObject res = GetLuaBehaviour.LuaInstance.GetGameObject("CompoundEvolveResult");
        GameObject parentObj = PublicTools.NewGameObject(res, Vector3.zero, parent);
        CompoundResultView scr = parentObj.GetComponent<CompoundResultView>();
        scr.UpdateInfo(originalData, newData);
        return scr;
    }

    /// <summary>
    /// The new soldier object is changed here: its curExp and lv are overwritten from
    /// PlayerDataManager's soldierExp before any label or max exp is worked out.
    /// </summary>
    public void UpdateInfo(PlayerSoldier originalData, PlayerSoldier newData)
    {
        // A new UIPlaySound is added on every call, so calling UpdateInfo twice on one panel
        // leaves two such components.
        uiPlayLevel = gameObject.AddComponent<UIPlaySound>();
        image.spriteName = PublicTools.GetSoldierHeadAllName(newData.GetBaseData().GetModelData().Skl, newData.GetBaseData().GetModelData().Grade);
        image.MakePixelPerfect();
        this.UpdateStars(newData.star, newData.evolve);
        //将新数据写入到合成结果里
        newData.curExp = PlayerDataManager.GetInstance().soldierExp.Value.Exp;
        newData.lv = PlayerDataManager.GetInstance().soldierExp.Value.Level;

        nameLabel.text = newData.GetBaseData().Name;
        levelLabel.text = newData.lv.ToString();
        maxLvLabel.text = "/" + newData.maxLv.ToString();
        int maxExp = SoldierCaculate.GetMaxExp(newData.star, newData.lv);
        // The multiply and the first divide are integer steps, so the percent is cut to a whole
        // number: curExp 45 and maxExp 200 give 4500 / 200 = 22, then 0.22 for the bar and "22%"
        // on the label.
        float percent = newData.curExp * 100 / maxExp / 100.0f;
        expBar.value = percent;

        expLabel.text = (percent * 100f).ToString() + "%";
        oriAtk.text = originalData.SoldierAtk.ToString();
        newAtk.text = newData.SoldierAtk.ToString();
        oriHp.text = originalData.SoldierHP.ToString();
        newHp.text = newData.SoldierHP.ToString();
        oriFood.text = originalData.SoldierFood.ToString();
        newFood.text = newData.SoldierFood.ToString();
        // A higher max level than before picks the levelMax sound and the alternate title and
        // shows the extra value object; any other result uses levelOne and the normal title.
        if (newData.maxLv > originalData.maxLv)
        {
            uiPlayLevel.audioClip = levelMax;
            title.spriteName = "Barrack_biaoti2";
            m_Value.text = "+" + 20 + "%";
            m_showObj.SetActive(true);
        }
        else
        {
            uiPlayLevel.audioClip = levelOne;
            title.spriteName = "Barrack_shengji_01";
        }
        title.MakePixelPerfect();
        uiPlayLevel.Play();

    }

    public void OnContinueButtonClick()//继续按钮
    {
        Destroy(this.gameObject);

        if (m_tempSoldierData != null)
        {
            // A MaxStar of -1 is treated the same as reaching the max star; the version request is
            // sent only when evolve is also 4.
            if (m_tempSoldierData.star == m_tempSoldierData.GetBaseData().MaxStar || m_tempSoldierData.GetBaseData().MaxStar == -1)
            {
                if (m_tempSoldierData.evolve == 4)
                {
                    m_tempSoldierData = null;
                    NetManager.VersionReq.SendRequestVersionWithScene();
                }
            }

        }
    }

    private void UpdateStars(int realstar,int star)
    {
        m_starGrid.SetTeamLevel(realstar, star,true);
    }

    //Facebook分享按钮
    public void Share()
    {
        SDKHelp.Share(Localization.Get("share4"));
    }
}
