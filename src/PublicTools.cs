using System;
using System.Collections.Generic;
using UnityEngine;
using LuaFramework.Manager;
using Object = UnityEngine.Object;

/// <summary>
/// Helpers the screens share: object creation under a parent, sprite names, widget fitting, the
/// player's items, stage (copies) numbering, system opening and the soldier stat formula.
/// </summary>
public static class PublicTools
{
    #region objects and widgets

    /// <summary>
    /// A copy of prefab under parent (its layer), at local position pos, unrotated, scale one.
    /// </summary>
    public static GameObject NewGameObject(GameObject prefab, Vector3 pos, GameObject parent)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (parent != null)
        {
            go.transform.parent = parent.transform;
            go.layer = parent.layer;
        }
        go.transform.localPosition = pos;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// The first active object of that name in the loaded scene (e.g. the battle "Camera").
    /// </summary>
    public static GameObject FindGameObjectFromModel(string name)
    {
        return GameObject.Find(name);
    }

    public static void ChangeLayersRecursively(Transform trans, string layerName)
    {
        int layer = LayerMask.NameToLayer(layerName);
        trans.gameObject.layer = layer;
        for (int i = 0; i < trans.childCount; i++)
        {
            ChangeLayersRecursively(trans.GetChild(i), layerName);
        }
    }

    /// <summary>
    /// Scales the widget (at its current size) to fit inside width x height, keeping its aspect.
    /// </summary>
    static void WidgetAdapt(UIWidget widget, float width, float height)
    {
        if (widget == null || widget.width <= 0 || widget.height <= 0)
        {
            return;
        }
        float scale = Mathf.Min(width / widget.width, height / widget.height);
        widget.width = Mathf.RoundToInt(widget.width * scale);
        widget.height = Mathf.RoundToInt(widget.height * scale);
    }

    public static void UISpriteAdapt(UISprite targetSprite, float constraintWidth, float constraintHeight)
    {
        WidgetAdapt(targetSprite, constraintWidth, constraintHeight);
    }

    public static void SpriteAdapt(UISprite targetSprite, int constraintWidth, int constraintHeight)
    {
        WidgetAdapt(targetSprite, constraintWidth, constraintHeight);
    }

    public static void TextureAdapt(UITexture targetTexture, float constraintWidth, float constraintHeight)
    {
        WidgetAdapt(targetTexture, constraintWidth, constraintHeight);
    }

    /// <summary>
    /// The star strip (shared prefab "StarLevel") under parent at pos, in place of the parent's strip.
    /// </summary>
    public static void CreateSoldierStar(GameObject parent, int star, Vector3 pos, bool isNotSoldier)
    {
        foreach (StarLevelController old in parent.GetComponentsInChildren<StarLevelController>())
        {
            Object.Destroy(old.gameObject);
        }
        GameObject go = NewGameObject(ManagerHelper.GetResManager().GetSharedGameObject("StarLevel"), pos, parent);
        StarLevelController stars = go.GetComponent<StarLevelController>();
        if (stars != null)
        {
            stars.SetLevel(star, star, isNotSoldier);
        }
    }

    /// <summary>
    /// The short star badge (shared prefab "StarLevelShort") under parent, showing level, in place of the parent's badge.
    /// </summary>
    public static void CreateSoldierStarShortMode(GameObject parent, int level, int star)
    {
        foreach (StarLevelShortController old in parent.GetComponentsInChildren<StarLevelShortController>())
        {
            Object.Destroy(old.gameObject);
        }
        GameObject go = NewGameObject(ManagerHelper.GetResManager().GetSharedGameObject("StarLevelShort"), Vector3.zero, parent);
        StarLevelShortController stars = go.GetComponent<StarLevelShortController>();
        if (stars != null)
        {
            stars.SetLevel(level);
        }
    }

    /// <summary>
    /// Render queue of a soldier: the base queue plus the model's sort order.
    /// </summary>
    public static int GetSoldierRenderQueue(int sort, int queue)
    {
        return queue + sort;
    }

    #endregion

    #region names of sprites and textures

    public static Texture GetPlayerHeadImage(int headId)
    {
        return ManagerHelper.GetResManager().LoadPlayerHeadTexture("PlayerHead" + headId);
    }

    /// <summary>
    /// Head sprite of a soldier model (skeleton name and grade).
    /// </summary>
    public static string GetSoldierHeadName(string skl, int grade)
    {
        return "Head_" + skl + "_" + grade;
    }

    /// <summary>
    /// Whole-body sprite of a soldier model (atlas "SoldierBody_Icon").
    /// </summary>
    public static string GetSoldierHeadAllName(string skl, int grade)
    {
        return "Body_" + skl + "_" + grade;
    }

    /// <summary>
    /// The head frame of a star grade (the frame sprite the reward box uses for soldiers).
    /// </summary>
    public static string GetHeadBGColor(int star)
    {
        return "Pokedex_pinji" + star;
    }

    /// <summary>
    /// The arena grade (dan) of a score: the hundreds digit of its grade's icon (icon 1203 is dan 2).
    /// </summary>
    public static int GetScoreIconShow(int score)
    {
        PVPRankInfoDB rank = ManagerHelper.GetDBDataManager().GetRankInfoByScore(score);
        return rank != null ? rank.Icon % 1000 / 100 : 0;
    }

    public static string GetTreasureFragmentIcon(int icon)
    {
        return "bws_" + icon;
    }

    public static string GetUpgradeOptionIcon(int icon)
    {
        return "Upgrade_" + icon;
    }

    public static string GetBattleItemIcon(int icon)
    {
        return "Prop_skill_0" + icon;
    }

    public static string GetCitySkill(int skillId)
    {
        return "CitySkill_" + skillId;
    }

    /// <summary>
    /// The line under a soldier skill: the star the skill opens at.
    /// </summary>
    public static string DescDealWith(int tarStar)
    {
        return Localization.Format("skill_open_star", tarStar);
    }

    #endregion

    #region text and time

    /// <summary>
    /// Display length of a name: ASCII characters count 1, others 2 ("ab中" is 4).
    /// </summary>
    public static int GetStringLength(string str)
    {
        int length = 0;
        for (int i = 0; i < str.Length; i++)
        {
            length += str[i] < 128 ? 1 : 2;
        }
        return length;
    }

    /// <summary>
    /// Seconds as hours:minutes:seconds ("01:01:01"; hours past a day keep counting).
    /// </summary>
    public static string GetTimeStr(int seconds)
    {
        TimeSpan span = TimeSpan.FromSeconds(seconds);
        return ((int)span.TotalHours).ToString("00") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
    }

    #endregion

    #region player data

    /// <summary>
    /// Adds a reward to the player's stock: diamonds, gold, arena points, player experience, prop
    /// skills, materials (to a stack the bag holds) and treasure fragments. Soldiers and equipment
    /// come with their own records from the server.
    /// </summary>
    public static void AddCommonItem(CommonItem item)
    {
        PlayerDataManager player = PlayerDataManager.GetInstance();
        switch (item.Type)
        {
            case (int)ItemKindType.Diamond:
                player.AddPlayerDiamond(item.Num);
                break;
            case (int)ItemKindType.Gold:
                player.AddPlayerGold(item.Num);
                break;
            case (int)ItemKindType.BattleItem:
                player.AddPlayerPropSkill(item.KeyId, item.Num);
                break;
            case (int)ItemKindType.Material:
                player.AddPlayerItemCount(item.KeyId, item.Num);
                break;
            case (int)ItemKindType.Fragment:
                for (int i = 0; i < item.Num; i++)
                {
                    player.AddTreasureFragment(item.KeyId);
                }
                break;
            case (int)PlayerItemType.PIT_EXP_USER:
                player.AddPlayerExp(item.Num);
                break;
            case (int)RewardItemType.Horn:
                player.AddPlayerHornoPointCount(item.Num);
                break;
        }
    }

    public static void AddCommonItem(List<CommonItem> items)
    {
        for (int i = 0; i < items.Count; i++)
        {
            AddCommonItem(items[i]);
        }
    }

    /// <summary>
    /// Attack or HP at a level: the base value grows by add (a rate) for each level above 1.
    /// </summary>
    public static int CalculateAtt(double baseValue, double add, int level)
    {
        return (int)(baseValue + baseValue * add * (level - 1));
    }

    /// <summary>
    /// The soldier as it is after evolving to nextBase: the new stage's soldier with the old one's
    /// record id, level, experience, team place, lock and equipment.
    /// </summary>
    public static PlayerSoldier GetEvolvedPlayerSoldier(SoldierBase nextBase, PlayerSoldier soldier)
    {
        PlayerSoldier evolved = PlayerSoldier.Create(soldier.id, nextBase.Id);
        evolved.lv = soldier.lv;
        evolved.curExp = soldier.curExp;
        evolved.mark = soldier.mark;
        evolved.teamPos = soldier.teamPos;
        evolved.locked = soldier.locked;
        evolved.weapon = soldier.weapon;
        evolved.armor = soldier.armor;
        evolved.ornament = soldier.ornament;
        evolved.shoes = soldier.shoes;
        evolved.CalculateAttAddition();
        return evolved;
    }

    /// <summary>
    /// True when the team of mark (1 = team A, else team B) already has a soldier of kind keyId, so
    /// a soldier of the team cannot become one.
    /// </summary>
    public static bool IsNotTeam(int keyId, int mark)
    {
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        List<int> team = mark == 1 ? info.ATeamList : info.BTeamList;
        if (team == null)
        {
            return false;
        }
        for (int i = 0; i < team.Count; i++)
        {
            PlayerSoldier member = PlayerDataManager.GetInstance().FindSoldier(team[i]);
            if (member != null && member.keyId == keyId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Logs out: the server's reply quits (LoadingDataTip.OnNetGameExit) or shows its error box.
    /// </summary>
    public static void ExitGame()
    {
        NetManager.GameExitReq.SendRequestGameExit();
    }

    #endregion

    #region stages (copies)

    static List<CopiesDB> CopiesOf(int dupDiff)
    {
        List<CopiesDB> list = ManagerHelper.GetDBDataManager().GetCopies().FindAll(c => c.DupDiff == dupDiff);
        list.Sort((a, b) => a.Id.CompareTo(b.Id));
        return list;
    }

    /// <summary>
    /// The chapter of a stage; an id past the table (the progress after the last stage of its
    /// difficulty) answers the chapter after that stage's (0 below the table).
    /// </summary>
    public static int GetChapterCopiesIndex(int copiesId)
    {
        CopiesDB copies = ManagerHelper.GetDBDataManager().GetCopiesDBData(copiesId);
        if (copies != null)
        {
            return copies.DupChap;
        }
        copies = ManagerHelper.GetDBDataManager().GetCopies().FindLast(c => c.Id < copiesId);
        return copies != null ? copies.DupChap + 1 : 0;
    }

    /// <summary>
    /// The stage of difficulty dupDiff at the place levelID has among the normal stages (the
    /// normal stage itself for difficulty 1).
    /// </summary>
    public static int GetChapterCopiesId(int dupDiff, int levelID)
    {
        if (dupDiff == 1)
        {
            return levelID;
        }
        int place = CopiesOf(1).FindIndex(c => c.Id == levelID);
        List<CopiesDB> copies = CopiesOf(dupDiff);
        return place >= 0 && place < copies.Count ? copies[place].Id : levelID;
    }

    public static int GetChapterMinCopiesId(int dupDiff, int chapter)
    {
        List<CopiesDB> copies = CopiesOf(dupDiff).FindAll(c => c.DupChap == chapter);
        return copies.Count > 0 ? copies[0].Id : 0;
    }

    public static int GetChapterMaxCopiesId(int dupDiff, int chapter)
    {
        List<CopiesDB> copies = CopiesOf(dupDiff).FindAll(c => c.DupChap == chapter);
        return copies.Count > 0 ? copies[copies.Count - 1].Id : 0;
    }

    #endregion

    #region systems

    /// <summary>
    /// Whether system id is open for the player: a system of the "opensystem" table opens at its
    /// player level; a system the table does not list is always open.
    /// </summary>
    public static bool IsSystemVisable(int id)
    {
        SystemOpenDB system = ManagerHelper.GetDBDataManager().GetSystemOpenData(id);
        if (system == null)
        {
            return true;
        }
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        return info != null && info.Level >= system.Level;
    }

    /// <summary>
    /// Like IsSystemVisable; a closed system also tells the player when it opens.
    /// </summary>
    public static bool IsSystemOpenWithBox(int id)
    {
        if (IsSystemVisable(id))
        {
            return true;
        }
        SystemOpenDB system = ManagerHelper.GetDBDataManager().GetSystemOpenData(id);
        UIMessageBox.ShowInfoBox(Localization.Format("SystemHelper_tips2", system.Level));
        return false;
    }

    /// <summary>
    /// Whether system id is open, without telling the player (the task screen picks its first tab
    /// by it).
    /// </summary>
    public static bool IsSystemOpenSpecialDeal(int id)
    {
        return IsSystemVisable(id);
    }

    #endregion
}
