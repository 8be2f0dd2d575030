/*
 * Shifts every child, active or not, along x so the active children's x range is centred on 0:
 * active children at 0 and 200 end at -100 and 100. With no active child, nothing moves.
 */
using UnityEngine;

/// <summary>
/// Keeps the active children of its object centred on x = 0.
/// </summary>
public class UICenter : MonoBehaviour
{
    public void Reposition()
    {
        float min = float.MaxValue, max = float.MinValue;
        foreach (Transform child in transform)
            if (child.gameObject.activeSelf)
            {
                min = Mathf.Min(min, child.localPosition.x);
                max = Mathf.Max(max, child.localPosition.x);
            }
        if (min > max)
            return;
        Vector3 shift = new Vector3((min + max) / 2f, 0, 0);
        foreach (Transform child in transform)
            child.localPosition -= shift;
    }
}
