using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The effect played when soldiers are combined into an evolved one (shared prefab
/// "SoldierCompoundEffect"): it runs for m_Duration seconds, then calls completeCallback and goes.
/// </summary>
public class SoldierCompoundEffect : MonoBehaviour
{
    public float m_Duration = 1.5f;

    public Action completeCallback;

    public static SoldierCompoundEffect ShowSoldierEvolveCompoundEffect(GameObject parent, PlayerSoldier soldier, List<PlayerSoldier> materials)
    {
        GameObject go = PublicTools.NewGameObject(ManagerHelper.GetResManager().GetSharedGameObject("SoldierCompoundEffect"), Vector3.zero, parent);
        SoldierCompoundEffect effect = go.GetComponent<SoldierCompoundEffect>();
        if (effect == null)
        {
            // The art placeholder carries no script; the effect still has to run and end.
            effect = go.AddComponent<SoldierCompoundEffect>();
        }
        return effect;
    }

    IEnumerator Start()
    {
        yield return new WaitForSeconds(m_Duration);
        if (completeCallback != null)
        {
            completeCallback();
        }
        Destroy(gameObject);
    }
}
