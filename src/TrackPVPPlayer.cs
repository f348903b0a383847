/*
 * Holds one side's match state: id, camp, food economy, tower, the ordered soldier deck and one
 * cooldown timer per soldier base id. Init fills it from server data, asks the manager for a city
 * wall and, when a producer is given, lays the first five deck entries out as cards and previews
 * the sixth. Update ticks the cooldowns and regenerates food. SendPutDownSoldier sends the play to
 * the server. The reply returns through TrackPVPManager into OnPutDownSoldier, which spawns the
 * unit and rotates the deck.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight;
using NetExchange;

public class TrackPVPPlayer : MonoBehaviour
{
    /// <summary>
    /// Keyed by soldier base id, not instance id, so soldiers of the same base type share one
    /// timer.
    /// </summary>
    Dictionary<int, TrackPVPSoldierCD> mSoldierCDDic = new Dictionary<int, TrackPVPSoldierCD>();
    #region property

    public int Id
    {
        get;
        set;
    }

    public string Name
    {
        get;
        set;
    }

    public Camp Camp
    {
        get;
        set;
    }

    public float Food
    {
        get;
        set;
    }

    public int FoodSpeed
    {
        get;
        set;
    }

    public int MaxFood
    {
        get;
        set;
    }

    public TrackPVPTower Tower
    {
        get;
        set;
    }

    public List<BattleSoldier> Soldiers
    {
        get;
        set;
    }

    public TrackPVPProducer PVPProducer
    {
        get;
        set;
    }

    #endregion


    void Awake()
    {
        Id = -1;
        Name = string.Empty;
        MaxFood = 0;
        Food = 0;
        FoodSpeed = 0;
        // Soldiers is created here so Init can append to it; the other values are defaults until
        // Init runs.
        Soldiers = new List<BattleSoldier>();
    }

    public void Init(Camp camp, TrackPVPPlayerData player, TrackPVPProducer producer)
    {
        Id = player.Id;
        Camp = camp;
        Name = player.Name;
        Food = player.Food;
        FoodSpeed = player.FoodSpeed;
        MaxFood = player.MaxFood;
        Tower = player.Tower;
        BattleSoldier battleSoldier = null;

        for (int i = 0; i < player.Soldiers.Count; ++i)
        {
            battleSoldier = BattleSoldier.Create(player.Soldiers[i]);
            if (battleSoldier != null)
            {
                Soldiers.Add(battleSoldier);
                // Only the first soldier of each base id creates a timer, so later ones with that
                // id keep the first CD time.
                CreateSoldierCD(battleSoldier.BaseData.Id, battleSoldier.CDTime);
            }
        }

        TrackPVPManager.Instance.CreateCityWall(Camp, Tower);

        if (producer != null)
        {
            PVPProducer = producer;
            PVPProducer.Init(this);
            // Needs at least six soldiers: indexes 0 to 4 become cards placed without the slide-in
            // move, and index 5 is the preview.
            for (int i = 0; i < 5; ++i)
            {
                PVPProducer.CreatePVPSoldier(Soldiers[i], false);
            }
            PVPProducer.RefreshNextPVPSoldier(Soldiers[5]);
        }
    }

    void CreateSoldierCD(int keyId, float CDTime)
    {
        if (!mSoldierCDDic.ContainsKey(keyId))
        {
            TrackPVPSoldierCD soldierCD = new TrackPVPSoldierCD();
            if (soldierCD != null)
            {
                soldierCD.Init(keyId, CDTime);
            }
            mSoldierCDDic.Add(keyId, soldierCD);
        }
    }

    public TrackPVPSoldierCD GetSoldierCD(int keyId)
    {
        if (mSoldierCDDic.ContainsKey(keyId))
        {
            return mSoldierCDDic[keyId];
        }
        return null;
    }

    void Update()
    {
        foreach (var item in mSoldierCDDic)
        {
            item.Value.Update(Time.deltaTime);
        }

        // Regeneration stops at MaxFood; e.g. FoodSpeed 2 over a 0.5 s frame adds 1, clamped so
        // Food never passes MaxFood.
        if (Food >= MaxFood)
        {
            return;
        }
        Food += FoodSpeed * Time.deltaTime;
        Food = Mathf.Clamp(Food, 0, MaxFood);
    }

    BattleSoldier GetNextSoldier()
    {
        if (Soldiers.Count > 0)
        {
            // The last deck entry is the one shown as the preview, since new soldiers are appended
            // at the end.
            return Soldiers[Soldiers.Count - 1];
        }
        return null;
    }

    BattleSoldier RemovePVPSoldier(int id)
    {
        BattleSoldier soldier = null;
        for (int i = 0; i < Soldiers.Count; i++)
        {
            if (Soldiers[i].Id == id)
            {
                soldier = Soldiers[i];
                Soldiers.RemoveAt(i);
                break;
            }
        }
        return soldier;
    }

    public void SendPutDownSoldier(TrackLine line, int id)
    {
        if (PVPProducer != null)
        {
            // The card leaves the producer at once, before the server answers; the deck itself
            // changes only when the reply arrives.
            PVPProducer.RemovePVPSoldier(id);
        }

        //send
        NetManager.TrackPVPDataReq.SendNotifyTrackPVPPutSoldier((int)line, id);
    }

    /// <summary>
    /// pc上下轨道战斗士兵出兵
    /// </summary>
    /// <param name="line"></param>
    /// <param name="id"></param>
    /// <param name="nextSoldier"></param>
    public void OnPutDownSoldier(TrackLine line, int id, TrackPVPEntity entity, BattleSoldier nextSoldier)
    {
        // Deck rotation, e.g. deck a..f with cards a to e and preview f: playing c leaves
        // a,b,d,e,f, f becomes a card, g becomes the preview and is appended, giving a,b,d,e,f,g.
        RemovePVPSoldier(id);
        CreatePVPSoldier(line, entity);
        if (PVPProducer != null)
        {
            BattleSoldier battleSoldier = GetNextSoldier();
            if (battleSoldier != null)
            {
                PVPProducer.CreatePVPSoldier(battleSoldier);
            }
            PVPProducer.RefreshNextPVPSoldier(nextSoldier);
        }
        Soldiers.Add(nextSoldier);

        CreateSoldierCD(nextSoldier.BaseData.Id, nextSoldier.CDTime);
    }

    void CreatePVPSoldier(TrackLine line, TrackPVPEntity soldier)
    {
        SoldierModel data = ManagerHelper.GetDBDataManager().GetSoldierBase(soldier.KeyId).GetModelData();

        Vector3 tPos = Vector3.zero;
        RoleDirection tDirection = this.Camp == Camp.Friend ? RoleDirection.RIGHT : RoleDirection.LEFT;
        // X is negated when the entity's camp differs from this player's camp, the same rule the
        // manager uses.
        int posX = (int)Camp == soldier.Camp ? soldier.X : -soldier.X;
        if (line == TrackLine.TOP)
        {
            // Y is the track anchor offset by the model's Sort value, e.g. Sort 4 gives anchor +
            // 20 - 30 = anchor - 10.
            tPos.Set(posX, RoleManager.Instance.mLeftTop.localPosition.y + data.Sort * 5 - 30, 0.0f);
        }
        else
        {
            tPos.Set(posX, RoleManager.Instance.mLeftBottom.localPosition.y + data.Sort * 5 - 30, 0.0f);
        }
        // Both callbacks apply the same layer and transform setup; the first calls Init and the
        // second ReInit on the PVPSoldier, each with the constant 3000.
        RoleManager.Instance.NewObj((obj) => //增加3000后缀
        {
            obj.SetActive(true);
            obj.layer = LayerMask.NameToLayer("Role");
            obj.transform.parent = RoleManager.Instance.Transform;
            obj.transform.localPosition = tPos;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;
            obj.GetComponent<PVPSoldier>().Init(line, soldier, Camp, tDirection, 3000);
        },
        (obj) =>
        {
            obj.SetActive(true);
            obj.layer = LayerMask.NameToLayer("Role");
            obj.transform.parent = RoleManager.Instance.Transform;
            obj.transform.localPosition = tPos;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;
            obj.GetComponent<PVPSoldier>().ReInit(line, soldier, Camp, tDirection, 3000);
        }
        ); 
    }
}
