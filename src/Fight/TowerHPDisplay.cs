/*
 * Shows tower health as two rows of segment objects. All segments are hidden in Start, and the
 * Refresh methods switch on as many segments as the given fraction of a row's length.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    public class TowerHPDisplay:MonoBehaviour
    {
        public List<GameObject> m_LeftHPList = new List<GameObject>();
        public List<GameObject> m_RightHPList = new List<GameObject>();
        void Start()
        {
            Reset();
        }

        void Update()
        {

        }

        void Reset()
        {
            for(int index=0;index<m_LeftHPList.Count;index++)
            {
                m_LeftHPList[index].SetActive(false);
            }
            for (int index = 0; index < m_RightHPList.Count; index++)
            {
                m_RightHPList[index].SetActive(false);
            }
        }

        public void RefreshLeft(float percent)
        {
            // No clamping here; the count is truncated, e.g. 0.55 with 10 segments lights 5,
            // anything above 1 lights all and a negative percent lights none.
            int i = (int)(percent * m_LeftHPList.Count);
            for (int index = 0; index < m_LeftHPList.Count;index++ )
            {
                m_LeftHPList[index].SetActive(index < i);
            }
        }

        public void RefreshRight(float percent)
        {
            int i = (int)(percent*m_RightHPList.Count);
            for (int index = 0; index < m_RightHPList.Count; index++)
            {
                m_RightHPList[index].SetActive(index < i);
            }
        }

        public void Refresh(float percent)
        {
			if(percent>1)
			{
				percent = 1;
			}
			if(percent<0)
			{
				percent = 0;
			}
			
            // After clamping to 0..1, the right row lights floor(percent times right count) and
            // the left row lights its own count minus that number, e.g. 10 segments each at 0.37
            // gives 3 right and 7 left.
            int i = (int)(percent * m_RightHPList.Count);
            for (int index = 0; index < m_RightHPList.Count; index++)
            {
                m_RightHPList[index].SetActive(index < i);
            }

            i = m_LeftHPList.Count - i;
            for (int index = 0; index < m_LeftHPList.Count; index++)
            {
                m_LeftHPList[index].SetActive(index < i);
            }
        }
	}
}
