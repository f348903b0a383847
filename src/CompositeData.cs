/// <summary>
/// Holds six public integer fields and no behaviour, so instances compare by reference.
/// </summary>
public class CompositeData
{
	public int Id;
	public int ItemId1;
	public int CoItemId;
	public int composite_type;                                    
	public int max_bonus;                                    
	public int level;                                    
}
