/*
 * Supplies Comparison<Transform> delegates that order soldier-card transforms by the PlayerSoldier
 * behind each card's SoldierCard. GetSortComparison creates one shared instance on first use and
 * picks a comparer by sort base and mode. Each comparer fetches both soldiers through
 * GetComponent<SoldierCard>().GetSoldier(), so every transform being sorted needs a SoldierCard
 * that holds a soldier. Results are plain int subtractions: a negative value places x before y.
 * The "Ascend" methods put larger values first (py minus px) on their first key, and the "Descend"
 * methods reverse only that first key.
 */
using UnityEngine;
using System;

public class SoldierCardSort
{
    static SoldierCardSort instance = null;

    public static Comparison<Transform> GetSortComparison(SoldierSortBase sortBase, SortMode mode)
    {
        if (null == instance)
        {
            instance = new SoldierCardSort();
        }
        // Used as is when sortBase matches no case below.
        Comparison<Transform> comparison = new Comparison<Transform>(instance.AscendSortBaseStar);

        switch (sortBase)
        {
            case SoldierSortBase.Star:
                {
                    if (mode == SortMode.Ascending)
                    {
                        comparison = new Comparison<Transform>(instance.AscendSortBaseStar);
                    }
                    else
                    {
                        comparison = new Comparison<Transform>(instance.DescendSortBaseStar);
                    }
                }
                break;

            case SoldierSortBase.Level:
                {
                    if (mode == SortMode.Ascending)
                    {
                        comparison = new Comparison<Transform>(instance.AscendSortBaseLevel);
                    }
                    else
                    {
                        comparison = new Comparison<Transform>(instance.DescendSortBaseLevel);
                    }

                }
                break;
            case SoldierSortBase.Food:
                {
                    if (mode == SortMode.Ascending)
                    {
                        comparison = new Comparison<Transform>(instance.AscendSortBaseFood);
                    }
                    else
                    {
                        comparison = new Comparison<Transform>(instance.DescendSortBaseFood);
                    }

                }
                break;
            case SoldierSortBase.ID:
                {
                    if (mode == SortMode.Ascending)
                    {
                        comparison = new Comparison<Transform>(instance.AscendSortBaseID);
                    }
                    else
                    {
                        comparison = new Comparison<Transform>(instance.DescendSortBaseID);
                    }
                }
                break;
            case SoldierSortBase.Special:
                {
                    if (mode == SortMode.Ascending)
                    {
                        comparison = new Comparison<Transform>(instance.AscendSortBaseSpecial);
                    }
                    else
                    {
                        comparison = new Comparison<Transform>(instance.DescendSortBaseSpecial);
                    }
                }
                break;
            default:
                break;
        }

        return comparison;
    }


    /// <summary>
    /// Orders higher star first, then higher evolve, then higher level, then smaller base Id. For
    /// example, stars 5 and 3 give 3 - 5 = -2, so the 5-star card comes first.
    /// </summary>
    public int AscendSortBaseStar(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else
        {
            return px.GetBaseData().Id - py.GetBaseData().Id;
        }
    }

    /// <summary>
    /// Lower star first, with ties broken by higher evolve and then higher level. Fully equal
    /// soldiers return 0, so their relative order is left to the sort, which for List.Sort is not
    /// stable.
    /// </summary>
    public int DescendSortBaseStar(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.star != py.star)
        {
            return px.star - py.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        return 0;
    }


    /// <summary>
    /// Higher level first, then higher star, higher evolve, and smaller base Id.
    /// </summary>
    public int AscendSortBaseLevel(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else
        {
            return px.GetBaseData().Id - py.GetBaseData().Id;
        }
    }

    /// <summary>
    /// Lower level first; the tie-breakers match AscendSortBaseLevel.
    /// </summary>
    public int DescendSortBaseLevel(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.lv != py.lv)
        {
            return px.lv - py.lv;
        }
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else
        {
            return px.GetBaseData().Id - py.GetBaseData().Id;
        }
    }

    /// <summary>
    /// Compares evolve first (higher first), then level, then star (both higher first), and finally
    /// smaller base Id.
    /// </summary>
    public int AscendSortBaseFood(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else
        {
            return px.GetBaseData().Id - py.GetBaseData().Id;
        }
    }

    /// <summary>
    /// Lower evolve first; the other keys match AscendSortBaseFood.
    /// </summary>
    public int DescendSortBaseFood(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.evolve != py.evolve)
        {
            return px.evolve - py.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else
        {
            return px.GetBaseData().Id - py.GetBaseData().Id;
        }   
    }

    /// <summary>
    /// Uses the soldier's own id rather than the base data Id; smaller id comes first.
    /// </summary>
    public int AscendSortBaseID(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        return px.id - py.id;
    }

    public int DescendSortBaseID(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        // Larger soldier id comes first.
        return py.id - px.id;
    }

    /// <summary>
    /// Groups by model Type (higher first), then base Id (higher first), then higher star, evolve
    /// and level, and finally smaller soldier id.
    /// </summary>
    public int AscendSortBaseSpecial(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.GetModelData().Type != py.GetModelData().Type)
        {
            return py.GetModelData().Type - px.GetModelData().Type;
        }
        else if (px.GetBaseData().Id != py.GetBaseData().Id)
        {
            return py.GetBaseData().Id - px.GetBaseData().Id;
        } 
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else
        {
            return px.id - py.id;
        }
    }

    /// <summary>
    /// Lower model Type first; every later key matches AscendSortBaseSpecial.
    /// </summary>
    public int DescendSortBaseSpecial(Transform x, Transform y)
    {
        PlayerSoldier px = x.GetComponent<SoldierCard>().GetSoldier();
        PlayerSoldier py = y.GetComponent<SoldierCard>().GetSoldier();

        if (px.GetModelData().Type != py.GetModelData().Type)
        {
            return px.GetModelData().Type - py.GetModelData().Type;
        }
        else if (px.GetBaseData().Id != py.GetBaseData().Id)
        {
            return py.GetBaseData().Id - px.GetBaseData().Id;
        } 
        else if (px.star != py.star)
        {
            return py.star - px.star;
        }
        else if (px.evolve != py.evolve)
        {
            return py.evolve - px.evolve;
        }
        else if (px.lv != py.lv)
        {
            return py.lv - px.lv;
        }
        else
        {
            return px.id - py.id;
        }
    }
}
