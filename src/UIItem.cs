using UnityEngine;

/// <summary>
/// An item icon with its count; View.SetUIItem fills it and a click shows the item's description.
/// </summary>
public class UIItem : MonoBehaviour
{
    public int itemId;
    public int itemNum;

    public void SetUI(int itemId, int itemNum)
    {
        this.itemId = itemId;
        this.itemNum = itemNum;
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null)
            label.text = itemNum.ToString();
    }
}
