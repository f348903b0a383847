using UnityEngine; 
using System.Collections.Generic; 

/// <summary>
/// Links a live Spine effect to the buff that spawned it, by the buff object's hash code.
/// </summary>
public class EffectData
{
    public EffectData():base()
    {

    }

    public int HashCode { get; set;}
    public SkeletonAnimation SkeleAimation { get; set; }
}


/// <summary>
/// One attach point for buff animations; each effect plays start, then loops running, then plays
/// end before it is destroyed.
/// </summary>
public class BuffEffect : MonoBehaviour {

    public GameObject mGameObject;

    private List<EffectData> m_EffectDataList = new List<EffectData>(); 
 
    private Vector3 mTempPos = new Vector3(); 

    void Awake() {
        mGameObject = gameObject;
        Reset();
    }

    /// <summary>
    /// Destroys every child effect but leaves m_EffectDataList as it is.
    /// </summary>
    public void Reset()
    {
        LuaFramework.Util.ClearChild(this.transform);
    }

    /// <summary>
    /// scaling selects one of six table scales (role sort 1-6); any other value keeps scale 1.
    /// Queue sets the render order through ChangeLayer.
    /// </summary>
    public void PlayEffect(int hashCode, int buffId, int scaling, bool isRole = true, int queue = 3300)
    {
        BuffEffectData data = SQLiteDataManager.GetInstance().GetBuffEffectData(buffId);
        if (data != null)
        {
            EffectData eftData = new EffectData();
            eftData.HashCode = hashCode;
            GameObject skeleton_Prefab = ManagerHelper.GetResManager().LoadGameObject(data.AnimName);
            // The prefab must have ChangeLayer and SkeletonAnimation components, or the calls
            // below fail.
            GameObject gameObject = (GameObject)Instantiate(skeleton_Prefab);

            if (isRole)
                gameObject.layer = LayerMask.NameToLayer("Role");
            else
                gameObject.layer = LayerMask.NameToLayer("UI");
            gameObject.transform.parent = this.transform;
            gameObject.transform.localPosition = Vector3.zero;

            float curScaling = 1.0f;
            switch (scaling)
            { 
                case 1:
                    curScaling = (float)data.Scaling1;
                    break;
                case 2:
                    curScaling = (float)data.Scaling2;
                    break;
                case 3:
                    curScaling = (float)data.Scaling3;
                    break;
                case 4:
                    curScaling = (float)data.Scaling4;
                    break;
                case 5:
                    curScaling = (float)data.Scaling5;
                    break;
                case 6:
                    curScaling = (float)data.Scaling6;
                    break;
            }
            gameObject.transform.localScale = new Vector3(curScaling, curScaling, 1.0f);
            gameObject.GetComponent<ChangeLayer>().SetQueue(queue);
            eftData.SkeleAimation = gameObject.GetComponent<SkeletonAnimation>();
            m_EffectDataList.Add(eftData);
            StartSkeleAnimation(eftData.SkeleAimation);
        }
    }

    public void RemoveEffect(int hashCode)
    {
        for (int i = 0; i < m_EffectDataList.Count;i++ )
        {
            if (m_EffectDataList[i] != null && m_EffectDataList[i].HashCode == hashCode)
            {
            	EndSkeleAnimation(m_EffectDataList[i].SkeleAimation);
                // Only the first matching entry is removed. The object itself is destroyed later,
                // once the end animation completes.
                m_EffectDataList.RemoveAt(i);
                break;
            }
        }
    }

    private void StartSkeleAnimation(SkeletonAnimation skeleAimation)
    {
        skeleAimation.SetAnim("start", false);
        // A complete listener is added on every start; the running loop's completions call it
        // again, which resets the skeleton and restarts the running animation.
        skeleAimation.AddCompleteListener((state,trackIndex,loopCount)=>{
            RunningSkeleAnimation(skeleAimation); 
        }); 
    }

    private void RunningSkeleAnimation(SkeletonAnimation skeleAimation)
    {
        skeleAimation.Reset();
        skeleAimation.SetAnim("running", true); 
    }

    private void EndSkeleAnimation(SkeletonAnimation skeleAimation)
    {
        skeleAimation.SetAnim("end", false);
        skeleAimation.AddCompleteListener((state,trackIndex,loopCount)=> {
            Destroy(skeleAimation.gameObject); 
        });
    } 
}
