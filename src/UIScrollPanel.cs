using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolled grid of cells made from the template child of a given name: SetGridsMatrix and
/// PreCalculate set the grid (cell count and columns), createChild adds a cell, Commit lays the
/// cells out row by row, Release removes them.
/// </summary>
public class UIScrollPanel : MonoBehaviour
{
    public delegate int CellCMP(GameObject a, GameObject b);

    public UIScrollView uiScrollView;
    public float cellWidth = 100f;
    public float cellHeight = 100f;

    private int mCount;
    private int mColumns = 1;
    private readonly List<Vector3> mPositions = new List<Vector3>();
    private readonly List<GameObject> mChildren = new List<GameObject>();
    private Vector3 mOrigin;

    void Awake()
    {
        mOrigin = transform.localPosition;
        if (uiScrollView == null)
            uiScrollView = GetComponentInParent<UIScrollView>();
    }

    public void SetGridsMatrix(int count, int columns)
    {
        mCount = count;
        mColumns = Mathf.Max(1, columns);
    }

    public void PreCalculate()
    {
        mPositions.Clear();
        for (int i = 0; i < mCount; i++)
            mPositions.Add(new Vector3(i % mColumns * cellWidth, -(i / mColumns) * cellHeight, 0));
    }

    public T createChild<T>(string name, UIEventListener.VoidDelegate onClick) where T : Component
    {
        Transform template = transform.Find(name);
        GameObject go = template != null ? Instantiate(template.gameObject) : new GameObject(name);
        go.name = name;
        go.transform.SetParent(transform, false);
        go.SetActive(true);
        UIEventListener.Get(go).onClick = onClick;
        mChildren.Add(go);
        return go.GetComponent<T>() ?? go.AddComponent<T>();
    }

    public void Commit()
    {
        for (int i = 0; i < mChildren.Count && i < mPositions.Count; i++)
            mChildren[i].transform.localPosition = mPositions[i];
    }

    public void ResetOriginalPosition()
    {
        transform.localPosition = mOrigin;
    }

    public void Release()
    {
        foreach (GameObject go in mChildren)
            Destroy(go);
        mChildren.Clear();
    }
}
