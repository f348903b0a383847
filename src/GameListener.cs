using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reports the game's events to the analytics plug-in: its start (GameManager.Init), logins, purchases
/// (SDKHelp's pay result) and the events Lua tracks. The plug-in calls didReceiveConversionData with
/// the install's attribution data.
/// </summary>
public class GameListener
{
    public static void Init()
    {
        Analytics.Init();
    }

    public static void Login()
    {
        Analytics.TrackEvent("login", null);
    }

    public static void BuyEvent(string orderId, int goodsType, string goodsId, string goodsDesc, double price, int count)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["orderId"] = orderId;
        values["goodsType"] = goodsType.ToString();
        values["goodsId"] = goodsId;
        values["goodsDesc"] = goodsDesc;
        values["price"] = price.ToString(System.Globalization.CultureInfo.InvariantCulture);
        values["count"] = count.ToString();
        Analytics.TrackEvent("purchase", values);
    }

    public static void TrackEvent(string eventName, string eventValue)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        values[eventName] = eventValue;
        Analytics.TrackEvent(eventName, values);
    }

    public static void TrackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        Analytics.TrackEvent(eventName, eventValues);
    }

    public void didReceiveConversionData(string conversionData)
    {
        Debug.Log("GameListener: conversion data " + conversionData);
    }
}
