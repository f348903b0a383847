/// <summary>
/// A soldier group of the collection album whose group reward was taken.
/// </summary>
public class CollectionGroupData
{
    public int GroupId { get; set; }
}
