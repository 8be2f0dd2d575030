using UnityEngine;

/// <summary>
/// A dropped item's icon; View.SetUIDropItem sets its number and binds its click.
/// </summary>
public class UIDropItem : MonoBehaviour
{
    public void SetUI(ItemMgr.ItemDescInfo info, string itemNumFormat)
    {
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null)
            label.text = string.Format(itemNumFormat, info.num);
    }
}
