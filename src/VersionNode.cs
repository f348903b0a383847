/*
 * Shows the local bundle version in a localised label when the node starts.
 */
using UnityEngine;

public class VersionNode : MonoBehaviour {

	// 本地版本号
	public UILabel m_Version;
	void Start () {
		m_Version.text = Localization.Format ("LoginPanel_LocalVersion/Number", BundleVersionChecker.GetInstance().CurrentVersion);
	}
}
