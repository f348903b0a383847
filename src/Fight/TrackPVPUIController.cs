/*
 * Fills the lane battle's head-up display and hands out the tower HP holders through a static
 * instance. Awake stores the component in Instance, so Init, GetHPDisplay and SetWaitMaskSprite
 * are reachable through Instance only after Awake has run, and a later Awake replaces the earlier
 * one. Init writes both players' labels in one pass, and any label may be left unassigned.
 */
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Head-up display of the lane battle: both players' names, levels and scores, the HP bar
    /// holders of both towers, and the mask shown while waiting for the opponent.
    /// </summary>
    public class TrackPVPUIController : MonoBehaviour
    {
        public UILabel mFriendName;
        public UILabel mFriendLevel;
        public UILabel mFriendScore;
        public UILabel mEnemyName;
        public UILabel mEnemyLevel;
        public UILabel mEnemyScore;
        public GameObject mFriendHPDisplay;
        public GameObject mEnemyHPDisplay;
        public GameObject mWaitMask;

        /// <summary>
        /// Null until the first Awake; nothing in this class resets it, so it keeps the last
        /// component to wake.
        /// </summary>
        private static TrackPVPUIController m_Instance = null;
        public static TrackPVPUIController Instance
        {
            get { return m_Instance; }
        }

        void Awake()
        {
            m_Instance = this;
        }

        public void Init(TrackPVPPlayerData self, TrackPVPPlayerData opponent)
        {
            SetPlayer(self, mFriendName, mFriendLevel, mFriendScore);
            SetPlayer(opponent, mEnemyName, mEnemyLevel, mEnemyScore);
        }

        /// <summary>
        /// A label left unassigned is skipped. The player is read without a null check, so it must
        /// not be null whenever a label is set.
        /// </summary>
        private static void SetPlayer(TrackPVPPlayerData player, UILabel name, UILabel level, UILabel score)
        {
            if (name != null)
            {
                name.text = player.Name;
            }
            if (level != null)
            {
                level.text = player.Level.ToString();
            }
            if (score != null)
            {
                score.text = player.Score.ToString();
            }
        }

        public GameObject GetHPDisplay(Camp camp)
        {
            // Every camp other than Enemy gets the friend's holder, not only the friendly one.
            return camp == Camp.Enemy ? mEnemyHPDisplay : mFriendHPDisplay;
        }

        public void SetWaitMaskSprite(bool show)
        {
            if (mWaitMask != null)
            {
                mWaitMask.SetActive(show);
            }
        }
    }
}
