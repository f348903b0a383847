using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Root of the lane-battle panel ("TrackBattle"), shown instead of the normal battle panel
    /// when the stage has a track row; it keeps that row for the panel.
    /// </summary>
    public class TrackController : MonoBehaviour
    {
        private TrackDB m_TrackData = null;

        public void Init(TrackDB data)
        {
            m_TrackData = data;
        }
    }
}
