/*
 * Builds per-level equipment stats from table data. EquipmentData wraps an ItemData given to Init
 * and forwards Id, KeyId, Type, Level and SoldierId to it, so Init must run before any of these
 * are read. Init loads the equipment row by item id and the upgrade row by level and star.
 * CalculateAttData then turns each used attribute slot into an EquipmentAttData. GetUpgradeData
 * reloads the upgrade row whenever the level has changed. The static GetUpgradeLevel finds the
 * level that a gain in experience reaches.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentAttData
{
    public string AttKey { get; set; }

    public int Type { get; set; }

    public double values { get; set; }


    /// <summary>
    /// Init always returns true and the new object is never null, so Create always returns an
    /// instance. Type is left at 0.
    /// </summary>
    public static EquipmentAttData Create(string attKey, double values)
    {
        EquipmentAttData _Struct = new EquipmentAttData();

        if (_Struct != null && _Struct.Init(attKey, values))
        {
            return _Struct;
        }

        return null;
    }

    public bool Init(string attKey, double values)
    {
        this.AttKey = attKey;
        this.values = values;

        return true;
    }

}

public class EquipmentData : ItemData
{
    /// <summary>
    /// Equipment table row for the wrapped item's ItemId. Read by CalculateAttData and by both
    /// upgrade lookups for its Star.
    /// </summary>
    EquipmentDataDB m_BaseData;

    /// <summary>
    /// Cached upgrade row, tagged with the level it was loaded for. GetUpgradeData compares that
    /// level with Level.
    /// </summary>
    EquipmentUpgradeDB m_upgradeData;

    private List<EquipmentAttData> m_AddAttList = new List<EquipmentAttData>();

    /// <summary>
    /// Source of every forwarded property. It is null until Init is called.
    /// </summary>
    private ItemData _itemData;

    public int Id
    {
        get{ return _itemData.Id; }
    }

    public int KeyId
    {
        get{ return _itemData.ItemId; }
    }

    public int Type
    {
        get{ return _itemData.Type; }
    }

    public int Level
    {
        get{ return _itemData.Level; }
        set
        {
            _itemData.Level = value;
        }
    }

	public int SoldierId
	{
        get{ return _itemData.SoldierId; }
		set
		{
            _itemData.SoldierId = value;
		}
	}

    public void Init(ItemData value)
    {
        _itemData = value;

        m_BaseData = ManagerHelper.GetDBDataManager().GetEquipmentData(_itemData.ItemId);

        m_upgradeData = ManagerHelper.GetDBDataManager().GetEquipmentUpgradeData(_itemData.Level, m_BaseData.Star);
    }

    /// <summary>
    /// A slot whose key is "-1" is skipped. Otherwise value is base plus growth times Level: Value1
    /// 10, Growth1 2 and Level 5 give 20. Entries are appended to m_AddAttList.
    /// </summary>
    public void CalculateAttData()
    {
        if (m_BaseData.Attributes1 != "-1")
        {
            m_AddAttList.Add(EquipmentAttData.Create(m_BaseData.Attributes1, m_BaseData.Value1 + m_BaseData.Growth1 * Level));
        }

        if (m_BaseData.Attributes2 != "-1")
        {
            m_AddAttList.Add(EquipmentAttData.Create(m_BaseData.Attributes2, m_BaseData.Value2 + m_BaseData.Growth2 * Level));
        }

        if (m_BaseData.Attributes3 != "-1")
        {
            m_AddAttList.Add(EquipmentAttData.Create(m_BaseData.Attributes3, m_BaseData.Value3 + m_BaseData.Growth3 * Level));
        }
    }

    public EquipmentDataDB GetBaseData()
    {
        return m_BaseData;
    }

    public EquipmentUpgradeDB GetUpgradeData()
    {
        // Level can be changed through its setter after Init, so the cached row is reloaded when
        // its Level no longer matches.
        if(m_upgradeData == null || m_upgradeData.Level != Level)
        {
            m_upgradeData = ManagerHelper.GetDBDataManager().GetEquipmentUpgradeData(Level, m_BaseData.Star);
        }

        return m_upgradeData;
    }


	/// <summary>
	/// Adds exp to the Exp of the row at the current level. It then scans levels upward and returns
	/// the level just before the first row whose Exp exceeds that total. Example: level 3 has Exp
	/// 100 and exp is 50, so the total is 150. If level 4 needs 120 and level 5 needs 200, the
	/// result is 4. If no row up to maxLevel exceeds the total, the result is maxLevel.
	/// </summary>
	public static int GetUpgradeLevel(int exp, int level, int maxLevel, int star)
	{
        EquipmentUpgradeDB upgradeData = null;

        upgradeData = ManagerHelper.GetDBDataManager().GetEquipmentUpgradeData(level, star);
        
        int curexp = upgradeData.Exp + exp;

        for(int i = level; i <= maxLevel; ++i)
        {
            upgradeData = ManagerHelper.GetDBDataManager().GetEquipmentUpgradeData(i, star);

            // Missing rows are passed over. The row at the starting level cannot stop the loop
            // unless exp is negative, since its Exp is part of the total.
            if (upgradeData != null &&  upgradeData.Exp > curexp)
            {
                return i -1;
            }
        }

        return maxLevel;
	}
}
