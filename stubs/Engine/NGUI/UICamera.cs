// Stand-in for the NGUI toolkit: UIRoot (the top of the UI tree) and UICamera, which in NGUI turns
// touches into messages. There is no input here: a host sends an event to an object with
// UICamera.Notify(go, "OnClick", null), as NGUI does after a touch hits it.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}

public class UICamera : MonoBehaviour
{
    public enum ControlScheme { Mouse, Touch, Controller }

    public delegate void OnScreenResize();
    public delegate void OnCustomInput();

    public static ControlScheme currentScheme = ControlScheme.Mouse;

    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj);
    }
}
