/*
 * Holds one value (ModuleData) or one list (ModuleDataList). The property and the Get/Set methods
 * read and write the same field.
 */
using UnityEngine;
using System.Collections.Generic;

public class ModuleData<T>
{
    private T mValue = default(T);

    public T Value
    {
        get
        {
            return mValue;
        }
        set
        {
            mValue = value;
        }
    }

    public T GetValue()
    {
        return mValue;
    }

    public void SetValue(T value)
    {
        mValue = value;
    }

};

public class ModuleDataList<T>
{
    private List<T> mValue;

    public List<T> Value
    {
        get
        {
            return mValue;
        }
        set
        {
            mValue = value;
        }
    }

    public List<T> GetValue()
    {
        return mValue;
    }

    public void SetValue(List<T> value)
    {
        mValue = value;
    }

    /// <summary>
    /// An index at or past the end returns default(T) instead of throwing. For example, with Count
    /// 3, index 3 returns default.
    /// </summary>
    public T GetValueByIndex(int index)
    {
        if (index >= mValue.Count)
        {
            return default(T);
        }
        return mValue[index];
    }
};
