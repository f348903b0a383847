/// <summary>
/// Builds and dispatches the common events: the answer of a request (its route, with ErrCode; -1 is
/// success) and the battle events that the battle views and skills listen to (EventDefine.Battle
/// with an EventName, and the hp / time events of their own names).
/// </summary>
public static class EventHelper
{
    /// <summary>
    /// Raises the answer of a route: an event named after the route with the int ErrCode.
    /// </summary>
    public static void OnRespone(string route, int errCode)
    {
        OnRespone(new EventCustom(route), errCode);
    }

    /// <summary>
    /// Raises an answer event that the reply handler has already filled, adding the int ErrCode.
    /// </summary>
    public static void OnRespone(EventCustom ev, int errCode)
    {
        ev.SetInt("ErrCode", errCode);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>A role entered the battlefield (RoleId).</summary>
    public static void SendEventRoleEnter(int roleId)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "RoleEnter");
        ev.SetInt("RoleId", roleId);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>A monster died (IsBoss).</summary>
    public static void SendEventMonsterDead(bool isBoss)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "MonsterDead");
        ev.SetBool("IsBoss", isBoss);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>A wave of monsters came (Wave, counted from 1).</summary>
    public static void SendEventWave(int wave)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "Wave");
        ev.SetInt("Wave", wave);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>The battle score changed (Integral).</summary>
    public static void SendEventIntegral(int integral)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "Integral");
        ev.SetInt("Integral", integral);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>A soldier's hp changed (RoleId, SoldierId, CurHp, MaxHp).</summary>
    public static void SendEventSoldierHPChange(int roleId, int soldierId, int curHp, int maxHp)
    {
        EventCustom ev = new EventCustom(EventDefine.BattleCurHp);
        ev.SetString("EventName", "SoldierHPChange");
        ev.SetInt("RoleId", roleId);
        ev.SetInt("SoldierId", soldierId);
        ev.SetInt("CurHp", curHp);
        ev.SetInt("MaxHp", maxHp);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>A falling item of the gold fight added time (Time).</summary>
    public static void SendEventGoldFightAddTime(int time)
    {
        EventCustom ev = new EventCustom(EventDefine.BattleAddTime);
        ev.SetString("EventName", "GoldFightAddTime");
        ev.SetInt("Time", time);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>The gold fight shows a picked-up amount (Num).</summary>
    public static void SendEvenGoldFightShowEnter(int num)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "GoldFightShowEnter");
        ev.SetInt("Num", num);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>The gold collected in the gold fight changed (Gold).</summary>
    public static void SendEventGoldFightGoldRefresh(int gold)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "GoldFightGoldRefresh");
        ev.SetInt("Gold", gold);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }

    /// <summary>The diamonds collected in the gold fight changed (Diamond).</summary>
    public static void SendEventGoldFightDiamondRefresh(int diamond)
    {
        EventCustom ev = new EventCustom(EventDefine.Battle);
        ev.SetString("EventName", "GoldFightDiamondRefresh");
        ev.SetInt("Diamond", diamond);
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }
}
