/*
 * Moves a pooled projectile from the attacker's start point to the target's hit position, which is
 * read once in Init, over a time set by distance and FlySpeed. Each Update advances a 0-to-1
 * progress, adds a parabolic lift for arcing shots and turns the object to face its motion. On
 * arrival Hit calls the callback, spawns the explosion and returns the object to CastObjManager
 * under the attack's Id. Init must run first, because Update does nothing while m_Flying is false.
 */
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// A projectile in flight (a pooled object of CastObjManager). It flies from the attack's
    /// start point to where its target was hit-able at launch, straight or in an arc (FlyType 1,
    /// FlyHeight high) at FlySpeed, then calls its hit function, shows the explosion and goes
    /// back to the pool.
    /// </summary>
    public class AttackInfo : MonoBehaviour
    {
        private AttackerData m_Attacker = null;
        private System.Action<TrackLine, Vector3, AttackerData> m_OnHit = null;
        private Vector3 m_StartPos = Vector3.zero;
        private Vector3 m_EndPos = Vector3.zero;
        private float m_FlyTime = 0f;
        private float m_Elapsed = 0f;
        private float m_Height = 0f;
        private bool m_Flying = false;

        public void Init(AttackerData attacker, System.Action<TrackLine, Vector3, AttackerData> func)
        {
            m_Attacker = attacker;
            m_OnHit = func;
            m_StartPos = attacker.StartPos;
            Vector3 hitPos = attacker.Target.HitPosition;
            // The end point keeps the start's z so the flight stays in one depth plane; only x and
            // y come from the target, and the target is not followed after this.
            m_EndPos = new Vector3(hitPos.x, hitPos.y, m_StartPos.z);
            float speed = attacker.AtkData.FlySpeed;
            // Flight time is distance over speed, so 6 units at speed 3 gives 2 seconds. A speed
            // of zero or less gives 0, which makes Update land the shot on its first frame.
            m_FlyTime = speed > 0 ? Vector3.Distance(m_StartPos, m_EndPos) / speed : 0f;
            m_Height = 0f;
            AttackEffect effect = attacker.AtkData.GetEffectData();
            if (effect != null)
            {
                if (effect.FlyType == 1)
                {
                    // Only FlyType 1 arcs; any other value keeps height 0, a straight flight.
                    m_Height = attacker.AtkData.FlyHeight;
                }
                SkeletonAnimation anim = GetComponent<SkeletonAnimation>();
                if (anim != null && effect.AnimType == 1 && !string.IsNullOrEmpty(effect.AnimName) && effect.AnimName != "none")
                {
                    anim.SetAnim(effect.AnimName, true);
                }
            }
            // Clearing these lets a pooled object that is reused through ReInit start its flight
            // again from the beginning.
            m_Elapsed = 0f;
            m_Flying = true;
            transform.localPosition = m_StartPos;
        }

        public void ReInit(AttackerData attacker, System.Action<TrackLine, Vector3, AttackerData> func)
        {
            Init(attacker, func);
        }

        void Update()
        {
            if (!m_Flying)
            {
                return;
            }
            m_Elapsed += Time.deltaTime;
            float t = m_FlyTime > 0f ? Mathf.Clamp01(m_Elapsed / m_FlyTime) : 1f;
            Vector3 pos = Vector3.Lerp(m_StartPos, m_EndPos, t);
            // 4t(1-t) is 0 at both ends and 1 at t = 0.5, so the peak lift equals m_Height halfway
            // along; with height 2 at t = 0.25 it adds 2*4*0.25*0.75 = 1.5.
            pos.y += m_Height * 4f * t * (1f - t);
            Vector3 delta = pos - transform.localPosition;
            // With no movement in x or y, the last angle is kept instead of Atan2(0,0) snapping it
            // to 0.
            if (delta.x != 0f || delta.y != 0f)
            {
                transform.localRotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(delta.y, delta.x) * Mathf.Rad2Deg);
            }
            transform.localPosition = pos;
            if (t >= 1f)
            {
                Hit();
            }
        }

        private void Hit()
        {
            // Cleared first so Update stops moving the object from this frame on.
            m_Flying = false;
            if (m_OnHit != null)
            {
                m_OnHit(m_Attacker.TrackLine, m_EndPos, m_Attacker);
            }
            AttackEffect effect = m_Attacker.AtkData.GetEffectData();
            if (effect != null && !string.IsNullOrEmpty(effect.Boom) && effect.Boom != "none")
            {
                AttackHelper.CreateBoomEffect(effect.Boom, m_EndPos, Quaternion.identity);
            }
            gameObject.SetActive(false);
            // Stored under the attack Id so the pool can hand it back for the same kind of attack.
            CastObjManager.Instance.StoreObj(m_Attacker.AtkData.Id, gameObject);
        }
    }
}
