/*
 * Builds a soldier's combat stats from server records and database tables, and defines the small
 * data holders used with it. PlayerSoldier keeps three attribute layers: table values in attrBase,
 * flat additions in attrAdd and fractional multipliers in attrBouns. The Soldier* getters combine
 * them as (base + add) * (1 + bonus). Two construction paths fill these layers.
 * Create(NetPlayerSoldier) runs InitSoldier, which ends in UpdateAttribute. The other Create
 * overloads run an Init that calls CalculateAttAddition, CalculateSkillInfo, CalculateFamilyInfo
 * and sometimes CalculateAddition. Equipment, base upgrades and family (team synergy) bonuses all
 * reach the layers through AddSoldierAttr, which routes attribute key strings to a field.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;


/// <summary>
/// One soldier instance: identity and progress fields, four optional skill slots, four equipment
/// slots and the cached table rows its stats are derived from.
/// </summary>
public class PlayerSoldier
{
    /// <summary>
    /// Paths that never read a status from the server leave deathTag at this 1; InitSoldier and
    /// Init(NetPlayerSoldier) overwrite it with data.Status.
    /// </summary>
    public PlayerSoldier() { deathTag = 1; }
    #region 基础属性
    public int id { get; set; }
    public int keyId { get; set; }
    public int baseID { get; set; }
    public int maxLv { get; set; }
    public int lv { get; set; }
    public int star { get; set; }
    public int curExp { get; set; }
    public int evolve { get; set; }
    public int mark { get; set; }
    public int teamPos { get; set; }
    public int locked { get; set; }
    public int deathTag { get; set; }

    /// <summary>
    /// The three layers are combined only in the Soldier* getters. InitAddition replaces attrAdd
    /// and attrBouns with fresh objects, and UpdateBaseAttribute replaces attrBase, so each
    /// recalculation starts from zero instead of accumulating.
    /// </summary>
    private SoldierAttribute attrBase = new SoldierAttribute();
    private SoldierAttribute attrAdd = new SoldierAttribute();
    private SoldierAttribute attrBouns = new SoldierAttribute();
    /// <summary>
    /// Looked up on every read from the upgrade table keyed by the current star and lv, so it
    /// follows level and star changes without any refresh call.
    /// </summary>
    public int maxExp
    {
        get {
            return SQLiteDataManager.GetInstance().GetSoldierUpgradeData(star, lv).Exp;
        }
    }
    #endregion
    public SkillData sk1Info { get; set; }
    public SkillData sk2Info { get; set; }
    public SkillData sk3Info { get; set; }
    public SkillData sk4Info { get; set; }
    public int SoldierAtk
    {
        get
        {
            // Flat values are summed before the multiplier and the result is rounded up; e.g. base
            // 100, add 50, bonus 0.5 gives 150 * 1.5 = 225.
            return Mathf.CeilToInt((this.attrBase.Atk + this.attrAdd.Atk) * (1 + this.attrBouns.Atk));
        }
    }
    public int SoldierHP
    {
        get
        {
            return Mathf.CeilToInt((this.attrBase.HP + this.attrAdd.HP) * (1 + this.attrBouns.HP));
        }
    }
    public float SoldierAtkSpeed
    {
        get
        {
            // The float getters round to four decimals by formatting with "0.0000" and parsing
            // back, e.g. 1.23456 becomes "1.2346" and then 1.2346.
            return float.Parse(((this.attrBase.AtkSpeed + this.attrAdd.AtkSpeed) * (1 + this.attrBouns.AtkSpeed)).ToString("0.0000"));
        }
    }
    public float SoldierMoveSpeed
    {
        get
        {
            return float.Parse(((this.attrBase.MoveSpeed + this.attrAdd.MoveSpeed) * (1 + this.attrBouns.MoveSpeed)).ToString("0.0000"));
        }
    }
    public float SoldierAtkRange
    {
        get
        {
            return float.Parse(((this.attrBase.AtkRange + this.attrAdd.AtkRange) * (1 + this.attrBouns.AtkRange)).ToString("0.0000"));
        }
    }
    public int SoldierAtkDistance
    {
        get
        {
            return Mathf.CeilToInt((this.attrBase.AtkDistance + this.attrAdd.AtkDistance) * (1 + this.attrBouns.AtkDistance));
        }
    }
    public float SoldierCrit
    {
        get
        {
            return float.Parse(((this.attrBase.Crit + this.attrAdd.Crit) * (1 + this.attrBouns.Crit)).ToString("0.0000"));
        }
    }
    public float SoldierCritHurt
    {
        get
        {
            return float.Parse(((this.attrBase.CritHurt + this.attrAdd.CritHurt) * (1 + this.attrBouns.CritHurt)).ToString("0.0000"));
        }
    }
    public float SoldierDodge
    {
        get
        {
            return float.Parse(((this.attrBase.Dodge + this.attrAdd.Dodge) * (1 + this.attrBouns.Dodge)).ToString("0.0000"));
        }
    }
    public float SoldierFood
    {
        get
        {
            return float.Parse(((this.attrBase.Food + this.attrAdd.Food) * (1 + this.attrBouns.Food)).ToString("0.0000"));
        }
    }
    public float SoldierCD
    {
        get
        {
            // Cooldown is the one stat where additions and bonuses subtract; e.g. base 10, add 2,
            // bonus 0.25 gives (10 - 2) * 0.75 = 6.
            return float.Parse(((this.attrBase.CD - this.attrAdd.CD) * (1 - this.attrBouns.CD)).ToString("0.0000"));
        }
    }

    public int FightCapacity { get; set; }

    public EquipmentData weapon { get; set; }
    public EquipmentData armor { get; set; }
    public EquipmentData ornament { get; set; }
    public EquipmentData shoes { get; set; }

    /// <summary>
    /// Family entries for this soldier, rebuilt from the base row's Family string by UpdateFamily
    /// or CalculateFamilyInfo; null until one of them runs, and CalculateAddition builds it on
    /// demand.
    /// </summary>
    private List<SoldierFamilyInfo> familyInfos;

    /// <summary>
    /// Cached base-table row; GetBaseData replaces it whenever its Star or BaseId no longer match
    /// star and baseID.
    /// </summary>
    private SoldierBase baseData;
    private SoldierEvolveDB evolveData;


    /// <summary>
    /// Copies the five progress fields; InitSoldier passes its NetPlayerSoldier here as a
    /// SoldierBaseInfo.
    /// </summary>
    private void InitBaseInfo(SoldierBaseInfo attributeBase)
    {
        this.keyId = attributeBase.KeyId;
        this.maxLv = attributeBase.MaxLv;
        this.star = attributeBase.Star;
        this.lv = attributeBase.Level;
        this.evolve = attributeBase.Evolve;
    }

    /// <summary>
    /// keyId must be set first because the KeyId lookup gives baseID, and GetBaseData then
    /// re-resolves the row by baseID and star. Types 7 and 8 stop before equipment, skills, family
    /// and attributes, so those soldiers keep default attribute layers. An equipment id of -1 means
    /// an empty slot.
    /// </summary>
    private void InitSoldier(NetPlayerSoldier data)
    {
        this.InitBaseInfo(data);
        this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(data.KeyId);
        this.id = data.Id;
        this.baseID = this.baseData.BaseId;
        this.curExp = data.Exp;
        // IsTeam packs two digits: the first is the team mark and the second is the slot, e.g. 13
        // gives mark 1 and teamPos 3; 0 gives 0 for both.
        this.mark = PlayerSoldier.GetTeamMark(data.IsTeam);
        this.teamPos = PlayerSoldier.GetTeamPos(data.IsTeam);
        this.locked = data.Locked;
        this.deathTag = data.Status;
        this.FightCapacity = data.FightCapacity;

        // Re-resolves by (baseID, star), which can replace the row fetched by KeyId above when the
        // star differs.
        this.baseData = this.GetBaseData();

        // 图腾和炮塔处理
        if (this.GetModelData().Type == 7 || this.GetModelData().Type == 8)
        {
            return;
        }

        //装备处理
        if (data.WeaponId != -1)
            this.weapon = ManagerHelper.GetGameDataManager().GetEquipmentData(data.WeaponId);
        if (data.ArmorId != -1)
            this.armor = ManagerHelper.GetGameDataManager().GetEquipmentData(data.ArmorId);
        if (data.OrnamentId != -1)
            this.ornament = ManagerHelper.GetGameDataManager().GetEquipmentData(data.OrnamentId);
        if (data.ShoesId != -1)
            this.shoes = ManagerHelper.GetGameDataManager().GetEquipmentData(data.ShoesId);

        // set skill info
        this.UpdateSkillData();

        // calculate  attraBase and attraAdd
        this.UpdateFamily();

        // Must run after UpdateFamily, because its family step fills AddNum on the familyInfos
        // entries built there.
        this.UpdateAttribute();
    }

    /// <summary>
    /// Rebuilds attrBase as a new object. Atk and HP come from PublicTools.CalculateAtt using the
    /// evolve row's AttrAdd for this keyId and evolve, plus lv. Speeds and attack distance come
    /// from the model row, the remaining stats from the base row, and AtkRange is reset to 0.
    /// </summary>
    private void UpdateBaseAttribute()
    {
        SoldierEvolveDB attr = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(keyId, evolve);
        this.attrBase = new SoldierAttribute();
        this.attrBase.Atk = PublicTools.CalculateAtt(baseData.Atk, attr.AttrAdd, lv);
        this.attrBase.HP = PublicTools.CalculateAtt(baseData.HP, attr.AttrAdd, lv);
        this.attrBase.AtkSpeed   = (float)this.baseData.GetModelData().AtkS;
        this.attrBase.MoveSpeed  = (float)this.baseData.GetModelData().WS;
        this.attrBase.AtkRange   = 0;
        this.attrBase.AtkDistance = this.baseData.GetModelData().AtkD;
        this.attrBase.Crit        = (float)this.baseData.Crit ;
        this.attrBase.CritHurt    = (float)this.baseData.CritHurt;
        this.attrBase.Food = this.baseData.Food;
        this.attrBase.CD = (float)this.baseData.CD;
    }

    /// <summary>
    /// Adds flat Atk and HP from upgrade options 7 and 8 once the player's level reaches each
    /// option's unlock level. A missing cost row adds 0. Attribute is truncated to int. It uses +=,
    /// so it relies on UpdateAttribute having called InitAddition first.
    /// </summary>
    private void UpdateUpgrade()//结晶解锁的升级
    {
        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        UpgradeBase BaseData = SQLiteDataManager.GetInstance().GetUpgradeBaseData(7);//基地攻击升级
        if (playerInfo.Level >= BaseData.Level)//判断开启级别
        {
            int conditionLevel = PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.SoldierAtk);
            UpgradeCost costData = SQLiteDataManager.GetInstance().GetUpgradeCostData(conditionLevel, 7);
            this.attrAdd.Atk += costData != null ? (int)costData.Attribute : 0;
        }
        BaseData = SQLiteDataManager.GetInstance().GetUpgradeBaseData(8);//基地血量升级
        if (playerInfo.Level >= BaseData.Level)//判断开启级别
        {
            int conditionLevel = PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.SoldierHp);
            UpgradeCost costData = SQLiteDataManager.GetInstance().GetUpgradeCostData(conditionLevel, 8);
            this.attrAdd.HP += costData != null ? (int)costData.Attribute : 0;
        }
    }

    /// <summary>
    /// Creates a SkillData for each slot whose id is above 0, scaled by the soldier's star; a slot
    /// whose id is 0 or less is left as it was, not cleared.
    /// </summary>
    private void UpdateSkillData()
    {
        if (baseData.Set1 > 0)
        {
            sk1Info = new SkillData(baseData.Set1, baseData.Set1Star, star);
        }
        if (baseData.Set2 > 0)
        {
            sk2Info = new SkillData(baseData.Set2, baseData.Set2Star, star);
        }
        if (baseData.Set3 > 0)
        {
            sk3Info = new SkillData(baseData.Set3, baseData.Set3Star, star);
        }
        if (baseData.Set4 > 0)
        {
            sk4Info = new SkillData(baseData.Set4, baseData.Set4Star, star);
        }
    }

    /// <summary>
    /// "-1" means no family. Otherwise the string is a semicolon list of family ids, e.g. "3;5"
    /// gives two entries with AddNum 0. Convert.ToInt32 throws on a non-numeric piece.
    /// </summary>
    private void UpdateFamily()
    {
        familyInfos = new List<SoldierFamilyInfo>();
        if (this.GetBaseData().Family == "-1")
            return;

        string[] familyId = this.GetBaseData().Family.Split(';');
        for (int i = 0; i < familyId.Length; i++)
        {
            int keyId = System.Convert.ToInt32(familyId[i]);
            SoldierFamilyDB data = ManagerHelper.GetDBDataManager().GetSoldierFamilyData(keyId);
            SoldierFamilyInfo info = new SoldierFamilyInfo();
            info.FamilyId = keyId;
            info.BaseData = data;
            info.AddInfo = data.GetSoldierAddtion();
            info.AddNum = 0;
            familyInfos.Add(info);
        }
    }

    /// <summary>
    /// Applies family tier bonuses only for soldiers on a team (mark &gt; 0), using team A for mark
    /// 1 and team B otherwise. It counts how many team members list each family id, then grants
    /// every tier whose threshold that count meets. E.g. Attributes "2=Atk=50;3=Atk2=0.1" with
    /// three members in the family adds 50 flat Atk and a 0.1 Atk multiplier; with two members only
    /// the first applies.
    /// </summary>
    private void UpdateFamilyBouns()
    {
        if (string.IsNullOrEmpty(this.baseData.Family) || this.baseData.Family == "-1" || this.mark <= 0)
            return;

        Dictionary<string, int> attrFamily = new Dictionary<string, int>();
        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        List<int> teamSoldierId = this.mark == 1 ? playerInfo.ATeamList : playerInfo.BTeamList;
        if (teamSoldierId == null)
            return;

        // Ids of 0 or less are empty team slots. The team can include this soldier, so it counts
        // toward its own families.
        for (int i = 0; i < teamSoldierId.Count; i++)
        {
            if (teamSoldierId[i] <= 0)
                continue;
            PlayerSoldier temp = PlayerDataManager.GetInstance().FindSoldier(teamSoldierId[i]);
            string[] familyId = temp.GetBaseData().Family.Split(';');

            for (int j = 0; j < familyId.Length; j++)
            {
                if (!attrFamily.ContainsKey(familyId[j]))
                {
                    attrFamily[familyId[j]] = 0;
                }
                attrFamily[familyId[j]]++;
            }
        }

        for (int i = 0; i < familyInfos.Count; i++)
        {
            SoldierFamilyInfo item = familyInfos[i];
            // Stores the member count on the entry, so GetSoldierAddInfo callers and
            // CalculateAddition can see it.
            if (attrFamily.ContainsKey(item.FamilyId.ToString()))
            {
                item.AddNum = attrFamily[item.FamilyId.ToString()];
            }
        }
        string[] family = this.GetBaseData().Family.Split(';');
        for (int i = 0; i < family.Length; i++)
        {
            int id = System.Convert.ToInt32(family[i]);
            SoldierFamilyDB db = ManagerHelper.GetDBDataManager().GetSoldierFamilyData(id);
            if (db == null)
            {
                Debug.LogError("no family " + id);
                continue;
            }

            // A family with no attribute string, or "-1", grants nothing but still counts toward
            // other families' entries above.
            if (string.IsNullOrEmpty(db.Attributes) || db.Attributes == "-1")
            {
                continue;
            }

            string[] attributeInfo = db.Attributes.Split(';');
            for (int j = 0; j < attributeInfo.Length; j++)
            {
                // Each tier is "threshold=key=value": info[0] is the member count needed, info[1]
                // the AddSoldierAttr key and info[2] the amount.
                string[] info = attributeInfo[j].Split('=');
                int num = int.Parse(info[0]);
                if (attrFamily.ContainsKey(db.Id.ToString()))
                {
                    if (attrFamily[db.Id.ToString()] >= num)
                    {
                        this.AddSoldierAttr(info[1], float.Parse(info[2]));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Full recalculation in a fixed order: clear additions, rebuild base, then equipment, base
    /// upgrades and family. Because it starts from cleared layers, calling it again gives the same
    /// result rather than stacking. Each equipment stat is value plus growth times level, e.g.
    /// Value1 10, Growth1 2, Level 5 adds 20 under Attributes1.
    /// </summary>
    public void UpdateAttribute()
    {
        // init
        this.InitAddition();
        // base attr
        this.UpdateBaseAttribute();

        // equip attr
        EquipmentData[] equipDatas = { weapon, armor, ornament, shoes };
        for (int i = 0; i < equipDatas.Length; i++)
        {
            if (equipDatas[i] != null)
            {
                EquipmentData el = equipDatas[i];
                this.AddSoldierAttr(el.GetBaseData().Attributes1, (float)(el.GetBaseData().Value1 + el.GetBaseData().Growth1 * el.Level));
                this.AddSoldierAttr(el.GetBaseData().Attributes2, (float)(el.GetBaseData().Value2 + el.GetBaseData().Growth2 * el.Level));
                this.AddSoldierAttr(el.GetBaseData().Attributes3, (float)(el.GetBaseData().Value3 + el.GetBaseData().Growth3 * el.Level));
            }
        }
        this.UpdateUpgrade();

        // family attr
        this.UpdateFamilyBouns();
    }

    /// <summary>
    /// Factory for the player's own soldiers; goes through InitSoldier and UpdateAttribute.
    /// </summary>
    public static PlayerSoldier Create(NetPlayerSoldier data)
    {
        PlayerSoldier obj = new PlayerSoldier();
        obj.InitSoldier(data);
        return obj;
    }

    /// <summary>
    /// Builds a soldier from the same server record through the Calculate* methods. Upgrades go
    /// into attrBase, family entries start with AddNum 0, and only each item's first equipment stat
    /// is applied.
    /// </summary>
    bool Init(NetPlayerSoldier data)
    {
        //set base data
        this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(data.KeyId);
        this.id = data.Id;
        this.keyId = data.KeyId;
        this.baseID = this.baseData.BaseId;
        this.maxLv = data.MaxLv;
        this.lv = data.Level;
        this.star = data.Star;
        this.curExp = data.Exp;
        this.evolve = data.Evolve;
        attrBase.Food = data.Food;
        attrBase.CD = (float)this.baseData.CD;
        this.mark = PlayerSoldier.GetTeamMark(data.IsTeam);
        this.teamPos = PlayerSoldier.GetTeamPos(data.IsTeam);
        this.locked = data.Locked;
        this.deathTag = data.Status;
        this.FightCapacity = data.FightCapacity;

        this.CalculateSkillInfo();

        if (this.GetModelData().Type != 7 && this.GetModelData().Type != 8)
        {
            //装备处理
            if (data.WeaponId != -1)
                this.weapon = ManagerHelper.GetGameDataManager().GetEquipmentData(data.WeaponId);
            if (data.ArmorId != -1)
                this.armor = ManagerHelper.GetGameDataManager().GetEquipmentData(data.ArmorId);
            if (data.OrnamentId != -1)
                this.ornament = ManagerHelper.GetGameDataManager().GetEquipmentData(data.OrnamentId);
            if (data.ShoesId != -1)
                this.shoes = ManagerHelper.GetGameDataManager().GetEquipmentData(data.ShoesId);

            this.CalculateAttAddition();
        }

        this.CalculateFamilyInfo();
        this.CalculateAddition();
        return true;
    }

    /// <summary>
    /// Returns null only when Init reports failure; the Init overloads shown here return true.
    /// </summary>
    public static PlayerSoldier Create(NetFriendSoldier data)
    {
        PlayerSoldier obj = new PlayerSoldier();
        if (obj != null && obj.Init(data))
        {
            return obj;
        }
        return null;
    }

    /// <summary>
    /// Friend soldiers carry no evolve, equipment or status. evolve is derived from how far maxLv
    /// exceeds the table maximum, five levels per step with integer division, e.g. 30 against 20
    /// gives 2. Family entries have AddNum 0, so CalculateAddition only grants tiers whose Key is 0
    /// or less.
    /// </summary>
    public bool Init(NetFriendSoldier data)
    {
        this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(data.KeyId);
        this.id = data.Id;
        this.keyId = data.KeyId;
        this.baseID = this.baseData.BaseId;
        this.maxLv = data.MaxLv;
        this.star = data.Star;
        this.lv = data.Level;
        attrBase.Food = this.baseData.Food;
        attrBase.CD = (float)this.baseData.CD;
        this.evolve = (this.maxLv - this.baseData.MaxLv) / 5;
        this.deathTag = 1;

        if (this.GetModelData().Type != 7 && GetModelData().Type != 8)
        {
            AttackData attack = SQLiteDataManager.GetInstance().GetAttackData(this.baseData.GetModelData().Attack1);
            this.attrBase.AtkRange     = attack.AtkRange;
            this.CalculateAttAddition();
        }


        this.CalculateSkillInfo();
        this.CalculateFamilyInfo();
        this.CalculateAddition();
        return true;
    }

    public static PlayerSoldier Create(NetOtherSoldier data)
    {
        PlayerSoldier obj = new PlayerSoldier();
        if (obj != null && obj.Init(data))
        {
            return obj;
        }
        return null;
    }

    /// <summary>
    /// Star comes from the table row, not the record. CalculateAddition is not called, so attrAdd
    /// and attrBouns stay as constructed.
    /// </summary>
    bool Init(NetOtherSoldier data)
    {
        this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(data.KeyId);
        this.id = data.Id;
        this.keyId = data.KeyId;
        this.baseID = this.baseData.BaseId;
        this.maxLv = data.MaxLv;
        this.star = baseData.Star;
        this.lv = data.Level;
        attrBase.Food = this.baseData.Food;
        attrBase.CD = (float)this.baseData.CD;
        this.evolve = data.Evolve;
        this.deathTag = 1;

        if (this.GetModelData().Type != 7 && GetModelData().Type != 8)
        {
            AttackData attack = SQLiteDataManager.GetInstance().GetAttackData(this.baseData.GetModelData().Attack1);
            this.attrBase.AtkRange = attack.AtkRange;
            this.CalculateAttAddition();
        }

        this.CalculateSkillInfo();
        this.CalculateFamilyInfo();
        return true;
    }

    public static PlayerSoldier Create(int id, int keyId)
    {
        PlayerSoldier obj = new PlayerSoldier();
        if (obj != null && obj.Init(id, keyId))
        {
            return obj;
        }
        return null;
    }
    /// <summary>
    /// A fresh soldier at level 1 with the table's max level, so the evolve formula yields 0.
    /// </summary>
    bool Init(int id, int keyId)
    {
        this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(keyId);
        this.id = id;
        this.keyId = keyId;
        this.baseID = this.baseData.BaseId;
        this.maxLv = this.baseData.MaxLv;
        this.star = baseData.Star;
        this.lv = 1;
        attrBase.Food = this.baseData.Food;
        attrBase.CD = (float)this.baseData.CD;
        this.evolve = (this.maxLv - this.baseData.MaxLv) / 5;
        this.deathTag = 1;
        if (this.GetModelData().Type != 7 && GetModelData().Type != 8)
        {
            AttackData attack = SQLiteDataManager.GetInstance().GetAttackData(this.baseData.GetModelData().Attack1);
            this.attrBase.AtkRange = attack.AtkRange;
            this.CalculateAttAddition();
        }

        this.CalculateSkillInfo();
        this.CalculateFamilyInfo();
        return true;
    }

    /// <summary>
    /// Assigns new objects instead of zeroing the existing ones. Reset can make two soldiers share
    /// the same attribute objects, and replacing them leaves the other soldier's values untouched.
    /// </summary>
    public void InitAddition()
    {
        this.attrAdd = new SoldierAttribute();
        this.attrBouns = new SoldierAttribute();
    }

    /// <summary>
    /// Put On Equipment.
    /// </summary>
    /// <param name="data"></param>
    /// <returns>needTransId  if -1 then  null</returns>
    public int PutOnEquipment(EquipmentData data)
    {
        // Parts 1 to 4 select weapon, armor, ornament and shoes. The item being replaced gets
        // SoldierId -1 and its Id is returned. The result is -1 when the slot was empty or the
        // part number is outside 1 to 4. The new item's SoldierId is not set here. Stats are
        // recalculated in every case.
        int needTransId = -1;
        int parts = data.GetBaseData().Parts;
        if (parts == 1)
        {
            if (weapon != null)
            {
                weapon.SoldierId = -1;
                needTransId = weapon.Id;
            }
            weapon = data;
        }
        else if (parts == 2)
        {
            if (armor != null)
            {
                armor.SoldierId = -1;
                needTransId = armor.Id;
            }
            armor = data;
        }
        else if (parts == 3)
        {
            if (ornament != null)
            {
                ornament.SoldierId = -1;
                needTransId = ornament.Id;
            }
            ornament = data;
        }
        else if (parts == 4)
        {
            if (shoes != null)
            {
                shoes.SoldierId = -1;
                needTransId = shoes.Id;
            }
            shoes = data;
        }
        this.UpdateAttribute();
        return needTransId;
    }

    /// <summary>
    /// Same slot numbering as PutOnEquipment. Empties the slot and returns the removed item's Id,
    /// or -1 if nothing was equipped, then recalculates.
    /// </summary>
    public int PutOffEquipment(int parts)
    {
        int needTransId = -1;
        if (parts == 1)
        {
            if (weapon != null)
            {
                weapon.SoldierId = -1;
                needTransId = weapon.Id;
            }
            weapon = null;
        }
        else if (parts == 2)
        {
            if (armor != null)
            {
                armor.SoldierId = -1;
                needTransId = armor.Id;
            }
            armor = null;
        }
        else if (parts == 3)
        {
            if (ornament != null)
            {
                ornament.SoldierId = -1;
                needTransId = ornament.Id;
            }
            ornament = null;
        }
        else if (parts == 4)
        {
            if (shoes != null)
            {
                shoes.SoldierId = -1;
                needTransId = shoes.Id;
            }
            shoes = null;
        }
        this.UpdateAttribute();
        return needTransId;
    }

    /// <summary>
    /// Copies progress fields and shares the other soldier's attribute objects and base row by
    /// reference. keyId, teamPos, skills, equipment, family entries and FightCapacity are left as
    /// they were, and deathTag is forced to 1.
    /// </summary>
    public void Reset(PlayerSoldier data)
    {
        this.id = data.id;
        this.baseID = data.baseID;
        this.maxLv = data.maxLv;
        this.lv = data.lv;
        this.star = data.star;
        this.curExp = data.curExp;
        this.evolve = data.evolve;
        this.attrBase = data.attrBase;
        this.attrAdd = data.attrAdd;
        this.attrBouns = data.attrBouns;
        this.mark = data.mark;
        this.locked = data.locked;
        this.baseData = data.baseData;

        this.deathTag = 1;
    }

    /// <summary>
    /// Mirrors UpdateBaseAttribute but passes evolve itself to CalculateAtt and writes into the
    /// existing attrBase object instead of a new one. Atk and HP are reassigned before the upgrades
    /// are added, so repeated calls do not stack.
    /// </summary>
    public void CalculateAttAddition()//和服务器计算士兵公式
    {
        baseData = GetBaseData();
        this.attrBase.Atk = PublicTools.CalculateAtt(baseData.Atk, evolve, lv);
        this.attrBase.HP = PublicTools.CalculateAtt(baseData.HP, evolve, lv);
        this.attrBase.AtkSpeed = (float)this.baseData.GetModelData().AtkS;
        this.attrBase.MoveSpeed = (float)this.baseData.GetModelData().WS;
        this.attrBase.AtkRange = 0;
        this.attrBase.AtkDistance = this.baseData.GetModelData().AtkD;
        this.attrBase.Crit = (float)this.baseData.Crit;
        this.attrBase.CritHurt = (float)this.baseData.CritHurt;
        this.attrBase.Food = this.baseData.Food;
        this.attrBase.CD = (float)this.baseData.CD; 
        //以上为戏子原始属性

        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();//结晶解锁的升级
        UpgradeBase BaseData = SQLiteDataManager.GetInstance().GetUpgradeBaseData(7);//基地攻击升级
        if (playerInfo.Level >= BaseData.Level)//判断开启级别
        {
            int conditionLevel = PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.SoldierAtk);
            UpgradeCost costData = SQLiteDataManager.GetInstance().GetUpgradeCostData(conditionLevel, 7);
            // Here the upgrade bonus lands in attrBase, so InitAddition does not clear it; the
            // UpdateAttribute path puts the same bonus in attrAdd instead.
            this.attrBase.Atk += costData != null ? (int)costData.Attribute : 0;
        }
        BaseData = SQLiteDataManager.GetInstance().GetUpgradeBaseData(8);//基地血量升级
        if (playerInfo.Level >= BaseData.Level)//判断开启级别
        {
            int conditionLevel = PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.SoldierHp);
            UpgradeCost costData = SQLiteDataManager.GetInstance().GetUpgradeCostData(conditionLevel, 8);
            this.attrBase.HP += costData != null ? (int)costData.Attribute : 0;
        }
    }

    /// <summary>
    /// Same rule as UpdateSkillData, but refreshes baseData through GetBaseData first so a changed
    /// star or baseID picks the matching row.
    /// </summary>
    public void CalculateSkillInfo()//是为了生成技能需要，有一个士兵对应多个技能。
    {
        baseData = GetBaseData();
        if (baseData.Set1 > 0)
        {
            sk1Info = new SkillData(baseData.Set1, baseData.Set1Star, star);
        }
        if (baseData.Set2 > 0)
        {
            sk2Info = new SkillData(baseData.Set2, baseData.Set2Star, star);
        }
        if (baseData.Set3 > 0)
        {
            sk3Info = new SkillData(baseData.Set3, baseData.Set3Star, star);
        }
        if (baseData.Set4 > 0)
        {
            sk4Info = new SkillData(baseData.Set4, baseData.Set4Star, star);
        }
    }

    /// <summary>
    /// Rebuilds additions from equipment and family tiers. Only each item's first stat
    /// (Attributes1, Value1, Growth1) is used, despite the variable name atk. A tier applies when
    /// its Key is at most the entry's AddNum; e.g. tiers with keys 2 and 3 and AddNum 2 grant only
    /// the key-2 tier.
    /// </summary>
    public void CalculateAddition()//总属性。英雄＋装备＋社团加成
    {
        this.InitAddition();
        // equip
        float atk = 0;
        if (weapon != null)
        {
            atk = (float)(weapon.GetBaseData().Value1 + weapon.GetBaseData().Growth1 * weapon.Level);
            this.AddSoldierAttr(weapon.GetBaseData().Attributes1,atk);
        }
        if (armor != null)
        {
            atk = (float)(armor.GetBaseData().Value1 + armor.GetBaseData().Growth1 * armor.Level);
            this.AddSoldierAttr(armor.GetBaseData().Attributes1, atk);
        }
        if (ornament != null)
        {
            atk = (float)(ornament.GetBaseData().Value1 + ornament.GetBaseData().Growth1 * ornament.Level);
            this.AddSoldierAttr(ornament.GetBaseData().Attributes1, atk);
        }
        if (shoes != null)
        {
            atk = (float)(shoes.GetBaseData().Value1 + shoes.GetBaseData().Growth1 * shoes.Level);
            this.AddSoldierAttr(shoes.GetBaseData().Attributes1, atk);
        }

        // family
        List<SoldierAddInfo> list = null;
        if (this.familyInfos == null)
        {
            CalculateFamilyInfo();
        }

        for (int i = 0; i < this.familyInfos.Count; i++)
        {
            list = familyInfos[i].AddInfo;

            for (int j = 0; j < list.Count; j++)
            {
                if (list[j].Key <= this.familyInfos[i].AddNum)
                {
                    for (int k = 0; k < list[j].AddAttr.Count; k++)
                    {
                        // Value is text and goes through float.Parse, so a non-numeric value
                        // throws.
                        this.AddSoldierAttr(list[j].AddAttr[k].Prop, float.Parse(list[j].AddAttr[k].Value));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Get Base Data
    ///此处获得基础属性
    /// </summary>
    /// <returns></returns>
    public SoldierBase GetBaseData()
    {
        // Re-queries only when nothing is cached or the cached row's star or base id no longer
        // matches, so changing star switches rows on the next call.
        if (this.baseData == null || this.baseData.Star != this.star || this.baseData.BaseId != this.baseID)
        {
            this.baseData = ManagerHelper.GetDBDataManager().GetSoldierBase(this.baseID, this.star);
        }
        return this.baseData;
    }

    /// <summary>
    /// 获取分解信息.
    /// </summary>
    /// <returns></returns>
    public SoldierEvolveDB GetEvolveData()
    {
        // Always queries again rather than reusing evolveData, so it reflects the current keyId
        // and evolve.
        this.evolveData = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(keyId, evolve);
        return this.evolveData;
    }

    /// <summary>
    /// 世界羁绊
    /// </summary>
    public void CalculateFamilyInfo()
    {
        // Same construction as UpdateFamily: "-1" gives an empty list; otherwise one entry per
        // semicolon-separated id, each with AddNum 0.
        familyInfos = new List<SoldierFamilyInfo>();
        if (this.GetBaseData().Family == "-1")
            return;

        string[] familyId = this.GetBaseData().Family.Split(';');
        for (int i = 0; i < familyId.Length; i++)
        {
            int keyId = System.Convert.ToInt32(familyId[i]);
            SoldierFamilyDB data = ManagerHelper.GetDBDataManager().GetSoldierFamilyData(keyId);
            SoldierFamilyInfo info = new SoldierFamilyInfo();
            info.FamilyId = keyId;
            info.BaseData = data;
            info.AddInfo = data.GetSoldierAddtion();
            info.AddNum = 0;
            familyInfos.Add(info);
        }
    }

    /// <summary>
    /// Type 7 and 8 soldiers are skipped. Others rebuild family entries and then run
    /// UpdateAttribute, which recounts team members for the current team.
    /// </summary>
    public void CalculateFamilyAddition()//更换队伍组后，要重新加载。
    {
        if (this.GetModelData().Type == 7 || this.GetModelData().Type == 8)
            return;

        UpdateFamily();
        UpdateAttribute();
    }

    /// <summary>
    /// Returns the live list, not a copy, and null before any family build.
    /// </summary>
    public List<SoldierFamilyInfo> GetSoldierAddInfo()
    {
        return familyInfos;
    }

    /// <summary>
    /// 获得队伍的KeyID列表。 只能在上阵后。才用。
    /// </summary>
    /// <returns></returns>
    public List<int> GetOwnTeamKeyIdList()//获得玩家一方队伍KEYID列表。需要计算世代传承
    {
        // Mark 1 reads team A, mark 2 reads team B, and any other mark returns an empty list. Ids
        // with no matching soldier are skipped.
        List<int> team = null;
        List<int> teamA = ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList;
        List<int> teamB = ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList;
        if (this.mark == 1)
        {
            team = teamA;
        }
        else if (this.mark == 2)
        {
            team = teamB;
        }
        List<int> resultTeamKeyIdList = new List<int>();
        if (team != null)
        {
            for (int i = 0; i < team.Count; i++)
            {
                PlayerSoldier soldier = PlayerDataManager.GetInstance().FindSoldier(team[i]);
                if (soldier != null)
                {
                    resultTeamKeyIdList.Add(soldier.keyId);
                }
            }
        }
        return resultTeamKeyIdList;
    }

    //获得相同的。
    public List<int> CompareList(List<int> a, List<int> b)
    {
        // Compares every pair, so duplicates multiply: a = [1, 1] and b = [1, 1] give [1, 1, 1,
        // 1]. Order follows a.
        List<int> list = new List<int>();
        for (int i = 0; i < a.Count; i++)
        {
            for (int j = 0; j < b.Count; j++)
            {
                if (a[i] == b[j])
                {
                    list.Add(a[i]);
                }
            }
        }
        return list;
    }

    public SoldierModel GetModelData()
    {
        return this.GetBaseData().GetModelData();
    }

    /// <summary>
    /// Takes the second decimal digit, e.g. 23 gives 3. A nonzero value needs at least two
    /// characters, because Substring(1, 1) throws on a one-character string.
    /// </summary>
    static private int GetTeamPos(int IsTeam)
    {
        int pos = 0;
        if (IsTeam != 0)
        {
            pos = int.Parse( IsTeam.ToString().Substring(1, 1));
        }
        return pos;
    }

    /// <summary>
    /// Takes the first decimal digit, e.g. 23 gives 2; 0 is treated as not on a team.
    /// </summary>
    static private int GetTeamMark(int IsTeam)
    {
        int mark = 0;
        if (IsTeam != 0)
        {
            mark = int.Parse(IsTeam.ToString().Substring(0, 1));
        }
        return mark;
    }

    /// <summary>
    /// Plain keys add flat amounts to attrAdd; the same key with a "2" suffix adds a multiplier to
    /// attrBouns. Unknown or null keys fall to default and are ignored, so a table typo silently
    /// adds nothing.
    /// </summary>
    private void AddSoldierAttr(string Key, float value)
    {
        switch (Key)
        {
            case "Atk":
                this.attrAdd.Atk += value;
                break;
            case "HP":
                this.attrAdd.HP += value;
                break;
            case "AtkS":
                this.attrAdd.AtkSpeed += value;
                break;
            case "AtkDis":
                this.attrAdd.AtkDistance += value;
                break;
            case "AtkRange":
                this.attrAdd.AtkRange += value;
                break;
            case "WS":
                this.attrAdd.MoveSpeed += value;
                break;
            case "Crit":
                this.attrAdd.Crit += value;
                break;
            case "CritHurt":
                this.attrAdd.CritHurt += value;
                break;
            case "Dodge":
                this.attrAdd.Dodge += value;
                break;
            case "Food":
                this.attrAdd.Food += value;
                break;
            case "CD":
                this.attrAdd.CD += value;
                break;
            case "Atk2":
                this.attrBouns.Atk += value;
                break;
            case "HP2":
                this.attrBouns.HP += value;
                break;
            case "AtkS2":
                this.attrBouns.AtkSpeed += value;
                break;
            case "AtkDis2":
                this.attrBouns.AtkDistance += value;
                break;
            case "AtkRange2":
                this.attrBouns.AtkRange += value;
                break;
            case "WS2":
                this.attrBouns.MoveSpeed += value;
                break;
            case "Crit2":
                this.attrBouns.Crit += value;
                break;
            case "CritHurt2":
                this.attrBouns.CritHurt += value;
                break;
            case "Dodge2":
                this.attrBouns.Dodge += value;
                break;
            case "Food2":
                this.attrBouns.Food += value;
                break;
            case "CD2":
                this.attrBouns.CD += value;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// MemberwiseClone is shallow: the clone shares attribute objects, equipment, skills, family
    /// list and base row with the original.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    /// <summary>
    /// Only asks the game data manager to remove this soldier; the instance's own fields are left
    /// unchanged.
    /// </summary>
    public void Destroy()
    {
        ManagerHelper.GetGameDataManager().RemovePlayerSoldier(this);
    }
}

/// <summary>
/// One family membership: FamilyId and its table row, the tier list from that row, and AddNum, the
/// team member count set during recalculation.
/// </summary>
public class SoldierFamilyInfo
{
    public SoldierFamilyInfo()
    {
        FamilyId = -1;
        AddInfo = null;
    }

    public int AddNum { get; set; }
    public int FamilyId { get; set; }
    public SoldierFamilyDB BaseData { get; set; }
    public List<SoldierAddInfo> AddInfo { get; set; }
}

/// <summary>
/// One bonus tier: Key is the member count needed, compared against AddNum in CalculateAddition.
/// AddAttr lists the stats granted and starts empty, not null.
/// </summary>
public class SoldierAddInfo
{
    public SoldierAddInfo()
    {
        Key = -1;
        AddAttr = new List<AttributesInfo>();
    }

    public int Key { get; set; }
    public List<AttributesInfo> AddAttr { get; set; }
}

/// <summary>
/// Prop is an AddSoldierAttr key; Value is stored as text and parsed as a float when applied.
/// </summary>
public class AttributesInfo
{
    public AttributesInfo()
    {

    }
    public int Id { get; set; }
    public string Prop { get; set; }
    public string Value { get; set; }
}

/// <summary>
/// 支援玩家信息
/// </summary>
public class SupportPlayer
{
    /// <summary>
    /// //好友支援
    /// </summary>
    public SupportType  type;
    public int playerID;
    public int level;
    public int headImage;

    private string _nickName;
    public string nickName
    {
        get
        {
            // Stored names for ids below 10000 are treated as language keys and translated on each
            // read; the setter always stores the raw text.
            if (playerID < 10000)
            {
                return ManagerHelper.GetDBDataManager().GetLanguage(_nickName);
            }
            return _nickName; 
        }
        set { _nickName = value; }
    }

    public int cost;
    /// <summary>
    /// 支援剩余天数
    /// </summary>
    public int surplusTime;
    /// <summary>
    /// 援助状态    0：可以援助  //1：已经帮助援助 2：已经被援助(已收到协助)
    /// </summary>
    public int IsNotHelp;//协助状态  
    /// <summary>
    /// 好友支援次数
    /// </summary>
    public int surCurTime;

    #region 新超级炎烧援助不需要服务器连接查询弓弩手信息（通过服务器返回需要的支援英雄ID获得相应的属性公式）
    /// <summary>
    /// These three ids identify the supporting soldiers; their attributes are derived locally from
    /// these ids.
    /// </summary>
    public int AArms1;//只要ID
    public int AArms2;//只要ID
    public int AArms3;//只要ID
    #endregion
}

/// <summary>
/// 通用数据的结构
/// </summary>
public class Common
{
}

/// <summary>
/// 区服列表的结构
/// </summary>
public class ServerList
{
    /// <summary>
    /// 角色ID
    /// </summary>
    public int id;

    /// <summary>
    /// 区服名
    /// </summary>
    public string name;

    /// <summary>
    /// 区服IP
    /// </summary>
    public string ipaddress;

    /// <summary>
    /// 端口号
    /// </summary>
    public int port;
}

/// <summary>
/// Generic response envelope. The parameterless constructor leaves code and errcode at 0 and data
/// at default(T).
/// </summary>
public class CommonResult<T>
{
    public CommonResult()
    {

    }
    public CommonResult(int code, int errcode, T data)
    {
        this.code = code;
        this.errcode = errcode;
        this.data = data;
    }
    public int code { get; set; }
    public int errcode { get; set; }
    public T data { get; set; }
}
/// <summary>
/// 攻击设置数据表
/// </summary>
public class AttackData
{
    /// <summary>
    /// Cached effect row, loaded on first use by GetEffectData.
    /// </summary>
    private AttackEffect AtkEffect;
    /// <summary>
    /// 攻击设置id
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 攻击类型(0 近战 1 远程)
    /// </summary>
    public int AtkType { get; set; }
    /// <summary>
    /// 攻击范围
    /// </summary>
    public int AtkRange { get; set; }
    /// <summary>
    /// 攻击特效设置id
    /// </summary>
    public int AtkEff { get; set; }
    /// <summary>
    /// 攻击命中特效设置id
    /// </summary>
    public int HitEff { get; set; }
    /// <summary>
    /// 命中特效数量
    /// </summary>
    public int HitNum { get; set; }
    /// <summary>
    /// 攻击音效
    /// </summary>
    public int AtkSound { get; set; }
    /// <summary>
    /// 撞击音效
    /// </summary>
    public int ImpactSound { get; set; }
    /// <summary>
    /// 命中音效
    /// </summary>
    public int HitSound { get; set; }
    /// <summary>
    /// 攻击cd
    /// </summary>
    public double CD { get; set; }
    /// <summary>
    /// 伤害系数
    /// </summary>
    public double HurtCoefficient { get; set; }
    /// <summary>
    /// 飞行速度
    /// </summary>
    public int FlySpeed { get; set; }
    /// <summary>
    /// 飞行高度
    /// </summary>
    public int FlyHeight { get; set; }
    /// <summary>
    /// 附加BUFFid
    /// </summary>
    public int BuffId { get; set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weights { get; set; }

    /// <summary>
    /// 获取攻击特效设置数据
    /// </summary>
    /// <returns></returns>
    public AttackEffect GetEffectData()
    {
        // Loads once and then reuses the cached row. A null lookup is retried on the next call,
        // but changing AtkEff after a successful load does not refresh it.
        if (AtkEffect == null)
        {
            AtkEffect = SQLiteDataManager.GetInstance().GetAttackEffectData(AtkEff);
        }
        return AtkEffect;
    }
}
/// <summary>
/// 攻击设置数据表_攻击特效设置数据表
/// </summary>
public class AttackEffect
{
    /// <summary>
    /// 攻击特效设置Id
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 特效动画类型(0 序列贴图 1 2d贴图动画)
    /// </summary>
    public int AnimType { get; set; }
    /// <summary>
    /// 飞行类型(0 直线 1 抛物线)
    /// </summary>
    public int FlyType { get; set; }
    /// <summary>
    /// 特效动画名字 default none
    /// </summary>
    public string AnimName { get; set; }
    /// <summary>
    /// 特效起始编号 default 0
    /// </summary>
    public int StartNum { get; set; }
    /// <summary>
    /// 特效循环编号 default 0
    /// </summary>
    public int RunningNum { get; set; }
    /// <summary>
    /// 特效结束编号 default 0
    /// </summary>
    public int EndNum { get; set; }
    /// <summary>
    /// 方向(0 双向 1 正向 2 反向)
    /// </summary>
    public int Direction { get; set; }

    public string Boom { get; set; }

    /// <summary>
    /// 克隆对象
    /// </summary>
    /// <returns></returns>
    public AttackEffect Clone()
    {
        // Every property is an int or a string, so the shallow copy shares nothing that can be
        // changed through the other object.
        return (AttackEffect)this.MemberwiseClone();
    }
}
