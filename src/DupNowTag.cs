using UnityEngine;

public class DupNowTag : MonoBehaviour 
{
    public GameObject normalLevelTag;
    public GameObject bossLevelTag;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Exactly one of the two tags is visible at a time.
    /// </summary>
    public void UpdateLevelTag(bool bossLevel)
    {
        normalLevelTag.SetActive(!bossLevel);
        bossLevelTag.SetActive(bossLevel);
    }
}
