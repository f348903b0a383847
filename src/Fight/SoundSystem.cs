/*
 * Plays a sound id through one of several SoundPlayer channels, using the SoundType value as the
 * index into m_SoundList. An id of -1, a type past the end of the list, a missing clip or an empty
 * slot each make the call do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Fight
{
	public class SoundSystem : MonoBehaviour
	{
		public List<SoundPlayer> m_SoundList = new List<SoundPlayer>();

		public void PlaySound(SoundType type, int id)
		{
			if (id == -1 || (int)type >= m_SoundList.Count)
			{
				return;
			}

			AudioClip audioClip = SoundManager.Instance.GetAudioClip(id);
			if (audioClip != null)
			{
				SoundPlayer soundPlayer = m_SoundList[(int)type];
				if (soundPlayer != null)
				{
					soundPlayer.PlaySound(audioClip);
				}
			}
		}
	}
}
