using UnityEngine;

namespace Fight
{
    /// <summary>
    /// A soldier card in the lane battle's card bar (or the "next" preview card). A bar card
    /// slides to its slot (SlotWidth apart), shows whether it is cooling down or unaffordable,
    /// is selected by a click, and stops running once deployed so the bar pools it.
    /// </summary>
    public class TrackPVPSoldier : MonoBehaviour
    {
        /// <summary>
        /// Distance between two card slots, and the slide speed of a card to its slot.
        /// </summary>
        public static float SlotWidth = 120f;
        public static float SlideSpeed = 1200f;

        public GameObject mSelectFrame;
        public GameObject mFoodMask;
        public GameObject mCDMask;
        public UILabel mFoodLabel;
        public UISprite mHeadSprite;

        private TrackPVPProducer mProducer = null;
        private BattleSoldier mSoldier = null;
        private bool mIsRunning = false;
        private TrackPVPSoldierState mState = TrackPVPSoldierState.Normal;

        public GameObject GameObject
        {
            get { return gameObject; }
        }

        public BattleSoldier PVPSoldier
        {
            get { return mSoldier; }
        }

        public int SoldierIndex
        {
            get;
            set;
        }

        public bool IsRunning
        {
            get { return mIsRunning; }
        }

        public TrackPVPSoldierState State
        {
            get { return mState; }
        }

        /// <summary>
        /// Shows a soldier without a place in the bar (the next-card preview).
        /// </summary>
        public void Init(BattleSoldier soldier)
        {
            mSoldier = soldier;
            RefreshView();
        }

        /// <summary>
        /// Puts the card at pos and lets it slide to its slot.
        /// </summary>
        public void Init(TrackPVPProducer producer, int index, Vector3 pos, BattleSoldier soldier)
        {
            mProducer = producer;
            mSoldier = soldier;
            SoldierIndex = index;
            mIsRunning = true;
            mState = TrackPVPSoldierState.Normal;
            transform.localPosition = pos;
            if (mSelectFrame != null)
            {
                mSelectFrame.SetActive(false);
            }
            UIEventListener.Get(gameObject).onClick = OnCardClick;
            RefreshView();
        }

        private void RefreshView()
        {
            if (mSoldier == null)
            {
                return;
            }
            if (mFoodLabel != null)
            {
                mFoodLabel.text = ((int)mSoldier.Food).ToString();
            }
            if (mHeadSprite != null)
            {
                SoldierModel model = mSoldier.BaseData.GetModelData();
                mHeadSprite.spriteName = PublicTools.GetSoldierHeadName(model.Skl, model.Grade);
            }
        }

        // Not named OnClick: NGUI sends OnClick to every component of the card, so that name would
        // toggle the selection a second time.
        void OnCardClick(GameObject go)
        {
            if (mIsRunning && mProducer != null)
            {
                mProducer.SetSelectSoldier(this);
            }
        }

        void Update()
        {
            if (!mIsRunning)
            {
                return;
            }
            Vector3 pos = transform.localPosition;
            float slotX = SlotWidth * SoldierIndex;
            if (pos.x != slotX)
            {
                float step = SlideSpeed * Time.deltaTime;
                float x = Mathf.Abs(slotX - pos.x) <= step ? slotX : pos.x + Mathf.Sign(slotX - pos.x) * step;
                transform.localPosition = new Vector3(x, pos.y, pos.z);
            }
        }

        /// <summary>
        /// Marks the card cooling down while its soldier kind's deploy cooldown runs, and masks it
        /// when the player's food does not cover it.
        /// </summary>
        public void RefreshFoodMask(float food)
        {
            TrackPVPSoldierCD soldierCD = mProducer != null ? mProducer.Player.GetSoldierCD(mSoldier.BaseData.Id) : null;
            mState = soldierCD != null && !soldierCD.IsCDComplete ? TrackPVPSoldierState.CD : TrackPVPSoldierState.Normal;
            if (mCDMask != null)
            {
                mCDMask.SetActive(mState == TrackPVPSoldierState.CD);
            }
            if (mFoodMask != null)
            {
                mFoodMask.SetActive(!mSoldier.GetFoodEnough(food));
            }
        }

        /// <summary>
        /// A card can be deployed when it is in the bar, not cooling down and affordable.
        /// </summary>
        public bool CheckCanSelect()
        {
            return mIsRunning
                && mState != TrackPVPSoldierState.CD
                && mSoldier.GetFoodEnough(mProducer.Player.Food);
        }

        public void RemoveSoldier()
        {
            mIsRunning = false;
            if (mSelectFrame != null)
            {
                mSelectFrame.SetActive(false);
            }
        }
    }
}
