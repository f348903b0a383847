/*
 * Runs the card tray for one player: a pool of card objects, the food labels, the selected card
 * and the two track lines as click or drop targets. TrackPVPPlayer.Init calls Init, then adds
 * cards through CreatePVPSoldier and sets the preview. Update returns cards that stopped running
 * to the pool, renumbers the rest, runs the track tween while any card is in CD and shows whole
 * food. Selecting a card and then clicking or dropping on a track line resets that type's
 * cooldown, removes the card and sends the play through the player.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight;
using NetExchange;

public class TrackPVPProducer : MonoBehaviour
{
    private GameObjectPool mSoldierObjPool;
    public GameObject mBaseSoldierObj;
    public Transform mSoldierParent;
    public UILabel mFood;
    public UILabel mMaxFood;
    TrackPVPPlayer mPlayer;

    public TweenPosition mTrackTween;
    /// <summary>
    /// Cards in tray order; each card's SoldierIndex is its position here and is renumbered every
    /// frame.
    /// </summary>
    List<TrackPVPSoldier> mSoldierList;
    public TrackPVPSoldier mNextSoldier;
    TrackPVPSoldier mSelectSoldier;

    public TrackPVPPlayer Player
    {
        get { return mPlayer; }
    }

    public TrackPVPSoldier SelectSoldier
    {
        get { return mSelectSoldier; }
    }

    void Awake()
    {
        mSoldierObjPool = new GameObjectPool();
        mSoldierList = new List<TrackPVPSoldier>();
    }

    void Start()
    {
        GameObject topLine = TrackPVPManager.Instance.mTopLine;
        GameObject bottomLine = TrackPVPManager.Instance.mBottomLine;
        if (topLine != null)
        {
            topLine.GetComponent<DragBehaviour>().AddDrop(OnDropTopLine);
            UIEventListener.Get(topLine).onClick = OnClickTopLine;
        }
        if (bottomLine != null)
        {
            bottomLine.GetComponent<DragBehaviour>().AddDrop(OnDropBottomLine);
            UIEventListener.Get(bottomLine).onClick = OnClickBottomLine;
        }
    }

    public void Init(TrackPVPPlayer player)
    {
        mPlayer = player;
        // Init must run before CreatePVPSoldier, since the pool gets its card template only here.
        mSoldierObjPool.Init(mBaseSoldierObj);
        mFood.text = mPlayer.Food.ToString();
        mMaxFood.text = "/" + mPlayer.MaxFood.ToString();
    }

    void Update()
    {
        bool isCD = false;
        for (int i = 0; i < mSoldierList.Count; i++)
        {
            if (mSoldierList[i].IsRunning)
            {
                mSoldierList[i].RefreshFoodMask(mPlayer.Food);
            }
            else
            {
                // Stopped cards return to the pool; i is stepped back so the card shifted into
                // slot i is not skipped.
                mSoldierObjPool.Store(mSoldierList[i].GameObject);
                mSoldierList.RemoveAt(i);
                i -= 1;
            }
        }
        // Renumbering after removal leaves no gaps, e.g. removing slot 1 of four moves the last
        // two cards to indexes 1 and 2.
        for (int i = 0; i < mSoldierList.Count; ++i)
        {
            mSoldierList[i].SoldierIndex = i;
            if (mSoldierList[i].State == TrackPVPSoldierState.CD)
            {
                isCD = true;
            }
        }
        if (mTrackTween != null)
        {
            mTrackTween.enabled = isCD;
        }
        // Food is shown floored, e.g. 7.9 shows 7; the max label is set only in Init.
        mFood.text = Mathf.Floor(mPlayer.Food).ToString();
    }

    public void SetSelectSoldier(TrackPVPSoldier pvpSoldier)
    {
        // Choosing the selected card again deselects it and hides the track effect.
        if (mSelectSoldier == pvpSoldier)
        {
            mSelectSoldier.mSelectFrame.SetActive(false);
            TrackPVPManager.Instance.SetLineAnimActive(false);
            mSelectSoldier = null;
            return;
        }

        if (mSelectSoldier != null && mSelectSoldier.mSelectFrame != null)
        {
            mSelectSoldier.mSelectFrame.SetActive(false);
        }
        mSelectSoldier = pvpSoldier;
        if (mSelectSoldier != null && mSelectSoldier.mSelectFrame != null)
        {
            mSelectSoldier.mSelectFrame.SetActive(true);
        }
        TrackPVPManager.Instance.SetLineAnimActive(true);
    }

    void OnClickTopLine(GameObject go)
    {
        TrackPVPManager.Instance.SetLineAnimActive(false);
        if (mSelectSoldier != null)
        {
            mSelectSoldier.mSelectFrame.SetActive(false);
            // Selection is cleared whether or not the card can be played; only a playable card
            // marks its type's cooldown incomplete, is removed and is sent on the top track.
            if (mSelectSoldier.CheckCanSelect())
            {
                TrackPVPSoldierCD soldierCD = mPlayer.GetSoldierCD(mSelectSoldier.PVPSoldier.BaseData.Id);
                if(soldierCD != null)
                {
                    soldierCD.IsCDComplete = false;
                }
                mSelectSoldier.RemoveSoldier();
                mPlayer.SendPutDownSoldier(TrackLine.TOP, mSelectSoldier.PVPSoldier.Id);
            }
        }
        mSelectSoldier = null;
    }

    void OnClickBottomLine(GameObject go)
    {
        TrackPVPManager.Instance.SetLineAnimActive(false);
        if (mSelectSoldier != null)
        {
            mSelectSoldier.mSelectFrame.SetActive(false);
            // Same steps as the top track, but the play is sent on the bottom track.
            if (mSelectSoldier.CheckCanSelect())
            {
                TrackPVPSoldierCD soldierCD = mPlayer.GetSoldierCD(mSelectSoldier.PVPSoldier.BaseData.Id);
                if (soldierCD != null)
                {
                    soldierCD.IsCDComplete = false;
                }
                mSelectSoldier.RemoveSoldier();
                mPlayer.SendPutDownSoldier(TrackLine.BOTTOM, mSelectSoldier.PVPSoldier.Id);
            }
        }
        mSelectSoldier = null;
    }

    public void OnDropTopLine(GameObject go, GameObject obj)
    {
        // The drag cursor is cleared, then the drop is handled as a click on that track.
        UISpriteCursor.Clear();

        OnClickTopLine(null);
    }

    public void OnDropBottomLine(GameObject go, GameObject obj)
    {
        UISpriteCursor.Clear();

        OnClickBottomLine(null);
    }

    public void RemovePVPSoldier(int id)
    {
        // Every card with a matching id is told to remove itself; its list entry stays until
        // Update sees it no longer running.
        for (int i = 0; i < mSoldierList.Count; i++)
        {
            if (mSoldierList[i].PVPSoldier.Id == id)
            {
                mSoldierList[i].RemoveSoldier();
            }
        }
    }

    public void RefreshCDPVPSoldier()
    {
        for (int i = 0; i < mSoldierList.Count; i++)
        {
            mSoldierList[i].PVPSoldier.IsCDComplete = false;
        }
    }

    public void RefreshNextPVPSoldier(BattleSoldier soldier)
    {
        mNextSoldier.Init(soldier);
    }

    public void CreatePVPSoldier(BattleSoldier soldier, bool isMoveTo = true)
    {
        GameObject soldierObj = mSoldierObjPool.New();
        if (soldierObj == null)
            return;
        soldierObj.SetActive(true);
        // Named after its slot index at creation.
        soldierObj.name = mSoldierList.Count.ToString();
        soldierObj.transform.parent = mSoldierParent;
        soldierObj.transform.localScale = Vector3.one;
        TrackPVPSoldier pvpSoldier = soldierObj.GetComponent<TrackPVPSoldier>();
        if (pvpSoldier != null)
        {
            // A card added mid-game starts at x 600 and moves in; initial cards sit directly at
            // 120 per slot, e.g. the fourth at 360.
            if (isMoveTo)
            {
                pvpSoldier.Init(this, mSoldierList.Count, new Vector3(600, 0, 0), soldier);
            }
            else
            {
                pvpSoldier.Init(this, mSoldierList.Count, new Vector3(120 * mSoldierList.Count, 0, 0), soldier);
            }
            mSoldierList.Add(pvpSoldier);
        }
    }
}
