using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolled list whose cells are its child objects (viewItems): Commit lays them out top-down
/// and has OnFillItem fill each one with its index.
/// </summary>
public class UIScrollPanel2 : MonoBehaviour
{
    public delegate void FillCell(GameObject go, int index);
    public delegate void CleanCell(GameObject go);

    public FillCell OnFillItem;
    public List<GameObject> viewItems = new List<GameObject>();
    public float cellHeight = 100f;
    private Vector3 mOrigin;

    void Awake()
    {
        mOrigin = transform.localPosition;
        foreach (Transform child in transform)
            viewItems.Add(child.gameObject);
    }

    public void ResetOriginalPosition()
    {
        transform.localPosition = mOrigin;
    }

    public void Commit()
    {
        for (int i = 0; i < viewItems.Count; i++)
        {
            viewItems[i].transform.localPosition = new Vector3(0, -i * cellHeight, 0);
            if (OnFillItem != null)
                OnFillItem(viewItems[i], i);
        }
    }
}
