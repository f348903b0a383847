/*
 * Event object that carries a name plus named parameters in four dictionaries, one per value type,
 * so the same key can hold a bool and an int independently. Setters use Dictionary.Add, which
 * throws if that key is already set for that type. Getters return false, 0, 0.0f or an empty
 * string when a key is absent. EventDefine collects event-name strings, and NetEventDefine holds
 * two strings as instance fields.
 */
using System.Collections.Generic;

public class EventCustom
{
    private string _eventName;                      //处理器类型
    private Dictionary<string, bool> _boolDic;      //bool类型参数
    private Dictionary<string, int> _intDic;        //int类型参数
    private Dictionary<string, float> _floatDic;    //float类型参数
    private Dictionary<string, string> _stringDic;  //string类型

    public EventCustom(string eventName)
    {
        _boolDic = new Dictionary<string, bool>();
        _intDic = new Dictionary<string, int>();
        _floatDic = new Dictionary<string, float>();
        _stringDic = new Dictionary<string, string>();

        _eventName = eventName;
    }

    /// <summary>
    /// 返回事件名称
    /// </summary>
    public string GetEventName()
    {
        return _eventName;
    }

	#region SET_PARAM
    
    /// <summary>
    /// 设置BOOL
    /// </summary>
    /// <param name="name">参数key</param>
    /// <param name="value">参数value</param>
    public void SetBool(string name, bool value)
    {
        // Add throws ArgumentException on a duplicate key and ArgumentNullException on a null key,
        // so each parameter can be set only once per event.
        _boolDic.Add(name, value);
    }
    /// <summary>
    /// 设置INT
    /// </summary>
    /// <param name="name">参数key</param>
    /// <param name="value">参数value</param>
    public void SetInt(string name, int value)
    {
        _intDic.Add(name, value);
    }
    /// <summary>
    /// 设置FLOAT
    /// </summary>
    /// <param name="name">参数key</param>
    /// <param name="value">参数value</param>
    public void SetFloat(string name, float value)
    {
        _floatDic.Add(name, value);
    }
    /// <summary>
    /// 设置字符
    /// </summary>
    /// <param name="name">参数key</param>
    /// <param name="value">参数value</param>
	public void SetString(string name, string value)
    {
        _stringDic.Add(name, value);
	}

	#endregion
	
	#region GET_METHOD

    /// <summary>
    /// 获取BOOL参数
    /// 如果没设置返回FALSE
    /// </summary>
    /// <param name="name">参数key</param>
    public bool GetBool(string name)
    {
        // A missing key and an explicitly stored false both return false, so callers cannot tell
        // the two apart.
        if (_boolDic.ContainsKey(name))
        {
            return _boolDic[name];
        }

        return false;
    }
    /// <summary>
    /// 获取INT参数
    /// 如果没设置返回0 
    /// </summary>
    /// <param name="name">参数key</param>
    public int GetInt(string name)
    {
        if (_intDic.ContainsKey(name))
        {
            return _intDic[name];
        }

        return 0;
    }
    /// <summary>
    /// 获取FLOAT参数
    /// 如果没设置返回0.0 
    /// </summary>
    /// <param name="name">参数key</param>
    public float GetFloat(string name)
    {
        if (_floatDic.ContainsKey(name))
        {
            return _floatDic[name];
        }

        return 0.0f;
    }
    /// <summary>
    /// 获取字符参数
    /// 如果没设置返回空 
    /// </summary>
    /// <param name="name">参数key</param>
	public string GetString(string name)
	{
	    if(_stringDic.ContainsKey(name))
	    {
	        return _stringDic[name];
	    }

	    // Only an absent key gives an empty string; a stored null is returned as null.
	    return string.Empty;
	}
	
	#endregion
}

internal class EventDefine
{
    public static string FriendApplyClose = "FriendApplyClose";
    public static string Battle = "Battle";
    public static string BattleCurHp = "BattleCurHp";
    public static string BattleAddTime = "BattleAddTime";
    public static string PlayerInfo = "PlayerInfo";
    public static string SoldierInfo = "SoldierInfo";
    public static string TechnologyInfo = "TechnologyInfo";
    public static string OtherInfo = "OtherInfo";
    public static string Activity = "Activity";
    /// <summary>
    /// Listeners must match the value "event_create_panel", not the field name.
    /// </summary>
    public static string GuidePanel = "event_create_panel";
    /// <summary>
    /// GET_EXP is a compile-time constant and can appear in switch cases; the other names are
    /// mutable static fields.
    /// </summary>
    public const string GET_EXP = "GetExp";    //增加经验值的事件 
    public static string REFRESH_MONEY = "refresh_money";
    public static string BATTLE_COUNT = "battle_count";
    public static string Drop_Item = "drop_item";
    public static string Refresh_News = "refresh_news";
    public static string REFRESHMATERIAL = "refresh_material";
    public static string REFRESH_LOBBY_BUTTONS = "refresh_lobby_buttons";
    public static string SDK_BUY_SUCCESS = "sdk_buy_success";
    public static string SDK_LOGIN = "sdk_login";
    public static string SDK_INIT = "sdk_init";
}

//<summary>
// 请求响应的消息类型和请求事件名的对应
//</summary>
internal class NetEventDefine
{
    /// <summary>
    /// These are instance fields, so reading them needs a NetEventDefine object.
    /// </summary>
    public string RESPONSE = "RESPONSE";
    public string NOTIFIG = "NOTIFIG";
}
