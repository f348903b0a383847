using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// Static helpers that spawn pooled projectile and explosion objects and resolve melee, ranged
    /// and area hits against targets.
    /// </summary>
    public class AttackHelper
    {
        /// <summary>
        /// Both callbacks place the object identically under the cast-object root; the first runs
        /// on a newly created object (Init), the second on a reused one (ReInit).
        /// </summary>
        public static void CreateRemoteEffect(AttackerData attackData, System.Action<TrackLine, Vector3, AttackerData> func)
        {
            CastObjManager.Instance.GetNewObj(attackData.AtkData.Id, 
            (obj) => {
                obj.SetActive(true);
                obj.transform.parent = CastObjManager.Instance.GetTransform();
                obj.transform.localPosition = attackData.StartPos;
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;
                obj.GetComponent<AttackInfo>().Init(attackData, func);
            },
            (obj) =>
            {
                obj.SetActive(true);
                obj.transform.parent = CastObjManager.Instance.GetTransform();
                obj.transform.localPosition = attackData.StartPos;
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;
                obj.GetComponent<AttackInfo>().ReInit(attackData, func);
            }
            );
        }

        /// <summary>
        /// Same pooling pattern as CreateRemoteEffect, keyed by animation name, with a caller-given
        /// rotation instead of identity.
        /// </summary>
        public static void CreateBoomEffect(string animName, Vector3 pos, Quaternion rotation)
        {
            CastObjManager.Instance.GetNewObj(animName,
            (obj) => {
                obj.SetActive(true);
                obj.transform.parent = CastObjManager.Instance.GetTransform();
                obj.transform.localPosition = pos;
                obj.transform.localRotation = rotation;
                obj.transform.localScale = Vector3.one;
                obj.GetComponent<BoomInfo>().Init(animName);
            },
            (obj) => {
                obj.SetActive(true);
                obj.transform.parent = CastObjManager.Instance.GetTransform();
                obj.transform.localPosition = pos;
                obj.transform.localRotation = rotation;
                obj.transform.localScale = Vector3.one;
                obj.GetComponent<BoomInfo>().ReInit(animName);
            }
            );
            
        }
        
        /// <summary>
        /// Base damage is Atk * AtkSpeed truncated to int, e.g. 12.5 * 1.2 = 15. Dodge is rolled
        /// before crit, so a dodged hit can never crit.
        /// </summary>
        public static void OnAttackMeetHit(Vector3 endPosition, AttackerData attacker)
        {
            DamageType type = DamageType.Attack;
            int damage = (int)(attacker.Atk * attacker.AtkSpeed);
            // Splash radius scales the table range by the attacker's bonus, e.g. 100 * (1 + 0.25)
            // = 125. Zero or less means a single-target hit.
            int atkRange = (int)(attacker.AtkData.AtkRange * (1 + attacker.AtkRange));
            if (atkRange <= 0)
            {
                TargetInfo target = attacker.Target;
                int value = 0;
                // A disabled target takes no damage and gets no buff.
                if (target.IsEnabled)
                {
                    if (Random.Range(0f, 1f) < target.Self.Info.Dodge)
                    {
                        type = DamageType.DodgeAttack;
                        value = 0;
                    }
                    else if (Random.Range(0f, 1f) < attacker.Crit)
                    {
                        type = DamageType.CritAttack;
                        // Crit damage is truncated and can reach 0 when CritHurt * damage is below
                        // 1, unlike the remote path, which clamps it to at least 1.
                        value = (int)(damage * attacker.CritHurt); 
                    }
                    else
                    {
                        value = damage;
                    }
                    target.Self.ChangeHP(type, attacker.TrackLine, attacker.RoleCamp, value, attacker.AtkData.HitSound, attacker.AtkData.HitEff);
                    // -1 means the attack carries no buff. AddBuff ignores a buff id the target
                    // already has.
                    if (attacker.AtkData.BuffId != -1)
                    {
                        target.Self.AddBuff(attacker.AtkData.BuffId, -1);
                    }
                }
            }
            else
            {
                // Area branch: every target returned around the impact point gets its own dodge
                // and crit rolls.
                List<Role> targetList = TargetHelper.GetTargetList(attacker.TrackLine, attacker.RoleCamp, attacker.Direction, endPosition, atkRange);

                for (int i = 0; i < targetList.Count; i++)
                {
                    if (targetList[i] != null)
                    {
                        int value = 0;
                        // City walls never splash onto other city walls.
                        if (attacker.RoleType == RoleType.CityWall && targetList[i].Info.RoleType == RoleType.CityWall)
                        {
                            continue;
                        }
                        if (Random.Range(0f, 1f) < targetList[i].Info.Dodge)
                        {
                            type = DamageType.DodgeAttack;
                            value = 0;
                        }
                        else if (Random.Range(0f, 1f) < attacker.Crit)
                        {
                            type = DamageType.CritAttack;
                            value = (int)(damage * attacker.CritHurt);
                        }
                        else
                        {
                            // type is reset on each pass because it is shared across the loop;
                            // without this, a previous target's dodge or crit would carry over.
                            type = DamageType.Attack;
                            value = damage;
                        }
                        targetList[i].ChangeHP(type, attacker.TrackLine, attacker.RoleCamp, value, attacker.AtkData.HitSound, attacker.AtkData.HitEff);
                        if (attacker.AtkData.BuffId != -1)
                        {
                            targetList[i].AddBuff(attacker.AtkData.BuffId, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Environmental area damage with no source: walls, towers and neutral units are skipped,
        /// and the hit is credited to no lane and the neutral camp, with no sound or effect (-1).
        /// </summary>
        public static void OnAttackRangeHit(TrackLine line, int damage, Vector3 pos, float range, int buffId)
        {
            List<Role> targetList = TargetHelper.GetTargetListInRange(line, pos, range);
            for (int i = 0; i < targetList.Count; i++)
            {
                if (targetList[i].Info.RoleType == RoleType.CityWall
                || targetList[i].Info.RoleType == RoleType.Tower
                || targetList[i].Info.RoleCamp == Camp.Neutral)
                {
                    continue;
                }
                targetList[i].ChangeHP(DamageType.Attack, TrackLine.NONE, Camp.Neutral, damage, -1, -1);
                if (buffId != -1)
                {
                    targetList[i].AddBuff(buffId, -1);
                }
            }
        }

        /// <summary>
        /// Unlike the melee path, crit is rolled once before targeting and shared by every splash
        /// target; only dodge is rolled per target. Chances are compared as whole percents, so
        /// 0.255 behaves like 25%.
        /// </summary>
        public static void OnAttackRemoteHit(TrackLine line, Vector3 endPosition, AttackerData attacker)
        {
            DamageType type = DamageType.Attack;
            int damage = (int)(attacker.Atk * attacker.AtkSpeed);
            if (Random.Range(0, 100) < ((int)(attacker.Crit * 100f)))
            {
                type = DamageType.CritAttack;
                // A crit always deals at least 1 damage.
                damage = Mathf.Max(1, (int)(damage * attacker.CritHurt));
            }
            int atkRange = (int)(attacker.AtkData.AtkRange * (1 + attacker.AtkRange));
            if (atkRange <= 0)
            {
                TargetInfo target = attacker.Target;
                if (target.IsEnabled)
                {
                    if (Random.Range(0, 100) < ((int)(target.Self.Info.Dodge * 100f)))
                    {
                        type = DamageType.DodgeAttack;
                        damage = 0;
                    }
                    target.Self.ChangeHP(type, attacker.TrackLine, attacker.RoleCamp, damage, attacker.AtkData.HitSound, attacker.AtkData.HitEff);
                    if (attacker.AtkData.BuffId != -1)
                    {
                        target.Self.AddBuff(attacker.AtkData.BuffId, -1);
                    }
                }
            }
            else
            {
                List<Role> targetList = TargetHelper.GetTargetList(line, attacker.RoleCamp, endPosition, atkRange);
                for (int i = 0; i < targetList.Count; i++)
                {
                    if (targetList[i] != null)
                    {
                        // Walls and towers never splash onto each other or onto their own kind.
                        if ((attacker.RoleType == RoleType.CityWall && targetList[i].Info.RoleType == RoleType.CityWall)
                        || (attacker.RoleType == RoleType.Tower && targetList[i].Info.RoleType == RoleType.Tower)
                        || (attacker.RoleType == RoleType.Tower && targetList[i].Info.RoleType == RoleType.CityWall)
                        || (attacker.RoleType == RoleType.CityWall && targetList[i].Info.RoleType == RoleType.Tower))
                        {
                            continue;
                        }
                        // Per-target copies keep one target's dodge from zeroing damage for the
                        // rest.
                        DamageType hitType = type;
                        int hitDamage = damage;
                        if (Random.Range(0, 100) < ((int)(targetList[i].Info.Dodge * 100f)))
                        {
                            hitType = DamageType.DodgeAttack;
                            hitDamage = 0;
                        }
                        targetList[i].ChangeHP(hitType, attacker.TrackLine, attacker.RoleCamp, hitDamage, attacker.AtkData.HitSound, attacker.AtkData.HitEff);
                        if (attacker.AtkData.BuffId != -1)
                        {
                            targetList[i].AddBuff(attacker.AtkData.BuffId, -1);
                        }
                    }
                }
            }
        }
    }
}
