// Stand-in for EasyTouch (touch gestures, virtual joystick and buttons): the component types with
// the enums and delegate types that the game's signatures name. No touch input is read here.
// It is compiled into the game assembly, as the plugin is in Unity, beside its own src/Finger.cs (Gesture) and src/MovingJoystick.cs.
using UnityEngine;

/// <summary>
/// EasyTouch declares static events such as On_SimpleTap of these delegate types and raises them;
/// this stub declares no events, so nothing can subscribe to a gesture.
/// </summary>
public class EasyTouch : MonoBehaviour
{
    public enum GestureType { Tap, Drag, Swipe, None, LongTap, Pinch, Twist, Cancel, Acquisition }
    public enum SwipeType { None, Left, Right, Up, Down, Other }

    public delegate void TouchCancelHandler(Gesture gesture);
    public delegate void Cancel2FingersHandler(Gesture gesture);
    public delegate void TouchStartHandler(Gesture gesture);
    public delegate void TouchDownHandler(Gesture gesture);
    public delegate void TouchUpHandler(Gesture gesture);
    public delegate void SimpleTapHandler(Gesture gesture);
    public delegate void DoubleTapHandler(Gesture gesture);
    public delegate void LongTapStartHandler(Gesture gesture);
    public delegate void LongTapHandler(Gesture gesture);
    public delegate void LongTapEndHandler(Gesture gesture);
    public delegate void DragStartHandler(Gesture gesture);
    public delegate void DragHandler(Gesture gesture);
    public delegate void DragEndHandler(Gesture gesture);
    public delegate void SwipeStartHandler(Gesture gesture);
    public delegate void SwipeHandler(Gesture gesture);
    public delegate void SwipeEndHandler(Gesture gesture);
    public delegate void TouchStart2FingersHandler(Gesture gesture);
    public delegate void TouchDown2FingersHandler(Gesture gesture);
    public delegate void TouchUp2FingersHandler(Gesture gesture);
    public delegate void SimpleTap2FingersHandler(Gesture gesture);
    public delegate void DoubleTap2FingersHandler(Gesture gesture);
    public delegate void LongTapStart2FingersHandler(Gesture gesture);
    public delegate void LongTap2FingersHandler(Gesture gesture);
    public delegate void LongTapEnd2FingersHandler(Gesture gesture);
    public delegate void TwistHandler(Gesture gesture);
    public delegate void TwistEndHandler(Gesture gesture);
    public delegate void PinchInHandler(Gesture gesture);
    public delegate void PinchOutHandler(Gesture gesture);
    public delegate void PinchEndHandler(Gesture gesture);
    public delegate void DragStart2FingersHandler(Gesture gesture);
    public delegate void Drag2FingersHandler(Gesture gesture);
    public delegate void DragEnd2FingersHandler(Gesture gesture);
    public delegate void SwipeStart2FingersHandler(Gesture gesture);
    public delegate void Swipe2FingersHandler(Gesture gesture);
    public delegate void SwipeEnd2FingersHandler(Gesture gesture);
}

/// <summary>
/// Likewise the plugin's On_Joystick, On_Button and On_ScreenResize events are absent from these
/// classes.
/// </summary>
public class EasyJoystick : MonoBehaviour
{
    public delegate void JoystickMoveStartHandler(MovingJoystick move);
    public delegate void JoystickMoveHandler(MovingJoystick move);
    public delegate void JoystickMoveEndHandler(MovingJoystick move);
    public delegate void JoystickTouchStartHandler(MovingJoystick move);
    public delegate void JoystickTapHandler(MovingJoystick move);
    public delegate void JoystickDoubleTapHandler(MovingJoystick move);
    public delegate void JoystickTouchUpHandler(MovingJoystick move);
}

public class EasyButton : MonoBehaviour
{
    public delegate void ButtonUpHandler(string buttonName);
    public delegate void ButtonPressHandler(string buttonName);
    public delegate void ButtonDownHandler(string buttonName);
}

public class VirtualScreen : MonoBehaviour
{
    public delegate void On_ScreenResizeHandler();
}
