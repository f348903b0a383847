/*
 * Spawns pooled ghost effects. CreateGhost takes an object from the pool, places it under this
 * manager, plays a one-shot animation for the given direction, and returns the object to the pool
 * when that animation completes.
 */
using UnityEngine;

namespace Fight
{
    public class GhostManager : MonoBehaviour
    {
        public GameObject m_Ghost;
        GameObjectPool mGhostPool = new GameObjectPool();
        private static GhostManager m_Instance = null;

        public static GhostManager Instance
        {
            get
            {
                return m_Instance;
            }
        }

        void Awake()
        {
            m_Instance = this;
            // The pool is built from the ghost prefab here, so CreateGhost works only after this
            // object has awoken.
            mGhostPool.Init(m_Ghost);
        }

        public void CreateGhost(Vector3 pos, RoleDirection dir)
        {
            GameObject ghost = mGhostPool.New();
            ghost.SetActive(true);
            ghost.transform.parent = transform;
            ghost.transform.localPosition = pos;
            ghost.transform.localRotation = Quaternion.identity;
            ghost.transform.localScale = Vector3.one;

            ghost.GetComponent<ChangeLayer>().SetQueue(3500);
            SkeletonAnimation anim = ghost.GetComponent<SkeletonAnimation>();
            if (anim != null)
            {
                // Reset clears animation state left over from an earlier use of the pooled object.
                anim.Reset();
                anim.SetAnim((dir == RoleDirection.Left ? "hun1" : "hun2"), false);
                // The lambda captures this particular ghost, so completion deactivates and stores
                // only the object it was made for.
                anim.AddCompleteListener((state, trackIndex, loopCount) =>
                {
                    ghost.SetActive(false);
                    mGhostPool.Store(ghost);
                });
            }
        }
    }
}
