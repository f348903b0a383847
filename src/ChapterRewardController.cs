using UnityEngine;

/// <summary>
/// The chapter chest panel: the stars won in a chapter of a difficulty; a chest object is named
/// after its chapter-reward id, and clicking it claims that reward.
/// </summary>
public class ChapterRewardController : MonoBehaviour
{
    public UILabel m_StarLabel;

    public void SetData(int type, int chapter)
    {
        m_StarLabel.text = PlayerDataManager.GetInstance().GetNormalCopiesTotalStarData(type, chapter).ToString();
    }

    public void OnClickBox(GameObject box)
    {
        NetManager.ChapterRewardDataReq.SendRequestChapterReward(int.Parse(box.name));
    }
}
