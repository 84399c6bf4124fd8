/// <summary>
/// Doubly linked list node whose Prev and Next start out null.
/// </summary>
public class ListItemBase
{
	public ListItemBase Prev;

	public ListItemBase Next;

	public ListItemBase()
	{
		this.Prev = (this.Next = null);
	}
}
