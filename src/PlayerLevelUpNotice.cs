/*
 * Shows the level-up popup with the new level, its power and diamond rewards, and an optional
 * change in maximum power. Create instantiates the shared prefab and keeps one notice live through
 * a static field: an earlier notice is first dismissed through its own confirm handler, so its
 * callback still runs. The confirm button is revealed 1.5 seconds after Start, and confirming runs
 * the callback, then destroys the popup.
 */
using UnityEngine;

public class PlayerLevelUpNotice : MonoBehaviour {
	
    public UILabel LevelLabel;
	public UILabel powLabel;
	public UILabel diamondLabel;
    public UILabel m_curPow;
    public UILabel m_maxPow;
    public GameObject m_objNode;
    public UIButton confirmButton;

	public ConfirmDelegate confimCallback;

    // Use this for initialization
    private void Start () {
        // The confirm button is revealed 1.5 seconds after the popup starts.
        Invoke("ShowComfimButton", 1.5f);
	}
	
	// Update is called once per frame
	private void Update () {
	}

    private static PlayerLevelUpNotice lastLevelupNotice;
    public static PlayerLevelUpNotice Create(GameObject parent)
    {
		GameObject res = ManagerHelper.GetResManager().GetSharedGameObject("PlayerLevelUpNotice");
        GameObject newRes = PublicTools.NewGameObject(res, Vector3.zero, parent);
        newRes.layer = parent.layer;
        // The earlier notice's callback runs before the new one is registered.
        if(lastLevelupNotice != null)
        {
            lastLevelupNotice.OnConfirmButtonClick();
        }
        lastLevelupNotice = newRes.GetComponent<PlayerLevelUpNotice>();
        return lastLevelupNotice;
    }

    public void UpdateInfo(int level, int pow, int diamond, int CurPow, int MaxPow)
    {
        LevelLabel.text = level.ToString();
        powLabel.text = pow.ToString();
        diamondLabel.text = diamond.ToString();
        // The power row appears only when the two values differ; with equal values it stays
        // hidden.
        if (CurPow != MaxPow)
        {
            m_curPow.text = CurPow.ToString();
            m_maxPow.text = MaxPow.ToString();
            m_objNode.SetActive(true);
        }
        else
        {
            m_objNode.SetActive(false);
        }
    }

	public void OnConfirmButtonClick()
	{
        // The static field is cleared only if it still points at this notice, so it never drops a
        // newer one.
        if (lastLevelupNotice == this)
            lastLevelupNotice = null;
        if (confimCallback != null)
			confimCallback();
		Destroy(gameObject);
	}

    public void ShowComfimButton()
    {
        confirmButton.gameObject.SetActive(true);
    }

    public delegate void ConfirmDelegate();
}
