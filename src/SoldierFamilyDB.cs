/*
 * Soldier family row with up to five members and a localized name. Its Attributes string is parsed
 * the first time GetSoldierAddtion is called. The entries are grouped by id into SoldierAddInfo
 * objects, and the result is cached for later calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SimpleJSON;

public class SoldierFamilyDB
{
    private string _name = null;

    /// <summary>
    /// Cache for GetSoldierAddtion. Once it is built, later changes to Attributes are not
    /// reflected.
    /// </summary>
    private List<SoldierAddInfo> SoldierAddtion = null;
    public int Id { get; set; }

    public int Member1 { get; set; }

    public int Member2 { get; set; }

    public int Member3 { get; set; }

    public int Member4 { get; set; }

    public int Member5 { get; set; }

    public string Name 
    {
        get { return ManagerHelper.GetDBDataManager ().GetLanguage (_name); }
        set { _name = value; }
    }

    public string Attributes { get; set; }

    public List<SoldierAddInfo> GetSoldierAddtion()
    {
        if (SoldierAddtion == null) {

            SoldierAddtion = new List<SoldierAddInfo>();
            // An empty string or "-1" leaves the cached list empty.
            if (Attributes != string.Empty && Attributes != "-1") {
                string[] MyAttAll = Attributes.Split (';');
                List<AttributesInfo> MyAttrList = new List<AttributesInfo> ();
                for (int i = 0; i < MyAttAll.Length; ++i) {
                    // Each entry must hold at least three parts separated by '=': a numeric id, a
                    // prop and a value. Fewer parts throw IndexOutOfRangeException, and a
                    // non-numeric id throws FormatException.
                    string[] m_key_value_prop = MyAttAll [i].Split ('=');
                    AttributesInfo MyAtt = new AttributesInfo ();
                    MyAtt.Id = Convert.ToInt32 (m_key_value_prop [0]);
                    MyAtt.Prop = m_key_value_prop [1];
                    MyAtt.Value = m_key_value_prop [2];
                    MyAttrList.Add (MyAtt);
                }
                // Orders entries by id so that equal ids come together. List.Sort is not stable,
                // so entries that share an id may change order.
                MyAttrList.Sort ((AttributesInfo x, AttributesInfo y) => {
                    return x.Id - y.Id;
                });
                for (int i = 0; i < MyAttrList.Count; ++i) {
                    // Adds the entry to an existing group with the same key, or starts a new
                    // group. "2=atk=5;1=hp=10;2=def=3" gives key 1 with one entry and key 2 with
                    // two entries.
                    bool isExit = false;
                    for (int j = 0; j < SoldierAddtion.Count; ++j) {
                        if ((SoldierAddtion [j].Key) == MyAttrList [i].Id) {
                            SoldierAddtion [j].AddAttr.Add (MyAttrList [i]);
                            isExit = true;
                            break;
                        }
                    }
                    if (!isExit) {
                        SoldierAddInfo MyAddInfo = new SoldierAddInfo ();
                        MyAddInfo.Key = MyAttrList [i].Id;
                        MyAddInfo.AddAttr.Add (MyAttrList [i]);
                        SoldierAddtion.Add (MyAddInfo);
                    }
                }
            }
        }
        return SoldierAddtion;
    }
}
