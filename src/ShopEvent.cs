/// <summary>
/// Hooks that ShopMgr raises after a purchase reply and a day count reset.
/// </summary>
public class ShopEvent
{
	public delegate void OnSBuyItem(int itemId);

	public delegate void OnClearItemBuyTime();

	public static OnSBuyItem onSBuyItem;

	public static OnClearItemBuyTime onClearItemBuyTime;
}
