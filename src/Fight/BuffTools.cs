using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// Maps buff attribute keys to stat mutations. For every key an apply must be paired with a
    /// revert using the same percent and fixed value so the stat returns to its value.
    /// </summary>
    public class BuffTools
    {
        public delegate void OnChangeAtt(Role role, int percent, int fixedValue, bool add);

        public static Dictionary<string, OnChangeAtt> m_changeAttDic;

        public delegate void OnProduceChangeAtt(BattleSoldier soldier, int percent, int fixedValue, bool add);

        public static Dictionary<string, OnProduceChangeAtt> m_ProduceChangeAttDic;

        static BuffTools()
        {
            Dictionary<string, OnChangeAtt> changeAttDic = new Dictionary<string, OnChangeAtt>();
            changeAttDic.Add("hp",
                (role, percent, fixedValue, add) =>
                {
                    float nHP = ChangeAtt(role.Info.CurHP, percent, fixedValue, add);
                    // HP is routed through ChangeHP as a Buff-type damage (old HP less new HP)
                    // instead of being set directly, so a gain is a negative damage. The result is
                    // truncated to int.
                    role.ChangeHP(DamageType.Buff, role.Info.TrackLine, role.Info.RoleCamp, (int)(role.Info.CurHP - nHP), -1, -1);

                });

            changeAttDic.Add("maxhp",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.MaxHP = ChangeAtt(role.Info.MaxHP, percent, fixedValue, add);
                });

            changeAttDic.Add("movespeed",
                (role, percent, fixedValue, add) =>
                {
                    // Move speed keeps a separate addition, computed from the base speed rather
                    // than compounding.
                    role.Info.MoveSpeedAddition = ChangeAttValue(role.Info.MoveSpeedAddition, role.Info.MoveSpeed, percent, fixedValue, add);
                });

            changeAttDic.Add("atkspeed",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.AttackSpeed = ChangeAtt(role.Info.AttackSpeed, percent, fixedValue, add);
                });

            changeAttDic.Add("nomove",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.SetCanMove(!add);
                });

            changeAttDic.Add("noatk",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.SetCanAttack(!add);
                });
            
            changeAttDic.Add("noanim",
                (role, percent, fixedValue, add) =>
                    {
                        role.Info.SetCanRunAnim(!add);
                        if (add)
                        {
                            // Freezes the role in the still state while animation is blocked; on
                            // removal the role returns to its default state only if no other block
                            // remains.
                            if (role.GetCurrentName() != StillState.ClassName()
                            && !role.Info.GetCanRunAnim())
                            {
                                role.ChangeState(StillState.ClassName());
                            }
                        }
                        else
                        {
                            if (role.Info.GetCanRunAnim())
                            {
                                role.ChangeDefaultState();
                            }
                        }
                    });
            changeAttDic.Add("norepel",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.SetCanRepel(!add);
                });
            changeAttDic.Add("nodamage",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.SetCanDamage(!add);
                });

            changeAttDic.Add("nomovespeed",
                (role, percent, fixedValue, add) =>
                {
                    role.Info.SetCanAttack(!add);
                    role.Info.SetMoveSpeed(!add);
                });
            changeAttDic.Add("invisible",
                (role, percent, fixedValue, add) =>
                {
                    if(role.SkeAnimation!=null)
                        role.SkeAnimation.gameObject.SetActive(!add);
                });  
            m_changeAttDic = changeAttDic;

            Dictionary<string, OnProduceChangeAtt> produceChangeAttDic = new Dictionary<string, OnProduceChangeAtt>();
            produceChangeAttDic.Add("LimitSoldier",
                (soldier, percent, fixedValue, add) =>
                {
                    // A boolean flag: apply and remove set it rather than counting, so overlapping
                    // buffs end together.
                    soldier.LimitSoldier = add;
                });
            produceChangeAttDic.Add("LimitFood",
                (soldier, percent, fixedValue, add) =>
                {
                    soldier.Food = ChangeAtt(soldier.Food, percent, fixedValue, add);
                    // The float comparison gives Normal only when the food cost exactly equals the
                    // base.
                    if (soldier.Food == soldier.BaseFood)
                    {
                        soldier.FoodState = FoodCostState.Normal;
                    }
                    else if (soldier.Food > soldier.BaseFood)
                    {
                        soldier.FoodState = FoodCostState.Up;
                    }
                    else
                    {
                        soldier.FoodState = FoodCostState.Down;
                    }
                });
            produceChangeAttDic.Add("LimitCD",
                (soldier, percent, fixedValue, add) =>
                {
                    soldier.CDTime = ChangeAtt(soldier.CDTime, percent, fixedValue, add);
                });
            m_ProduceChangeAttDic = produceChangeAttDic;
        }

        public static BuffAttData CreateAttData(string attKey, int percent, int fixedValue)
        {
            BuffAttData data = null;
            // "none" marks an empty attribute slot in the buff table.
            if (attKey != "none")
            {
                data = new BuffAttData();
                data.attKey = attKey;
                data.percent = percent;
                data.fixedValue = fixedValue;
            }
            return data;
        }

        /// <summary>
        /// Unknown keys are ignored without error.
        /// </summary>
        public static void BuffAttChange(string attKey, Role role, int percent, int fixedValue, bool add)
        {
            if (m_changeAttDic.ContainsKey(attKey))
            {
                m_changeAttDic[attKey](role, percent, fixedValue, add);
            }
        }

        public static void ProduceBuffAttChange(string attKey, BattleSoldier soldier, int percent, int fixedValue, bool add)
        {
            if (m_ProduceChangeAttDic.ContainsKey(attKey))
            {
                m_ProduceChangeAttDic[attKey](soldier, percent, fixedValue, add);
            }
        }

        /// <summary>
        /// A fixed value wins over a percent. In percent mode the addition is replaced rather than
        /// accumulated, e.g. base 200 at 25% gives 50.
        /// </summary>
        public static float ChangeAttValue(float addtion, float att, int percent, int fixedValue, bool add)
        {
            if (add)
            {
                if (fixedValue != 0)
                {
                    addtion += fixedValue;
                }
                else
                {
                   addtion = att * percent / 100f;
                }
            }
            else
            {
                if (fixedValue != 0)
                {
                    addtion -= fixedValue;
                }
                else
                {
                    addtion = 0f;
                }
            }
            return addtion;
        }

        /// <summary>
        /// A fixed value wins over a percent. Percent mode is multiplicative and is undone by
        /// division, e.g. 100 * 1.2 = 120, then 120 / 1.2 = 100. A percent of -100 divides by zero
        /// on removal.
        /// </summary>
        public static float ChangeAtt(float att, int percent, int fixedValue, bool add)
        {
            if (add)
            {
                if (fixedValue != 0)
                {
                    att += fixedValue;
                }
                else
                {
                    att *= 1 + percent / 100f;
                }
            }
            else
            {
                if (fixedValue != 0)
                {
                    att -= fixedValue;
                }
                else
                {
                    att /= 1 + percent / 100f;
                }
            }
            return att;
        }
    }
}
