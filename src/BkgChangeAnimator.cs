using UnityEngine;

/// <summary>
/// The loading background: imgcycler shows one of the backgrounds (the children of its object) and
/// descWord is the tip label.
/// </summary>
public class BkgChangeAnimator : MonoBehaviour
{
    public ImgCycler imgcycler;
    public UILabel descWord;

    void Awake()
    {
        if (imgcycler == null)
            imgcycler = GetComponent<ImgCycler>() ?? gameObject.AddComponent<ImgCycler>();
        if (descWord == null)
            descWord = GetComponentInChildren<UILabel>() ?? gameObject.AddComponent<UILabel>();
    }
}

public class ImgCycler : MonoBehaviour
{
    /// <summary>Shows the child at index and hides the others.</summary>
    public void ShowItem(int index)
    {
        for (int i = 0; i < transform.childCount; i++)
            transform.GetChild(i).gameObject.SetActive(i == index);
    }
}
