/*
 * Row of the equipment table. Name and Desc store language keys and resolve them through the DB
 * data manager on every get, so they follow the current language. There are three attribute slots,
 * each pairing an attribute key with a base value and a per-level growth. EquipmentData treats the
 * key "-1" as an empty slot.
 */
using UnityEngine;

//table equipment
public class EquipmentDataDB
{
    private string _name = null;
    private string _desc = null;

    public int Id { get; set; }

    public string Name {
        get { return ManagerHelper.GetDBDataManager ().GetLanguage (_name); }
        set { _name = value; }
    }

    public int Icon { get; set; }

    public int Parts { get; set; }

    public int Price { get; set; }

    public int MaxLv { get; set; }

    public int Star { get; set; }

    public string Attributes1 { get; set; }

    public double Value1 { get; set; }

    public double Growth1 { get; set; }

    public string Attributes2 { get; set; }

    public double Value2 { get; set; }

    public double Growth2 { get; set; }

    public string Attributes3 { get; set; }

    public double Value3 { get; set; }

    public double Growth3 { get; set; }

    public string Desc {
        get { return ManagerHelper.GetDBDataManager ().GetLanguage (_desc); }
        set { _desc = value; }
    }
}
