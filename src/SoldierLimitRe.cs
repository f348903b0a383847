/*
 * Runtime form of a SoldierLimit. Init copies the id and the looked-up description, then splits
 * Conditions into one AncientSoldierLimit per pair.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SoldierLimitRe
{
    private string _desc;

    public int Id { get; set; }

    public List<AncientSoldierLimit> AncientSoldierLimitList { get; set; }

    /// <summary>
    /// Holds the text as given: Init takes it from SoldierLimit.Desc, which has already looked the
    /// key up.
    /// </summary>
    public string Desc
    {
        get { return _desc; }
        set { _desc = value; }
    }

    public static SoldierLimitRe Create(SoldierLimit data)
    {
        SoldierLimitRe Temp = new SoldierLimitRe();

        // Init always returns true, so Create always returns an instance.
        if (Temp != null && Temp.Init(data))
        {
            return Temp;
        }

        return null;
    }

    public bool Init(SoldierLimit data)
    {
        AncientSoldierLimitList = new List<AncientSoldierLimit>();

        Id = data.Id;
        Desc = data.Desc;

        // The format is "type,num;type,num", so "1,3;2,5" gives two limits, type 1 count 3 and
        // type 2 count 5. An empty string or a trailing ';' leaves an empty part, and
        // Convert.ToInt32 throws FormatException on it.
        string[] MylevelAll = data.Conditions.Split (';');
		for (int i = 0; i < MylevelAll.Length; ++i) {
			string[] m_per_level = MylevelAll[i].Split(',');
			AncientSoldierLimit level_temp = new AncientSoldierLimit();
			level_temp.SoldierType = Convert.ToInt32(m_per_level[0]);
			level_temp.Num = Convert.ToInt32(m_per_level[1]);
			AncientSoldierLimitList.Add(level_temp);
		}

        return true;
    }
}
