using UnityEngine;

namespace LuaFramework.Manager
{
    /// <summary>
    /// The background music: one looping clip from Resources "Music/&lt;name&gt;", played while the
    /// option screen's music switch (PlayerPrefs "&lt;AppPrefix&gt;BackSound", 1 = on, the default) is on.
    /// </summary>
    public class MusicManager : View
    {
        private AudioSource m_Audio;

        AudioSource Audio
        {
            get
            {
                if (m_Audio == null)
                {
                    m_Audio = gameObject.AddComponent<AudioSource>();
                }
                return m_Audio;
            }
        }

        /// <summary>
        /// Plays name when canPlay and the music switch is on (the clip already playing goes on);
        /// otherwise stops the music.
        /// </summary>
        public void PlayBacksound(string name, bool canPlay)
        {
            AudioSource audio = Audio;
            if (!canPlay || string.IsNullOrEmpty(name) || PlayerPrefs.GetInt(AppConst.AppPrefix + "BackSound", 1) != 1)
            {
                audio.Stop();
                audio.clip = null;
                return;
            }
            if (audio.clip != null && audio.clip.name == name && audio.isPlaying)
            {
                return;
            }
            audio.clip = Resources.Load<AudioClip>("Music/" + name);
            audio.loop = true;
            audio.Play();
        }
    }
}
