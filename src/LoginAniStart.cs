/*
 * Drives the login intro. A Spine animation plays while timed calls swap the caption, and when the
 * animation completes, control goes back to the Lua story controller.
 */
using UnityEngine;

public class LoginAniStart : MonoBehaviour
{

	public static LoginAniStart instince=null;
	public SkeletonAnimation starPlay;
	public UILabel label;

	void Start()
	{
		// Captions alternate with empty strings, so each timed call either shows a line or clears
		// the caption.
		labels=new string[]{Localization.Get("LoginAniStart_label0"),string.Empty,
		Localization.Get("LoginAniStart_label1"),string.Empty,
		Localization.Get("LoginAniStart_label2"),string.Empty,
		Localization.Get("LoginAniStart_label3"),string.Empty,
		Localization.Get("LoginAniStart_label4"),string.Empty};
		// The ten scheduled calls match the ten entries, and each call advances index by one.
		this.Invoke("ChangeLabel",0.5f);
		this.Invoke("ChangeLabel",3.5f);
		this.Invoke("ChangeLabel",4.1f);
		this.Invoke("ChangeLabel",7.5f);
		this.Invoke("ChangeLabel",8.0f);
		this.Invoke("ChangeLabel",10.5f);
		this.Invoke("ChangeLabel",11.2f);
		this.Invoke("ChangeLabel",13.9f);
		this.Invoke("ChangeLabel",14.5f);
		this.Invoke("ChangeLabel",18.5f);
		StartAni();
		starPlay.AddCompleteListener(OnFightButtonAnimComplete);
	}

	public void StartAni()
	{
		starPlay.SetAnim("stand", false);
	}

	public void JumpAnima()
	{
		// Makes the same call as the completion handler, so ending early and finishing normally
		// take one path.
		LuaFramework.Util.CallMethod("StoryAnimationCtrl","End");
	}

	private void OnFightButtonAnimComplete(Spine.AnimationState state, int trackIndex, int loopCount)
	{
		LuaFramework.Util.CallMethod("StoryAnimationCtrl","End");
	}

	private int index=0;
	private string[] labels;
	private void ChangeLabel()
	{
		if(index>10)
			return;
		label.text=labels[index];
		index++;
	}
}
