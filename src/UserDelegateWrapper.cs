/*
 * Each static helper takes one handler, or a chain of handlers, out of a delegate variable that
 * the caller passes by reference. It applies the C# delegate subtraction operator and writes the
 * shorter list back through the ref parameter, so the caller passes the very field or local that
 * holds the subscriptions. The helpers share no state and need no call order. They differ only in
 * delegate type, and a few run an extra check after subtracting that can set the variable to null.
 */
using UnityEngine;

public partial class UserDelegateWrapper
{
    /// <summary>
    /// Each remove method takes both delegates by ref, so the assignment inside reaches the
    /// caller's own field or variable: dele2 is taken out of dele1.
    /// </summary>
    public static void removeUICenterOnChild_OnCenterCallback(ref UICenterOnChild.OnCenterCallback dele1, ref UICenterOnChild.OnCenterCallback dele2)
    {
        // Subtraction removes the last occurrence of dele2 from dele1. Example: if dele1 holds A,
        // B, A and dele2 holds A, the result holds A, B. A second call is needed to take out the
        // remaining A.
        dele1 -= dele2;
    }
    /// <summary>
    /// Delegate instances are immutable, so -= builds a new instance instead of changing the old
    /// one. That is why the result has to be written back through ref: with a by-value parameter,
    /// the caller's field would keep every handler.
    /// </summary>
    public static void removeUIGrid_OnReposition(ref UIGrid.OnReposition dele1, ref UIGrid.OnReposition dele2)
    {
        // If dele2 is not found in dele1, nothing changes and no exception is thrown. Example:
        // dele1 holds A, B and dele2 holds C; after the call dele1 still holds A, B.
        dele1 -= dele2;
    }
    public static void removeUIPopupList_LegacyEvent(ref UIPopupList.LegacyEvent dele1, ref UIPopupList.LegacyEvent dele2)
    {
        // A null dele1 stays null, and a null dele2 leaves dele1 as it was. Calling this on an
        // empty subscription list therefore does not throw.
        dele1 -= dele2;
    }
    /// <summary>
    /// Matching compares both the target object and the method. An instance method bound to one
    /// object does not match the same method bound to another object, so the removal must use the
    /// same instance that was added.
    /// </summary>
    public static void removeUIProgressBar_OnDragFinished(ref UIProgressBar.OnDragFinished dele1, ref UIProgressBar.OnDragFinished dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUIScrollView_OnDragNotification(ref UIScrollView.OnDragNotification dele1, ref UIScrollView.OnDragNotification dele2)
    {
        // When dele2 is itself a chain, it is removed only where its handlers appear next to each
        // other in the same order. Example: A, B, C minus B, C gives A, but A, C, B minus B, C
        // stays A, C, B.
        dele1 -= dele2;
    }
    public static void removeUITable_OnReposition(ref UITable.OnReposition dele1, ref UITable.OnReposition dele2)
    {
        // A lambda written again at the point of removal is a new delegate. If it captures
        // variables, it targets a new closure object and does not equal the one that was added.
        // Keeping the added delegate in a field and passing that field as dele2 makes the match
        // reliable.
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing the only handler leaves dele1 null, so any code that invokes it afterwards must
    /// check for null first. Example: dele1 holding just A, minus A, becomes null.
    /// </summary>
    public static void removeUIWrapContent_OnInitializeItem(ref UIWrapContent.OnInitializeItem dele1, ref UIWrapContent.OnInitializeItem dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Arguments passed by ref must be assignable variables: a field, a local or an array element.
    /// A property cannot be passed, and an event declared with the event keyword can be passed only
    /// from inside its own declaring type.
    /// </summary>
    public static void removeEventDelegate_Callback(ref EventDelegate.Callback dele1, ref EventDelegate.Callback dele2)
    {
        dele1 -= dele2;
    }
    public static void removeSpringPanel_OnFinished(ref SpringPanel.OnFinished dele1, ref SpringPanel.OnFinished dele2)
    {
        // A copy of the old delegate taken before this call, such as a local read just before
        // invoking, still includes dele2, because subtraction leaves the old instance untouched.
        // An invocation that is already running still reaches the removed handler.
        dele1 -= dele2;
    }
    public static void removeUIWidget_OnDimensionsChanged(ref UIWidget.OnDimensionsChanged dele1, ref UIWidget.OnDimensionsChanged dele2)
    {
        // Each call removes only one copy of dele2. Example: if handler A was added three times,
        // it takes three calls before dele1 holds no A.
        dele1 -= dele2;
    }
    /// <summary>
    /// dele2 is taken out of dele1; a handler list left empty is cleared to null.
    /// </summary>
    public static void removeUIWidget_OnPostFillCallback(ref UIWidget.OnPostFillCallback dele1, ref UIWidget.OnPostFillCallback dele2)
    {
        // The subtraction builds the new list on its own; the test that follows looks only at its
        // result.
        dele1 -= dele2;
        // The && is evaluated left to right, so GetInvocationList runs only when the subtraction
        // left dele1 non-null. Example: dele1 = A and dele2 = A give null, the left test fails and
        // the right side is skipped, so no NullReferenceException can occur.
        if (dele1 != null && dele1.GetInvocationList().Length <= 0)
            dele1 = null;
    }
    /// <summary>
    /// This works like the previous helper, including the check after subtracting; only the
    /// delegate type differs.
    /// </summary>
    public static void removeUIWidget_HitCheck(ref UIWidget.HitCheck dele1, ref UIWidget.HitCheck dele2)
    {
        dele1 -= dele2;
        // GetInvocationList returns one entry per handler, in call order, so Length counts the
        // handlers still subscribed. Example: A, B minus A leaves one entry, the condition is
        // false and dele1 keeps B.
        if (dele1 != null && dele1.GetInvocationList().Length <= 0)
            dele1 = null;
    }
    /// <summary>
    /// Both parameters share one delegate type, so the compiler rejects a handler of any other type
    /// here. This is why every delegate type needs its own helper.
    /// </summary>
    public static void removeUIEventListener_VoidDelegate(ref UIEventListener.VoidDelegate dele1, ref UIEventListener.VoidDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Delegates made from the same static method compare equal, because their target is null and
    /// their method is the same. Passing that method as dele2 removes it even though a new delegate
    /// object is created for the call.
    /// </summary>
    public static void removeUIEventListener_BoolDelegate(ref UIEventListener.BoolDelegate dele1, ref UIEventListener.BoolDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A value that is not a variable, such as the result of a method call, cannot be passed as
    /// dele1. It has to be stored in a variable first and assigned back after the call if the
    /// change should reach its source.
    /// </summary>
    public static void removeUIEventListener_FloatDelegate(ref UIEventListener.FloatDelegate dele1, ref UIEventListener.FloatDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUIEventListener_VectorDelegate(ref UIEventListener.VectorDelegate dele1, ref UIEventListener.VectorDelegate dele2)
    {
        // A handler list left empty is cleared to null.
        dele1 -= dele2;
        // The null test comes first, so a null result from the subtraction skips the call.
        // Example: A, B minus B leaves one entry, the condition is false and dele1 keeps A as the
        // subtraction left it.
        if (dele1 != null && dele1.GetInvocationList().Length <= 0)
            dele1 = null;
    }
    /// <summary>
    /// A handler that was added as part of a chain can still be removed on its own. Example: X was
    /// added, then A and B together as one delegate; passing only A gives X, B.
    /// </summary>
    public static void removeUIEventListener_ObjectDelegate(ref UIEventListener.ObjectDelegate dele1, ref UIEventListener.ObjectDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The remaining handlers keep their order. Example: A, B, C minus B gives A, C, and A still
    /// runs before C.
    /// </summary>
    public static void removeUIEventListener_KeyCodeDelegate(ref UIEventListener.KeyCodeDelegate dele1, ref UIEventListener.KeyCodeDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Passing the same variable as both arguments removes every handler: the whole list matches
    /// itself, so the result is null. Example: with x holding A, B, calling this with ref x twice
    /// leaves x null.
    /// </summary>
    public static void removeSpringPosition_OnFinished(ref SpringPosition.OnFinished dele1, ref SpringPosition.OnFinished dele2) 
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The helper returns nothing, so the caller sees the outcome only through dele1. Comparing
    /// dele1 to null after the call tells whether any handler is left.
    /// </summary>
    public static void removeUICamera_OnScreenResize(ref UICamera.OnScreenResize dele1, ref UICamera.OnScreenResize dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing a handler and then adding it again puts it at the end of the list. Example: A, B
    /// minus A, then plus A, gives B, A, so A now runs last.
    /// </summary>
    public static void removeUICamera_OnCustomInput(ref UICamera.OnCustomInput dele1, ref UICamera.OnCustomInput dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUIInput_OnValidate(ref UIInput.OnValidate dele1, ref UIInput.OnValidate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing a chain that is longer than dele1 does nothing. Example: dele1 holds A and dele2
    /// holds A, B; since A, B never appears inside A, dele1 keeps A.
    /// </summary>
    public static void removeUIPanel_OnGeometryUpdated(ref UIPanel.OnGeometryUpdated dele1, ref UIPanel.OnGeometryUpdated dele2) 
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A second call with the same dele2, after it is already gone, finds no match and leaves dele1
    /// as it is. Unsubscribing twice does not throw.
    /// </summary>
    public static void removeUIPanel_OnClippingMoved(ref UIPanel.OnClippingMoved dele1, ref UIPanel.OnClippingMoved dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// dele2 is read but never assigned. The caller's handler variable keeps its value and can be
    /// passed again to another helper.
    /// </summary>
    public static void removeSceneCamera_VoidDelegate(ref SceneCamera.VoidDelegate dele1, ref SceneCamera.VoidDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A method group written at the call, such as an instance method named on the current object,
    /// makes a fresh delegate each time. It still equals the one added earlier from the same object
    /// and method, so it can be passed as dele2 directly.
    /// </summary>
    public static void removeUIScrollPanel_CellCMP(ref UIScrollPanel.CellCMP dele1, ref UIScrollPanel.CellCMP dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Delegate types that are declared separately are distinct even when their signatures look
    /// alike. A handler subscribed through both FillCell and CleanCell needs one call on each
    /// helper.
    /// </summary>
    public static void removeUIScrollPanel2_FillCell(ref UIScrollPanel2.FillCell dele1, ref UIScrollPanel2.FillCell dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUIScrollPanel2_CleanCell(ref UIScrollPanel2.CleanCell dele1, ref UIScrollPanel2.CleanCell dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// ButtonUpHandler, ButtonPressHandler and ButtonDownHandler are separate types, so a handler
    /// added to all three lists is taken out by three calls, one per helper.
    /// </summary>
    public static void removeEasyButton_ButtonUpHandler(ref EasyButton.ButtonUpHandler dele1,ref EasyButton.ButtonUpHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyButton_ButtonPressHandler(ref EasyButton.ButtonPressHandler dele1, ref EasyButton.ButtonPressHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyButton_ButtonDownHandler(ref EasyButton.ButtonDownHandler dele1, ref EasyButton.ButtonDownHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Each joystick helper acts only on the list it is given. Taking a handler out of the
    /// move-start list leaves the same handler in the move and move-end lists.
    /// </summary>
    public static void removeEasyJoystick_JoystickMoveStartHandler(ref EasyJoystick.JoystickMoveStartHandler dele1, ref EasyJoystick.JoystickMoveStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickMoveHandler(ref EasyJoystick.JoystickMoveHandler dele1, ref EasyJoystick.JoystickMoveHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickMoveEndHandler(ref EasyJoystick.JoystickMoveEndHandler dele1, ref EasyJoystick.JoystickMoveEndHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickTouchStartHandler(ref EasyJoystick.JoystickTouchStartHandler dele1, ref EasyJoystick.JoystickTouchStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickTapHandler(ref EasyJoystick.JoystickTapHandler dele1, ref EasyJoystick.JoystickTapHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickDoubleTapHandler(ref EasyJoystick.JoystickDoubleTapHandler dele1, ref EasyJoystick.JoystickDoubleTapHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyJoystick_JoystickTouchUpHandler(ref EasyJoystick.JoystickTouchUpHandler dele1, ref EasyJoystick.JoystickTouchUpHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The subtraction works on the list value, not on the object that owns it. If the caller
    /// copies a field into a local and passes the local, only the local shrinks unless it is
    /// assigned back.
    /// </summary>
    public static void removeEasyTouch_TouchCancelHandler(ref EasyTouch.TouchCancelHandler dele1, ref EasyTouch.TouchCancelHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_Cancel2FingersHandler(ref EasyTouch.Cancel2FingersHandler dele1, ref EasyTouch.Cancel2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// If dele1 already held only handlers other than dele2, the call leaves the same list in place
    /// and nothing the caller holds changes.
    /// </summary>
    public static void removeEasyTouch_TouchStartHandler(ref EasyTouch.TouchStartHandler dele1, ref EasyTouch.TouchStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_TouchDownHandler(ref EasyTouch.TouchDownHandler dele1, ref EasyTouch.TouchDownHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_TouchUpHandler(ref EasyTouch.TouchUpHandler dele1, ref EasyTouch.TouchUpHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SimpleTapHandler(ref EasyTouch.SimpleTapHandler dele1, ref EasyTouch.SimpleTapHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DoubleTapHandler(ref EasyTouch.DoubleTapHandler dele1, ref EasyTouch.DoubleTapHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTapStartHandler(ref EasyTouch.LongTapStartHandler dele1, ref EasyTouch.LongTapStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTapHandler(ref EasyTouch.LongTapHandler dele1, ref EasyTouch.LongTapHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTapEndHandler(ref EasyTouch.LongTapEndHandler dele1, ref EasyTouch.LongTapEndHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DragStartHandler(ref EasyTouch.DragStartHandler dele1, ref EasyTouch.DragStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DragHandler(ref EasyTouch.DragHandler dele1, ref EasyTouch.DragHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DragEndHandler(ref EasyTouch.DragEndHandler dele1, ref EasyTouch.DragEndHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SwipeStartHandler(ref EasyTouch.SwipeStartHandler dele1, ref EasyTouch.SwipeStartHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SwipeHandler(ref EasyTouch.SwipeHandler dele1, ref EasyTouch.SwipeHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SwipeEndHandler(ref EasyTouch.SwipeEndHandler dele1, ref EasyTouch.SwipeEndHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The two-finger handlers are types of their own, apart from the one-finger handlers above. A
    /// method subscribed to both kinds is removed by two calls, one per helper.
    /// </summary>
    public static void removeEasyTouch_TouchStart2FingersHandler(ref EasyTouch.TouchStart2FingersHandler dele1, ref EasyTouch.TouchStart2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_TouchDown2FingersHandler(ref EasyTouch.TouchDown2FingersHandler dele1, ref EasyTouch.TouchDown2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_TouchUp2FingersHandler(ref EasyTouch.TouchUp2FingersHandler dele1, ref EasyTouch.TouchUp2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SimpleTap2FingersHandler(ref EasyTouch.SimpleTap2FingersHandler dele1, ref EasyTouch.SimpleTap2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DoubleTap2FingersHandler(ref EasyTouch.DoubleTap2FingersHandler dele1, ref EasyTouch.DoubleTap2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTapStart2FingersHandler(ref EasyTouch.LongTapStart2FingersHandler dele1, ref EasyTouch.LongTapStart2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTap2FingersHandler(ref EasyTouch.LongTap2FingersHandler dele1, ref EasyTouch.LongTap2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_LongTapEnd2FingersHandler(ref EasyTouch.LongTapEnd2FingersHandler dele1, ref EasyTouch.LongTapEnd2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A chain passed as dele2 removes only its last matching run. Example: A, B, A, B minus A, B
    /// gives A, B.
    /// </summary>
    public static void removeEasyTouch_TwistHandler(ref EasyTouch.TwistHandler dele1, ref EasyTouch.TwistHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_TwistEndHandler(ref EasyTouch.TwistEndHandler dele1, ref EasyTouch.TwistEndHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_PinchInHandler(ref EasyTouch.PinchInHandler dele1, ref EasyTouch.PinchInHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_PinchOutHandler(ref EasyTouch.PinchOutHandler dele1, ref EasyTouch.PinchOutHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_PinchEndHandler(ref EasyTouch.PinchEndHandler dele1, ref EasyTouch.PinchEndHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DragStart2FingersHandler(ref EasyTouch.DragStart2FingersHandler dele1, ref EasyTouch.DragStart2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_Drag2FingersHandler(ref EasyTouch.Drag2FingersHandler dele1, ref EasyTouch.Drag2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_DragEnd2FingersHandler(ref EasyTouch.DragEnd2FingersHandler dele1, ref EasyTouch.DragEnd2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SwipeStart2FingersHandler(ref EasyTouch.SwipeStart2FingersHandler dele1, ref EasyTouch.SwipeStart2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_Swipe2FingersHandler(ref EasyTouch.Swipe2FingersHandler dele1, ref EasyTouch.Swipe2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeEasyTouch_SwipeEnd2FingersHandler(ref EasyTouch.SwipeEnd2FingersHandler dele1, ref EasyTouch.SwipeEnd2FingersHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// With no handlers left the result is null rather than an empty list, so a null check
    /// afterwards shows whether screen resize has any subscribers left.
    /// </summary>
    public static void removeVirtualScreen_On_ScreenResizeHandler(ref VirtualScreen.On_ScreenResizeHandler dele1, ref VirtualScreen.On_ScreenResizeHandler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// If the same handler was subscribed twice, one call leaves it subscribed once, and it then
    /// runs once per invocation instead of twice.
    /// </summary>
    public static void removeArenaEvent_OnGetJJCOpponent(ref ArenaEvent.OnGetJJCOpponent dele1, ref ArenaEvent.OnGetJJCOpponent dele2)
    {
        dele1 -= dele2;
    }
    public static void removeAction_OnFinish(ref Action.OnFinish dele1, ref Action.OnFinish dele2)
    {
        dele1 -= dele2;
    }
    public static void removeAction_OnStart(ref Action.OnStart dele1, ref Action.OnStart dele2)
    {
        dele1 -= dele2;
    }
    public static void removeActionEffect_OnEffectLoaded(ref ActionEffect.OnEffectLoaded dele1, ref ActionEffect.OnEffectLoaded dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Namespace-qualified nested types are named in full in the signature, and the method name
    /// joins the same path with underscores.
    /// </summary>
    public static void removebattlelogic_Battle_Ticker(ref battlelogic.Battle.Ticker dele1, ref battlelogic.Battle.Ticker dele2)
    {
        dele1 -= dele2;
    }
    public static void removebattlelogic_effect_EffectManager_EffectMaker(ref battlelogic.effect.EffectManager.EffectMaker dele1, ref battlelogic.effect.EffectManager.EffectMaker dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The Int2, Int3 and Int3Bool delegate types are unrelated to one another, so a handler must
    /// be removed through the helper whose type matches its list.
    /// </summary>
    public static void removeBattleEvent_Int2Delegate(ref BattleEvent.Int2Delegate dele1, ref BattleEvent.Int2Delegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeBattleEvent_Int3Delegate(ref BattleEvent.Int3Delegate dele1, ref BattleEvent.Int3Delegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeBattleEvent_Int3BoolDelegate(ref BattleEvent.Int3BoolDelegate dele1, ref BattleEvent.Int3BoolDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeBattleEvent_RoleDelegate(ref BattleEvent.RoleDelegate dele1, ref BattleEvent.RoleDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeBattleEvent_StrategyDelegate(ref BattleEvent.StrategyDelegate dele1, ref BattleEvent.StrategyDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeBattleEvent_IntBooleanDelegate(ref BattleEvent.IntBooleanDelegate dele1, ref BattleEvent.IntBooleanDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Like the other helpers with the extra check, this one assigns dele1 twice at most: once from
    /// the subtraction and once more only if the test passes.
    /// </summary>
    public static void removeBattleEvent_IntVectorDelegate(ref BattleEvent.IntVectorDelegate dele1, ref BattleEvent.IntVectorDelegate dele2) 
    {
        // dele1 becomes null when its invocation list is left empty.
        dele1 -= dele2;
        // Example: if dele1 holds A and dele2 holds A, the subtraction yields null, the left test
        // fails and dele1 stays null. If dele1 holds A, B, one entry remains, the test fails and
        // dele1 keeps A.
        if (dele1 != null && dele1.GetInvocationList().Length <= 0)
            dele1 = null;
    }
    public static void removeBattleEvent_IntFloat2Delegate(ref BattleEvent.IntFloat2Delegate dele1, ref BattleEvent.IntFloat2Delegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Once a subscriber is removed, it no longer runs on later invocations. Example: if dele1
    /// holds A, B and A is removed before the next call, only B runs.
    /// </summary>
    public static void removecfg_CfgManager_OnLoaded(ref cfg.CfgManager.OnLoaded dele1, ref cfg.CfgManager.OnLoaded dele2)
    {
        dele1 -= dele2;
    }
    public static void removeChapterEvent_Int2Delegate(ref ChapterEvent.Int2Delegate dele1, ref ChapterEvent.Int2Delegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFormationEvent_Int2Delegate(ref FormationEvent.Int2Delegate dele1, ref FormationEvent.Int2Delegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Each FriendEvent delegate type has its own list and helper. Removing a handler from
    /// OnSFriendMessage does not touch OnSFriendRequest or any other list.
    /// </summary>
    public static void removeFriendEvent_OnSFriendMessage(ref FriendEvent.OnSFriendMessage dele1, ref FriendEvent.OnSFriendMessage dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSFriendRequest(ref FriendEvent.OnSFriendRequest dele1, ref FriendEvent.OnSFriendRequest dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSRemoveFriend(ref FriendEvent.OnSRemoveFriend dele1, ref FriendEvent.OnSRemoveFriend dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSReviewFriend(ref FriendEvent.OnSReviewFriend dele1, ref FriendEvent.OnSReviewFriend dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSReviewFriendConversation(ref FriendEvent.OnSReviewFriendConversation dele1, ref FriendEvent.OnSReviewFriendConversation dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSReviewFriendFormation(ref FriendEvent.OnSReviewFriendFormation dele1, ref FriendEvent.OnSReviewFriendFormation dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSReviewFriendRequest(ref FriendEvent.OnSReviewFriendRequest dele1, ref FriendEvent.OnSReviewFriendRequest dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSSearchFriendFail(ref FriendEvent.OnSSearchFriendFail dele1, ref FriendEvent.OnSSearchFriendFail dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSSearchFriendSucc(ref FriendEvent.OnSSearchFriendSucc dele1, ref FriendEvent.OnSSearchFriendSucc dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSFriend(ref FriendEvent.OnSFriend dele1, ref FriendEvent.OnSFriend dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSRemoveFriendRequest(ref FriendEvent.OnSRemoveFriendRequest dele1, ref FriendEvent.OnSRemoveFriendRequest dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnGetFriendConversation(ref FriendEvent.OnGetFriendConversation dele1, ref FriendEvent.OnGetFriendConversation dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnReadFriendMessage(ref FriendEvent.OnReadFriendMessage dele1, ref FriendEvent.OnReadFriendMessage dele2)
    {
        dele1 -= dele2;
    }
    public static void removeFriendEvent_OnSendMessage(ref FriendEvent.OnSendMessage dele1, ref FriendEvent.OnSendMessage dele2)
    {
        dele1 -= dele2;
    }
    public static void removeRotateCard_OnFinish(ref RotateCard.OnFinish dele1, ref RotateCard.OnFinish dele2)
    {
        dele1 -= dele2;
    }
    public static void removeHeroEvent_HeroDelegate(ref HeroEvent.HeroDelegate dele1, ref HeroEvent.HeroDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeHeroEvent_OnClickHero(ref HeroEvent.OnClickHero dele1, ref HeroEvent.OnClickHero dele2)
    {
        dele1 -= dele2;
    }
    public static void removeHeroEvent_HerosSelect(ref HeroEvent.HerosSelect dele1, ref HeroEvent.HerosSelect dele2)
    {
        dele1 -= dele2;
    }
    public static void removeSelectXiuLianMeterialPanel_OnSelectMaterial(ref SelectXiuLianMeterialPanel.OnSelectMaterial dele1, ref SelectXiuLianMeterialPanel.OnSelectMaterial dele2)
    {
        dele1 -= dele2;
    }
    public static void removeDisplayText_OnDisplayFinish(ref DisplayText.OnDisplayFinish dele1, ref DisplayText.OnDisplayFinish dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The result depends only on the two delegate values passed in, never on how often or when the
    /// other helpers were called.
    /// </summary>
    public static void removeItemEvent_ItemChangedEvent(ref ItemEvent.ItemChangedEvent dele1, ref ItemEvent.ItemChangedEvent dele2)
    {
        dele1 -= dele2;
    }
    public static void removeItemEvent_UseItemEvent(ref ItemEvent.UseItemEvent dele1, ref ItemEvent.UseItemEvent dele2)
    {
        dele1 -= dele2;
    }
    public static void removeItemEvent_AddNewGift(ref ItemEvent.AddNewGift dele1, ref ItemEvent.AddNewGift dele2)
    {
        dele1 -= dele2;
    }
    public static void removeJunTuanEvent_ShowJunTuanList(ref JunTuanEvent.ShowJunTuanList dele1, ref JunTuanEvent.ShowJunTuanList dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The same handler added to OnDeleteMail and OnDeleteAllMail lives in two lists, and each list
    /// needs its own call.
    /// </summary>
    public static void removeMailEvent_OnDeleteMail(ref MailEvent.OnDeleteMail dele1, ref MailEvent.OnDeleteMail dele2)
    {
        dele1 -= dele2;
    }
    public static void removeMailEvent_OnDeleteAllMail(ref MailEvent.OnDeleteAllMail dele1, ref MailEvent.OnDeleteAllMail dele2)
    {
        dele1 -= dele2;
    }
    public static void removeMailEvent_OnGetMailReward(ref MailEvent.OnGetMailReward dele1, ref MailEvent.OnGetMailReward dele2)
    {
        dele1 -= dele2;
    }
    public static void removeMailEvent_OnGetAllMailReward(ref MailEvent.OnGetAllMailReward dele1, ref MailEvent.OnGetAllMailReward dele2)
    {
        dele1 -= dele2;
    }
    public static void removeMailEvent_OnRefreshMail(ref MailEvent.OnRefreshMail dele1, ref MailEvent.OnRefreshMail dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Every message type here nests its own Handler type under the same short name.
    /// activity.msg.CBuyMoney.Handler and activity.msg.SBuyMoney.Handler are distinct, so each has
    /// its own helper.
    /// </summary>
    public static void removeactivity_msg_CBuyMoney_Handler(ref activity.msg.CBuyMoney.Handler dele1, ref activity.msg.CBuyMoney.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CExchange_Handler(ref activity.msg.CExchange.Handler dele1, ref activity.msg.CExchange.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CExploit_Handler(ref activity.msg.CExploit.Handler dele1, ref activity.msg.CExploit.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CExplore_Handler(ref activity.msg.CExplore.Handler dele1, ref activity.msg.CExplore.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CFinishSupply_Handler(ref activity.msg.CFinishSupply.Handler dele1, ref activity.msg.CFinishSupply.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CGetZhengZhanAward_Handler(ref activity.msg.CGetZhengZhanAward.Handler dele1, ref activity.msg.CGetZhengZhanAward.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CGiveupExploredMine_Handler(ref activity.msg.CGiveupExploredMine.Handler dele1, ref activity.msg.CGiveupExploredMine.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CLuckyBigPrizeHistory_Handler(ref activity.msg.CLuckyBigPrizeHistory.Handler dele1, ref activity.msg.CLuckyBigPrizeHistory.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CLuckyDrop_Handler(ref activity.msg.CLuckyDrop.Handler dele1, ref activity.msg.CLuckyDrop.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CRefreshItemInfo_Handler(ref activity.msg.CRefreshItemInfo.Handler dele1, ref activity.msg.CRefreshItemInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CReviewItemInfo_Handler(ref activity.msg.CReviewItemInfo.Handler dele1, ref activity.msg.CReviewItemInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CRob_Handler(ref activity.msg.CRob.Handler dele1, ref activity.msg.CRob.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CSetMineForm_Handler(ref activity.msg.CSetMineForm.Handler dele1, ref activity.msg.CSetMineForm.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CSetMineFormation_Handler(ref activity.msg.CSetMineFormation.Handler dele1, ref activity.msg.CSetMineFormation.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_CSetMineMainHero_Handler(ref activity.msg.CSetMineMainHero.Handler dele1, ref activity.msg.CSetMineMainHero.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Removal goes from the end of the list. Example: S, T, S minus S gives S, T, so the earlier
    /// copy stays and keeps its place ahead of T.
    /// </summary>
    public static void removeactivity_msg_SBuyMoney_Handler(ref activity.msg.SBuyMoney.Handler dele1, ref activity.msg.SBuyMoney.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SBuyMoneyInfo_Handler(ref activity.msg.SBuyMoneyInfo.Handler dele1, ref activity.msg.SBuyMoneyInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SCloseSupply_Handler(ref activity.msg.SCloseSupply.Handler dele1, ref activity.msg.SCloseSupply.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SExchange_Handler(ref activity.msg.SExchange.Handler dele1, ref activity.msg.SExchange.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SExploit_Handler(ref activity.msg.SExploit.Handler dele1, ref activity.msg.SExploit.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SExplore_Handler(ref activity.msg.SExplore.Handler dele1, ref activity.msg.SExplore.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SExploreNumChanged_Handler(ref activity.msg.SExploreNumChanged.Handler dele1, ref activity.msg.SExploreNumChanged.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SFinishSupply_Handler(ref activity.msg.SFinishSupply.Handler dele1, ref activity.msg.SFinishSupply.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SFreeLuckyDrop_Handler(ref activity.msg.SFreeLuckyDrop.Handler dele1, ref activity.msg.SFreeLuckyDrop.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SGetZhengZhanAward_Handler(ref activity.msg.SGetZhengZhanAward.Handler dele1, ref activity.msg.SGetZhengZhanAward.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SGiveupExploredMine_Handler(ref activity.msg.SGiveupExploredMine.Handler dele1, ref activity.msg.SGiveupExploredMine.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SItemInfo_Handler(ref activity.msg.SItemInfo.Handler dele1, ref activity.msg.SItemInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SLuckyBigPrizeHistory_Handler(ref activity.msg.SLuckyBigPrizeHistory.Handler dele1, ref activity.msg.SLuckyBigPrizeHistory.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SLuckyDrop_Handler(ref activity.msg.SLuckyDrop.Handler dele1, ref activity.msg.SLuckyDrop.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SLuckyInfo_Handler(ref activity.msg.SLuckyInfo.Handler dele1, ref activity.msg.SLuckyInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SLuckyNewBigPrize_Handler(ref activity.msg.SLuckyNewBigPrize.Handler dele1, ref activity.msg.SLuckyNewBigPrize.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SMineExploitFinished_Handler(ref activity.msg.SMineExploitFinished.Handler dele1, ref activity.msg.SMineExploitFinished.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A delegate whose target is a closure object matches only that same closure. A handler
    /// rebuilt from a lambda that captures new variables leaves the old one subscribed.
    /// </summary>
    public static void removeactivity_msg_SMyMinesInfo_Handler(ref activity.msg.SMyMinesInfo.Handler dele1, ref activity.msg.SMyMinesInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SOpenSupply_Handler(ref activity.msg.SOpenSupply.Handler dele1, ref activity.msg.SOpenSupply.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRefreshNumChanged_Handler(ref activity.msg.SRefreshNumChanged.Handler dele1, ref activity.msg.SRefreshNumChanged.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRob_Handler(ref activity.msg.SRob.Handler dele1, ref activity.msg.SRob.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRobInfo_Handler(ref activity.msg.SRobInfo.Handler dele1, ref activity.msg.SRobInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRobMineDisappear_Handler(ref activity.msg.SRobMineDisappear.Handler dele1, ref activity.msg.SRobMineDisappear.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRobbed_Handler(ref activity.msg.SRobbed.Handler dele1, ref activity.msg.SRobbed.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SRobbedLog_Handler(ref activity.msg.SRobbedLog.Handler dele1, ref activity.msg.SRobbedLog.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SSetMineForm_Handler(ref activity.msg.SSetMineForm.Handler dele1, ref activity.msg.SSetMineForm.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SSetMineFormation_Handler(ref activity.msg.SSetMineFormation.Handler dele1, ref activity.msg.SSetMineFormation.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SSetMineMainHero_Handler(ref activity.msg.SSetMineMainHero.Handler dele1, ref activity.msg.SSetMineMainHero.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SSupplyInfo_Handler(ref activity.msg.SSupplyInfo.Handler dele1, ref activity.msg.SSupplyInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removeactivity_msg_SZhengZhan_Handler(ref activity.msg.SZhengZhan.Handler dele1, ref activity.msg.SZhengZhan.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The arena.msg helpers follow the same rule as the activity.msg ones: the nested Handler type
    /// under each message class fixes which helper accepts it.
    /// </summary>
    public static void removearena_msg_CBiwuTopRank_Handler(ref arena.msg.CBiwuTopRank.Handler dele1, ref arena.msg.CBiwuTopRank.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CBuyBiwu_Handler(ref arena.msg.CBuyBiwu.Handler dele1, ref arena.msg.CBuyBiwu.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CChallenge_Handler(ref arena.msg.CChallenge.Handler dele1, ref arena.msg.CChallenge.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CGetBiWuOpponent_Handler(ref arena.msg.CGetBiWuOpponent.Handler dele1, ref arena.msg.CGetBiWuOpponent.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CGetJJOpponent_Handler(ref arena.msg.CGetJJOpponent.Handler dele1, ref arena.msg.CGetJJOpponent.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CJJCExchange_Handler(ref arena.msg.CJJCExchange.Handler dele1, ref arena.msg.CJJCExchange.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CJunTuanFriendRank_Handler(ref arena.msg.CJunTuanFriendRank.Handler dele1, ref arena.msg.CJunTuanFriendRank.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CReviewBattleRecord_Handler(ref arena.msg.CReviewBattleRecord.Handler dele1, ref arena.msg.CReviewBattleRecord.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CReviewBiwuEnemies_Handler(ref arena.msg.CReviewBiwuEnemies.Handler dele1, ref arena.msg.CReviewBiwuEnemies.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CReviewOpponentHero_Handler(ref arena.msg.CReviewOpponentHero.Handler dele1, ref arena.msg.CReviewOpponentHero.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CStartBiwuBattle_Handler(ref arena.msg.CStartBiwuBattle.Handler dele1, ref arena.msg.CStartBiwuBattle.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CUpdateFriendTianTiRank_Handler(ref arena.msg.CUpdateFriendTianTiRank.Handler dele1, ref arena.msg.CUpdateFriendTianTiRank.Handler dele2)
    {
        dele1 -= dele2;
    }
    public static void removearena_msg_CWorldJJCRank_Handler(ref arena.msg.CWorldJJCRank.Handler dele1, ref arena.msg.CWorldJJCRank.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// If dele2 is null, dele1 comes back unchanged, and the assignment through ref writes the same
    /// list back to the caller.
    /// </summary>
    public static void removearena_msg_SBiwuInfo_Handler(ref arena.msg.SBiwuInfo.Handler dele1, ref arena.msg.SBiwuInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
}
