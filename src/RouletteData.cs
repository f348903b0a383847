/*
 * Client-side roulette state built from NetRouletteData. Init copies the open time and GetItems,
 * then resolves each id in Items to a RouletteDataDB row. Ids with no row are dropped, so Items
 * can be shorter than the incoming list.
 */
using UnityEngine;
using System.Collections.Generic;

public class RouletteData
{
	public int OpenTime { get; set; }

	public List<RouletteDataDB> Items { get; set; }

    public List<int> GetItems { get; set; }

	public static RouletteData Create(NetRouletteData data)
	{
		RouletteData _Struct = new RouletteData();

		// Init always returns true, so Create always returns an instance.
		if (_Struct != null && _Struct.Init(data))
		{
			return _Struct;
		}

		return null;
	}

    public bool Init(NetRouletteData data)
    {
		OpenTime = data.OpenTime;
        // The list reference is shared with the network object, not copied.
        GetItems = data.GetItems;

        Items = new List<RouletteDataDB>();

        RouletteDataDB _data = null;

        for (int i = 0; i < data.Items.Count; ++i)
        {
            _data = ManagerHelper.GetDBDataManager().GetRouletteData(data.Items[i]);
            if (_data != null)
            {
                Items.Add(_data);
            }
        }

        return true;
    }
}
