using System.Collections.Generic;

/// <summary>
/// The latest limited-time shop purchase: the goods id, the items received and the balances after
/// it. Goods is the reply's list itself, not a copy.
/// </summary>
public class CardItemBuy
{
    public int Id { get; set; }
    public List<CommonItem> Goods { get; set; }
    public int Diamond { get; set; }
    public int Gold { get; set; }

    public CardItemBuy(NetCardBuy data)
    {
        Id = data.Id;
        Goods = data.Goods;
        Diamond = data.Diamond;
        Gold = data.Gold;
    }
}
