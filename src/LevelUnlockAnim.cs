/*
 * Plays the effect over a level node when it unlocks or is jumped to. Play cracks the node and
 * shows a light sprite animation 0.8 seconds later. Update then watches the light and break
 * animations and steps through PlayNext until the effect destroys itself. Step 1 plays the active
 * animation and makes the node button's colors transparent; step 2 makes them opaque again and
 * destroys the effect. Which path Update takes depends on isNotVietnam, which Play clears for
 * types 2 and 3.
 */
using UnityEngine;
using Spine;

public class LevelUnlockAnim : MonoBehaviour
{
    public UISpriteAnimation lightAnim;
    public SkeletonAnimation breakAnim;
    public UILabel labelLevel;

    private bool bossLevel = false;
    private int mode;
    /// <summary>
    /// Stays 0 until PlayJump or the finished light sets it to 1; step 2 ends the effect.
    /// </summary>
    private int _step;
    private LevelNode levelNode;

    private bool isNotVietnam;

    void Awake()
    {
        isNotVietnam = true;
    }

	// Use this for initialization
	void Start () {
		
	}

    //创建动画
    public static GameObject Create(GameObject parent)
    {
        // Loads the prefab by name and places a copy under parent.
        GameObject levelUnlock = ManagerHelper.GetResManager().LoadBatchGameObject("LevelUnlockAnim", "LevelUnlockAnim");
        return PublicTools.NewGameObject(levelUnlock, Vector3.zero, parent);
    }

	// Update is called once per frame
	void Update () {
        if (!isNotVietnam)
        {
            // With isNotVietnam false, the effect is destroyed once the light animation has played
            // through.
            if (lightAnim.gameObject.activeInHierarchy && !lightAnim.isPlaying)
            {
                DestroySelf();
            }

            // Moves from step 1 to 2 when the break animation completes, which restores the button
            // and destroys the effect.
            if (_step > 0 && breakAnim.isComplete())
            {
                _step++;
                PlayNext();
            }
        }
        else
        {
            if (lightAnim.gameObject.activeInHierarchy && !lightAnim.isPlaying)
            {
                _step = 1;
                PlayNext();
            }
        }
        
    }

    /// <summary>
    /// 播放跳转副本动画;
    /// </summary>
    /// <param name="levelID">副本ID</param>
    /// <param name="bossLevel">是否BOSS副本</param>
    /// <param name="mode">副本类别</param>
    public void PlayJump(int levelID, bool bossLevel, int mode, LevelNode levelNode)
    {
        labelLevel.text = PublicTools.GetChapterCopiesIndex(levelID).ToString() ;
        this.bossLevel = bossLevel;
        this.mode = mode;
        this.levelNode = levelNode;
        _step = 1;
        PlayNext();
    }

    /// <summary>
    /// 动画步骤判断
    /// </summary>
    public void PlayNext()
    {
        switch (_step)
        {
            case 1:
                // The name is built from the boss flag and mode; for example, a normal level in
                // mode 2 plays active1_2. It loops only while isNotVietnam is true.
                breakAnim.SetAnim((bossLevel ? "active2_" : "active1_") + mode, isNotVietnam);
                // Alpha 0 hides the button's tint while the effect plays over it; step 2 sets
                // alpha back to 1.
                levelNode.levelButton.defaultColor = new Color(1, 1, 1, 0);
                levelNode.levelButton.hover = new Color(1, 1, 1, 0);
                levelNode.levelButton.pressed = new Color(1, 1, 1, 0);
                labelLevel.gameObject.SetActive(!bossLevel);
                break;
            case 2:
                levelNode.levelButton.defaultColor = new Color(1, 1, 1, 1);
                levelNode.levelButton.hover = new Color(1, 1, 1, 1);
                levelNode.levelButton.pressed = new Color(1, 1, 1, 1);
                DestroySelf();
                break;
        }
    }

    /// <summary>
    /// 播放解锁动画
    /// </summary>
    public void Play(int levelID, bool bossLevel, int mode, LevelNode levelNode, int type)
    {
        if (type == 2 || type == 3)
            isNotVietnam = false;
        labelLevel.text = PublicTools.GetChapterCopiesIndex(levelID).ToString();
        this.bossLevel = bossLevel;
        this.mode = mode;
        this.levelNode = levelNode;
        breakAnim.SetAnim(bossLevel ? "crack2" : "crack1", false);
        // Invoke calls PlayLightAnim by name after 0.8 seconds, so the crack plays before the
        // light appears.
        Invoke("PlayLightAnim", 0.8f);
    }

    //播放高光动画
    private void PlayLightAnim()
    {
        lightAnim.namePrefix = "biaozhi_";
        // Boss levels swap in the boss sprite prefix before the animation restarts.
        if (bossLevel)
        {
            lightAnim.namePrefix = "boss_biaozhi_";
        }
        lightAnim.ResetToBeginning();
        lightAnim.gameObject.SetActive(true);
    }

    //销毁自身动画
    private void DestroySelf()
    {
        Destroy(gameObject);
    }
}
