/*
 * Lazily loads sound-effect clips by id and caches them. The first request looks up the sound's
 * config row and loads "MusicAttack/" plus its name through Resources.Load; later requests are
 * served from m_AudioClipDic. Awake sets the static Instance and empties the cache.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 声音管理器
/// </summary>
public class SoundManager : MonoBehaviour
{
    static SoundManager m_Instance = null;

    //公共声音队列
    public Dictionary<int, AudioClip> m_AudioClipDic = new Dictionary<int, AudioClip>();

    public static SoundManager Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
        m_AudioClipDic.Clear();
    }
    /// <summary>
    /// 得到声音
    /// </summary>
    /// <param name="id">声音ID</param>
    /// <returns></returns>
    public AudioClip GetAudioClip(int id)
    {
        if (m_AudioClipDic.ContainsKey(id))
        {
            return m_AudioClipDic[id];
        }

        //取得声音配置数据
        SoundBase soundBase = SQLiteDataManager.GetInstance().GetSoundData(id);
        if (soundBase != null)
        {
            string fileName = "MusicAttack/" + soundBase.SoundName;

            //加载音效
            AudioClip audioClip = Resources.Load<AudioClip>(fileName);
            // Only successful loads are cached, so a missing file is looked up again on every
            // request and returns null each time.
            if (audioClip != null)
            {
                m_AudioClipDic.Add(id, audioClip);
            }
            return audioClip;
        }

        // An id with no config row gives null.
        return null;
    }
}
