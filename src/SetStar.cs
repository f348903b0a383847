using UnityEngine;
using System.Collections.Generic;

public class SetStar : MonoBehaviour
{
    public List<GameObject> starList;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    //根据传入星级动态设置星级数量
    public void SetStarLvl(int star)
    {
        for (int i = 0; i < this.transform.childCount; ++i)
        {
            // The first star children stay active and the rest are hidden; a star count above the
            // child count shows them all.
            this.transform.GetChild(i).gameObject.SetActive(i < star);
        }
        // Repositions the grid so hidden stars leave no gaps.
        this.GetComponent<UIGrid>().Reposition();
    }
}
