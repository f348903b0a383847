/*
 * Shows the local player's tower skill state every frame. The cooldown mask and the ready marker
 * swap visibility on CanUseSkill, and the mask value is 1 minus the skill percent. Two methods
 * play the ready and rock-attack sounds through one shared sound player.
 */
using UnityEngine;

public class TowerSkillDisplay : MonoBehaviour
{
		public UIPlaySound m_SoundPlayer;
		public AudioClip m_SoundRockAttack;
		public AudioClip m_SoundFchg;
		public GameObject m_Ready;
		public UIProgressBar m_ProgressMask;
		public GameObject m_MaskObj;

		private static TowerSkillDisplay m_Instance = null;

		public static TowerSkillDisplay Instance {  
				get {
						return m_Instance;
				}
		}

		void Awake ()
		{
				m_Instance = this;
   
				// Replaces any inspector value of m_MaskObj with the progress bar's own object.
				m_MaskObj = m_ProgressMask.gameObject;
		}

		void Update ()
		{
				    m_MaskObj.SetActive (!Fight.LocalPlayer.Instance.TowerSkill.CanUseSkill);
				    m_Ready.SetActive (Fight.LocalPlayer.Instance.TowerSkill.CanUseSkill);

                    m_ProgressMask.value = 1f - Fight.LocalPlayer.Instance.TowerSkill.SkillPercent;
		}

		public void PlayReadySound ()
		{
				m_SoundPlayer.audioClip = m_SoundFchg;
				m_SoundPlayer.Play ();
		}

		public void PlayRockAttackSound ()
		{
				m_SoundPlayer.audioClip = m_SoundRockAttack;
				m_SoundPlayer.Play ();
		}
}
