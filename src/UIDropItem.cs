using UnityEngine;

/// <summary>
/// A dropped item's icon; View.SetUIDropItem sets its item and number and binds its click.
/// </summary>
public class UIDropItem : MonoBehaviour
{
    public ItemMgr.ItemDescInfo info;

    public void SetUI(ItemMgr.ItemDescInfo info, string itemNumFormat)
    {
        this.info = info;
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null)
            label.text = string.Format(itemNumFormat, info.num);
    }
}
