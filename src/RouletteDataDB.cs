/*
 * Roulette table row: item type, item id and count.
 */
using UnityEngine;

public class RouletteDataDB
{
    public int Id { get; set; }

    public int ItemType { get; set; }

    public int ItemId { get; set; }

    public int ItemNum { get; set; }
}
