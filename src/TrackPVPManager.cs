/*
 * Drives the client side of a two-track PvP match from server pushes. Awake publishes the
 * singleton and subscribes to put-down, entity-state, damage and settlement messages plus entry
 * and network-state events, and OnDestroy removes them by name. Start builds one TrackPVPPlayer
 * per stored player, keyed by id, pairing the local player with the friend producer and the others
 * with the opponent producer. Later handlers look roles up by track and id, place them on a shared
 * mirrored X axis and apply states or damage. Settlement packs the local player's result for the
 * result UI and ends the fight.
 */
using Net;
using System.Collections.Generic;
using UnityEngine;
using NetExchange;
using Fight;

public class TrackPVPManager : View
{
    public TrackPVPProducer mPlayerProducer;
    public TrackPVPProducer mOpponentProducer;
    public GameObject mPVPTower;
    /// <summary>
    /// 上下轨道
    /// </summary>
    public GameObject mTopLine;
    public GameObject mBottomLine;
    /// <summary>
    /// 轨道特效
    /// </summary>
    public GameObject mTopLineAnim;
    public GameObject mBottomLineAnim;
    public GameObject mMainCamera;

    bool mIsGameOver;

    int mWinPlayerId;
    /// <summary>
    /// Players of this match keyed by player id, filled once in Start; a put-down message whose
    /// player id is not here is ignored.
    /// </summary>
    Dictionary<int, TrackPVPPlayer> mBattlePlayerDic;

    /// <summary>
    /// Set in Awake, so Instance returns the most recently awoken manager, and null before any
    /// Awake.
    /// </summary>
    static TrackPVPManager mInstance = null;
    public TrackPVPManager() { mBattlePlayerDic = new Dictionary<int, TrackPVPPlayer>(); }
    public static TrackPVPManager Instance { get { return mInstance; } }

    void Awake()
    {
        // Published before Start runs, which matters because TrackPVPPlayer.Init calls back into
        // Instance.CreateCityWall from within Start.
        mInstance = this;
        // Each registration here is paired with an unregister by the same name in OnDestroy; a
        // name added here without one there keeps its handler after this object is destroyed.
        ManagerHelper.GetNetManager().RegisterNetEvent("onTrackPVPPutDownSoldier", OnNotifyPutDownSoldier);
        ManagerHelper.GetNetManager().RegisterNetEvent("onTrackPVPSettlement", OnNotifySettlement);
        ManagerHelper.GetNetManager().RegisterNetEvent("onTrackPVPEntityState", OnNotifyEntityState);
        ManagerHelper.GetNetManager().RegisterNetEvent("onTrackPVPEntityDamage", OnNotifyEntityDamage);

        EventDispatcher.GetInstance().RegisterNetEventListener("onTrackPVPEntry", OnNotifyTrackPVPEntry);
        EventDispatcher.GetInstance().RegisterNetEventListener(CGNetConst.NETWORK_STATE_CHANGE, OnEventNetworkState);

    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener(CGNetConst.NETWORK_STATE_CHANGE);

        ManagerHelper.GetNetManager().UnRegisterNetEvent("onTrackPVPPutDownSoldier");
        ManagerHelper.GetNetManager().UnRegisterNetEvent("onTrackPVPSettlement");
        ManagerHelper.GetNetManager().UnRegisterNetEvent("onTrackPVPEntityState");
        ManagerHelper.GetNetManager().UnRegisterNetEvent("onTrackPVPEntityDamage");

        EventDispatcher.GetInstance().UnRegisterNetEventListener("onTrackPVPEntry");
    }

    void Start()
    {
        var cam = GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
        // With clear flags set to Nothing the main camera does not wipe the frame before drawing.
        cam.clearFlags = CameraClearFlags.Nothing;

        PlayerInfo selfInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        TrackPVPBattleData trackPVPBattle = ManagerHelper.GetGameDataManager().GetTrackPVPBattleData();
        // Without battle data no players are created and the UI controller is not initialised.
        if (trackPVPBattle != null)
        {
            for (int i = 0; i < trackPVPBattle.Players.Count; ++i)
            {
                var playerObj = new GameObject();
                playerObj.transform.parent = this.transform;
                TrackPVPPlayer battlePlayer = playerObj.AddComponent<TrackPVPPlayer>();
                if (battlePlayer != null)
                {
                    // The entry whose id equals the local player's id becomes the Friend camp
                    // driven by mPlayerProducer; every other entry becomes Enemy with
                    // mOpponentProducer.
                    if (selfInfo.Id == trackPVPBattle.Players[i].Id)
                    {
                        battlePlayer.Init(Camp.Friend, trackPVPBattle.Players[i], mPlayerProducer);
                    }
                    else
                    {
                        battlePlayer.Init(Camp.Enemy, trackPVPBattle.Players[i], mOpponentProducer);
                    }
                }
                // Dictionary.Add throws if two entries share an id.
                mBattlePlayerDic.Add(trackPVPBattle.Players[i].Id, battlePlayer);
            }

            // The UI always receives the local player first and the opponent second, whichever of
            // slots 0 and 1 the local player is in.
            if (trackPVPBattle.Players[0].Id == selfInfo.Id)
            {
                TrackPVPUIController.Instance.Init(trackPVPBattle.Players[0], trackPVPBattle.Players[1]);
            }
            else
            {
                TrackPVPUIController.Instance.Init(trackPVPBattle.Players[1], trackPVPBattle.Players[0]);
            }
        }
    }

    public void OnNotifyTrackPVPEntry(EventCustom ev)
    {
        // An error code of -1 is treated as success, here and in every net handler below.
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
        }
        else
        {
            TrackPVPUIController.Instance.SetWaitMaskSprite(false);
        }
    }

    /// <summary>
    /// 出兵
    /// </summary>
    /// <param name="data"></param>
    public void OnNotifyPutDownSoldier(NetEventBase ev)
    {
        CommonResult<NetPutDownSoldier> result = NetCommonTools.AnalysisData<NetPutDownSoldier>(ev.eventValue);
        // Failed messages are dropped without any feedback.
        if (result.errcode != -1)
        {
            return;
        }
        NetPutDownSoldier netPutDownSoldier = result.data;
        if (netPutDownSoldier != null)
        {
            if (mBattlePlayerDic.ContainsKey(netPutDownSoldier.PlayerId))
            {
                TrackPVPPlayer battlePlayer = mBattlePlayerDic[netPutDownSoldier.PlayerId];
                if (battlePlayer == null) return;
                // Food is overwritten with the server's value, replacing whatever local
                // regeneration had added.
                battlePlayer.Food = netPutDownSoldier.PlayerFood;
                // If the next soldier cannot be built, the whole put-down is skipped, including
                // removing the played soldier from the deck.
                BattleSoldier nextSoldier = BattleSoldier.Create(netPutDownSoldier.NextSoldier);
                if (nextSoldier != null)
                {
                    battlePlayer.OnPutDownSoldier((TrackLine)netPutDownSoldier.TrackLine, netPutDownSoldier.SoldierId, netPutDownSoldier.Entity, nextSoldier);
                }
            }
        }
    }

    public void OnNotifyEntityState(NetEventBase ev)
    {
        var result = NetCommonTools.AnalysisData<TrackPVPEntityState>(ev.eventValue);
        if (result.errcode == -1)
        {
            TrackPVPEntityState data = result.data;
            if (data == null) return;

            TrackLine tempTrackLine = (TrackLine)data.TrackLine;
            Role role = RoleManager.Instance.GetRoleById(tempTrackLine, data.Id);
            if (role != null)
            {
                Vector3 pos = role.transform.localPosition;
                // The server sends X in its own camp's frame; when that camp differs from the
                // role's camp the sign is flipped, e.g. PosX 200 becomes local X -200, while Y and
                // Z are kept.
                if (data.Camp != (int)role.Info.RoleCamp)
                {
                    role.ThisTransform.localPosition = new Vector3(-data.PosX, pos.y, pos.z);
                }
                else
                {
                    role.ThisTransform.localPosition = new Vector3(data.PosX, pos.y, pos.z);
                }
                // For the attack state the target is reset and assigned before ChangeState, so the
                // state is entered with its target already set; an unknown target id leaves the
                // old target in place.
                if (data.State == PVPAttackState.ClassName())
                {
                    Role targetRole = RoleManager.Instance.GetRoleById(tempTrackLine, data.TargetId);
                    if (targetRole != null)
                    {
                        role.mTarget.Reset();
                        role.mTarget.SetTarget(tempTrackLine, targetRole);
                    }
                }
                role.ChangeState(data.State);
            }
        }
    }

    public void OnNotifyEntityDamage(NetEventBase ev)
    {
        // The payload is a batch; each entry is applied on its own and null entries are skipped.
        var result = NetCommonTools.AnalysisData<List<TrackPVPEntityDamage>>(ev.eventValue);
        if (result.errcode == -1)
        {
            TrackPVPEntityDamage data = null;
            for (int i = 0; i < result.data.Count; ++i)
            {
                data = result.data[i];
                if (data == null) continue;

                TrackLine tempTrackLine = (TrackLine)data.TrackLine;
                Role role = RoleManager.Instance.GetRoleById(tempTrackLine, data.Id);
                if (role != null)
                {
                    Vector3 pos = role.transform.localPosition;
                    // While the role is in the repel state the server X is not applied, so that
                    // state keeps control of its position.
                    if (role.GetCurrentName() != PVPRepelState.ClassName())
                    {
                        if (data.Camp != (int)role.Info.RoleCamp)
                        {
                            role.ThisTransform.localPosition = new Vector3(-data.PosX, pos.y, pos.z);
                        }
                        else
                        {
                            role.ThisTransform.localPosition = new Vector3(data.PosX, pos.y, pos.z);
                        }
                    }
                    // HP changes only when the attack id exists in the local database.
                    AttackData attackData = SQLiteDataManager.GetInstance().GetAttackData(data.AttackId);
                    if (attackData != null)
                    {
                        // The damage is the drop from the role's current HP to the server's HP,
                        // e.g. 500 - 420 = 80, cast to int.
                        role.ChangeHP(DamageType.Attack, tempTrackLine, (Camp)data.Camp, (int)(role.Info.CurHP - data.CurHP), attackData.HitSound, attackData.HitEff);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Linear search over the stored battle data; returns null when no player has the id.
    /// </summary>
    public TrackPVPPlayerData GetTrackPVPPlayerData(int playerId)
    {
        TrackPVPBattleData trackPVPBattle = ManagerHelper.GetGameDataManager().GetTrackPVPBattleData();
        for(int i = 0; i < trackPVPBattle.Players.Count; ++i)
        {
            if(trackPVPBattle.Players[i].Id == playerId)
            {
                return trackPVPBattle.Players[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Merges profile fields stored at battle start (head, country, name, level) with the score and
    /// grade from settlement.
    /// </summary>
    public NetPvpInfoData GetPVPPlayerInfoData(NetPVPSettlement settleData)
    {
        var pvpPlayerInfo = new NetPvpInfoData();
        TrackPVPPlayerData playerData = GetTrackPVPPlayerData(settleData.Id);
        pvpPlayerInfo.HeadId = playerData.HeadId;
        pvpPlayerInfo.Nationality = playerData.Country;
        pvpPlayerInfo.PlayerName = playerData.Name;
        pvpPlayerInfo.LevelType = playerData.LevelType;
        pvpPlayerInfo.Level = playerData.Level;
        pvpPlayerInfo.Score = settleData.Score;
        pvpPlayerInfo.Grade = settleData.Grade;
        return pvpPlayerInfo;
    }
    /// <summary>
    /// 战斗结算
    /// </summary>
    /// <param name="data"></param>
    public void OnNotifySettlement(NetEventBase ev)
    {
        CommonResult<List<NetPVPSettlement>> result = NetCommonTools.AnalysisData<List<NetPVPSettlement>>(ev.eventValue);
        if (result.errcode != -1)
        {
            return;
        }

        List<NetPVPSettlement> netPVPSettlement = result.data;
        PlayerInfo selfInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        // Holds the local player's entry whether that player won or lost; every result field below
        // is read from it.
        NetPVPSettlement winPlayerInfo = null;
        // my comes from the local player's entry, opponent from any other; with more than two
        // entries the last non-local one is kept.
        NetPvpSettle netPvpSettle = new NetPvpSettle();
        for (int i = 0; i < netPVPSettlement.Count; ++i)
        {
            if (netPVPSettlement[i].Id == selfInfo.Id)
            {
                winPlayerInfo = netPVPSettlement[i];
                netPvpSettle.my = GetPVPPlayerInfoData(netPVPSettlement[i]);
            }
            else
            {
                netPvpSettle.opponent = GetPVPPlayerInfoData(netPVPSettlement[i]);
            }
        }

        // The comparison summary is published before the battle result, so both are set when the
        // settle control is created at the end.
        PlayerDataManager.GetInstance().pvpSettleShow.SetValue(netPvpSettle);

        PVESettleData settleData = new PVESettleData();
        settleData.BattleId = PlayerDataManager.GetInstance().GetBattleStageID();
        settleData.IsWin = winPlayerInfo.IsWin;
        // Fragment and Star are fixed values here rather than taken from the server.
        settleData.Fragment = -1;
        settleData.Star = 0;
        settleData.Score = winPlayerInfo.Score;
        settleData.Rank = winPlayerInfo.Rank;
        settleData.RankGold = winPlayerInfo.RankGold;
        settleData.RankWinNum = winPlayerInfo.RankWinNum;
        settleData.AddScore = winPlayerInfo.AddScore;
        settleData.SettleData = new SettleData();
        // Settlement player and soldier records are wrapped into the battle-settle types, soldiers
        // one by one below.
        settleData.SettleData.Player = new BattleSettlePlayer(winPlayerInfo.SettleData.Player);
        settleData.SettleData.Reward = winPlayerInfo.SettleData.Reward;
        settleData.SettleData.SettleItem = winPlayerInfo.SettleData.SettleItem;
        List<BattleSettleSoldier> soldierList = new List<BattleSettleSoldier>();
        for (int i = 0; i < winPlayerInfo.SettleData.Soldiers.Count; ++i)
        {
            BattleSettleSoldier battleSoldier = new BattleSettleSoldier(winPlayerInfo.SettleData.Soldiers[i]);
            soldierList.Add(battleSoldier);
        }
        settleData.SettleData.Soldiers = soldierList;

        PlayerDataManager.GetInstance().BattleResult.SetValue(BattleResult.Create(SettleType.Settle_PVP, settleData));
        // All roles move to the control state and FightData marks the game over; IsWin == 1 counts
        // as a left-side win, and the settle control receives the same IsWin value.
        RoleManager.Instance.ChangeState(ControlState.ClassName());
        FightData.GetInstance().m_isGameOver = true;
        FightData.GetInstance().m_isLeftWin = winPlayerInfo.IsWin == 1;
        FightData.GetInstance().CityWallHPL = 0;
        ManagerHelper.GetControlManager().CreateCtrl(new object[] { "Fight", "TrackPVPSettle", winPlayerInfo.IsWin });
    }

    void OnEventNetworkState(EventCustom ev)
    {
        int state = ev.GetInt("StateCode");
        Debug.Log("OnEventNetworkState:" + state);
        // Only state code 105 acts, putting every role into the control state; other codes are
        // only logged.
        if(state == 105)
        {
            RoleManager.Instance.ChangeState(ControlState.ClassName());
        }

    }

    /// <summary>
    /// 设置轨道特效
    /// </summary>
    /// <param name="active"></param>
    public void SetLineAnimActive(bool active)
    {
        mTopLineAnim.SetActive(active);
        mBottomLineAnim.SetActive(active);
    }

    /// <summary>
    /// 创建城墙
    /// </summary>
    /// <param name="camp"></param>
    public void CreateCityWall(Camp camp, TrackPVPTower tower)
    {
        // Enemy camp uses the enemy tower prefab name; any other camp uses the friend one.
        string prefabName = "TowerFriend";
        if (camp == Camp.Enemy)
        {
            prefabName = "TowerEnemy";
        }
        Vector3 pos = Vector3.zero;
        // Mirrored like roles: tower X is kept when the tower's camp matches, otherwise negated,
        // e.g. X 800 becomes -800.
        if ((int)camp == tower.Camp)
        {
            pos.Set(tower.X, tower.Y, 0f);
        }
        else
        {
            pos.Set(-tower.X, tower.Y, 0f);
        }

        // The HP display comes from TrackPVPUIController.Instance, so that controller must exist
        // before the first player is initialised.
        var parent = TrackPVPUIController.Instance.GetHPDisplay(camp);
        var obj = Object.Instantiate(mPVPTower) as GameObject;
        obj.SetActive(true);
        obj.layer = LayerMask.NameToLayer("Role");
        obj.transform.parent = RoleManager.Instance.Transform;
        obj.transform.localPosition = pos;
        obj.transform.localScale = Vector3.one;
        obj.GetComponent<PVPTower>().Init(tower.Id, camp, tower.MaxHP, prefabName, parent.GetComponent<DisplayHP>(), 2100);
    }
}
