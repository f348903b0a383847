/*
 * Pairs a value with an integer weight, presumably for weighted picks elsewhere. Init always
 * returns true, so Create never returns null; the public m_Weight field can still be changed after
 * creation.
 */
using UnityEngine;

public class RandomObject
{
    public int m_Weight;
    private object m_Value;

    public int Weight
    {
        get { return m_Weight; }
    }

    public object Value
    {
        get { return m_Value; }
    }

    public static RandomObject Create(int weight, object value)
    {
        RandomObject ob = new RandomObject();
        if (ob != null && ob.Init(weight, value))
        {
            return ob;
        }
        return null;
    }

    public bool Init(int weight, object value)
    {
        m_Weight = weight;
        m_Value = value;

        return true;
    }
}
