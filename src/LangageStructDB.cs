/*
 * Plain record with public fields. Nothing here reads or checks them.
 */
using UnityEngine;

public class LangageStructDB
{
    public int Id;
    public string Prefab;
    public string Name;
    public int Type;
    public int Value;
}
