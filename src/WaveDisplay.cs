/*
 * Shows the current wave number. It listens for battle events from Awake until OnDestroy and
 * updates the label only for events whose EventName is Wave.
 */
using UnityEngine;

public class WaveDisplay : MonoBehaviour
{
		public UILabel m_label;
		private EventListener m_EventListener;
		void Awake ()
		{
				m_EventListener = EventDispatcher.GetInstance ().RegisterCustomEventListener (EventDefine.Battle, OnBattleRereshWave);
		}
		void OnDestroy ()
		{
				EventDispatcher.GetInstance ().UnRegisterCustomEventListener (m_EventListener);
		}
		void OnBattleRereshWave (EventCustom ev)
		{
				string EventName = ev.GetString ("EventName");
				if (EventName == "Wave") {
						int wave = ev.GetInt ("Wave");
						m_label.text = wave.ToString ();
				}
		}
}
