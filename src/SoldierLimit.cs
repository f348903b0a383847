/*
 * Limit table row. Desc resolves its stored language key on each get, and SoldierLimitRe parses
 * Conditions.
 */
using UnityEngine;

public class SoldierLimit  {
    private string _desc;

    public int Id { get; set; }
    public string Conditions { get; set; }

    public  string Desc
    {
		get { return ManagerHelper.GetDBDataManager ().GetLanguage (_desc); }
		set { _desc = value; }
	}
}
