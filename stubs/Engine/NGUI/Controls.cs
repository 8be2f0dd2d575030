// Stand-in for the NGUI toolkit: the controls. A click reaches them as the OnClick message (see
// UICamera.Notify): UIButton and UIEventTrigger run their EventDelegate lists (passing their own
// GameObject to methods that take one), UIToggle and UICheckbox flip their state. UIInput,
// UIProgressBar and UISlider keep their value; the bar runs onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled
    {
        get { return enabled; }
        set { enabled = value; }
    }

    void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        try { EventDelegate.Execute(onClick, gameObject); }
        finally { current = null; }
    }
}

public class UIEventTrigger : MonoBehaviour
{
    public static UIEventTrigger current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public List<EventDelegate> onDoubleClick = new List<EventDelegate>();
    public List<EventDelegate> onPress = new List<EventDelegate>();
    public List<EventDelegate> onRelease = new List<EventDelegate>();

    void OnClick() { Run(onClick); }
    void OnDoubleClick() { Run(onDoubleClick); }
    void OnPress(bool pressed) { Run(pressed ? onPress : onRelease); }

    private void Run(List<EventDelegate> list)
    {
        if (current != null || !enabled) return;
        current = this;
        try { EventDelegate.Execute(list, gameObject); }
        finally { current = null; }
    }
}

public class UIToggle : MonoBehaviour
{
    public static UIToggle current;
    public int group;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private bool mValue;

    /// <summary>Turning a toggle of a group on turns the others of that group off.</summary>
    public bool value
    {
        get { return mValue; }
        set
        {
            if (mValue == value) return;
            mValue = value;
            if (value && group != 0)
                foreach (UIToggle other in FindObjectsOfType<UIToggle>())
                    if (other != this && other.group == group) other.value = false;
            UIToggle previous = current;
            current = this;
            try { EventDelegate.Execute(onChange, gameObject, value); }
            finally { current = previous; }
        }
    }

    void OnClick()
    {
        if (!enabled || (mValue && group != 0 && !optionCanBeNone)) return;
        value = !mValue;
    }
}

public class UICheckbox : MonoBehaviour
{
    public bool isChecked;

    void OnClick() { if (enabled) isChecked = !isChecked; }
}

public class UIImageButton : MonoBehaviour
{
    public UISprite target;
    public string normalSprite, hoverSprite, pressedSprite, disabledSprite;
    private bool mEnabled = true;

    public bool isEnabled
    {
        get { return mEnabled; }
        set { mEnabled = value; UpdateImage(); }
    }

    /// <summary>Shows the normal or the disabled sprite on the target (a name left empty changes nothing).</summary>
    public void UpdateImage()
    {
        if (target == null) target = GetComponentInChildren<UISprite>();
        Show(mEnabled ? normalSprite : disabledSprite);
    }

    void OnPress(bool pressed) { if (mEnabled) Show(pressed ? pressedSprite : normalSprite); }

    private void Show(string sprite) { if (target != null && !string.IsNullOrEmpty(sprite)) target.spriteName = sprite; }
}

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    private string mValue = "";

    public string value
    {
        get { return mValue; }
        set { mValue = value ?? ""; }
    }
}

public class UIProgressBar : MonoBehaviour
{
    public delegate void OnDragFinished();

    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private float mValue = 1f;

    /// <summary>From 0 to 1; a change runs onChange.</summary>
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            UIProgressBar previous = current;
            current = this;
            try { EventDelegate.Execute(onChange, gameObject, v); }
            finally { current = previous; }
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIPopupList : MonoBehaviour
{
    public delegate void LegacyEvent(string val);
}
