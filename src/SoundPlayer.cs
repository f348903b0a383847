using UnityEngine;
using LuaFramework;

/// <summary>
/// Plays sound effects on its object while the option screen's sound switch (PlayerPrefs
/// "&lt;AppPrefix&gt;SoundEffect", 1 = on, the default) is on.
/// </summary>
public class SoundPlayer : MonoBehaviour
{
    private AudioSource m_Audio;

    void Awake()
    {
        m_Audio = GetComponent<AudioSource>();
        if (m_Audio == null)
        {
            m_Audio = gameObject.AddComponent<AudioSource>();
        }
    }

    public void PlaySound(AudioClip clip)
    {
        if (clip == null || PlayerPrefs.GetInt(AppConst.AppPrefix + "SoundEffect", 1) != 1)
        {
            return;
        }
        m_Audio.PlayOneShot(clip);
    }
}
