/*
 * Writes each rank row's minimum score from the database table into a label under m_grid, once at
 * Start, finding the label by its child path.
 */
using UnityEngine;

using System.Collections.Generic;

public class ArenaIntroduceController : MonoBehaviour {
    private List<PVPRankInfoDB> m_rankInfoList;// 积分排名表

    public GameObject m_grid;

    void Awake() {
    }

    // Use this for initialization
    void Start() {
        m_rankInfoList = ManagerHelper.GetDBDataManager().GetRankInfoList();
        for (int i = 0; i < m_rankInfoList.Count; i++) {
            PVPRankInfoDB data = m_rankInfoList[i];
            dealWithScoreValue(data);
        }
    }

    void dealWithScoreValue(PVPRankInfoDB data) {
        // The row comes from the hundreds digit of Icon and the slot from its last two digits,
        // e.g. 2103 gives Line1 and Obj3.
        int line = (data.Icon % 1000) / 100;
        int obj = data.Icon % 100;
        int index = data.Grade;

        // Grade 1 always writes to Line1/Obj2, whatever its Icon.
        if (index == 1) {
            m_grid.transform.FindChild("Line1").FindChild("Obj2").FindChild("Value").GetComponent<UILabel>().text = data.MinScore.ToString();
        } else {
            m_grid.transform.FindChild("Line" + line).FindChild("Obj" + obj).FindChild("Value").GetComponent<UILabel>().text = data.MinScore.ToString();

        }
    }

    // Update is called once per frame
    void Update() {

    }
}
