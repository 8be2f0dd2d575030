using UnityEngine;

/// <summary>
/// The caption of a button: its text is the text of the button's label.
/// </summary>
public class ButtonLabel : MonoBehaviour
{
    public string text
    {
        get { UILabel label = GetComponentInChildren<UILabel>(); return label != null ? label.text : null; }
        set { UILabel label = GetComponentInChildren<UILabel>(); if (label != null) label.text = value; }
    }
}
