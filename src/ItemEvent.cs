/*
 * Static hooks for item changes, item use and new gifts, each null while it has no subscribers.
 */
using Net;
using packages.msg;

public class ItemEvent
{
	public static ItemChangedEvent itemChangedEvent;
	public static UseItemEvent OnUseItem;
	public static AddNewGift OnAddNewGift;

	/// <summary>
	/// num is the item's new total, and 0 means it has left the package.
	/// </summary>
	public delegate void ItemChangedEvent(int itemId, int num);
	public delegate void UseItemEvent(int itemId, DropDetail dropDetail);

	public delegate void AddNewGift();
}
