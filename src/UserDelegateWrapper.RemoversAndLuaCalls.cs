/*
 * Adapts between C# delegates and Lua functions in two independent ways that share no state. Each
 * static remove method takes a delegate variable by reference and unsubscribes a second delegate
 * from it, writing the shorter invocation list back into the caller's variable. Each nested sealed
 * class holds one LuaFunction in its func field, and its Invoke method matches some delegate
 * signature. Converting Invoke to a delegate therefore gives a C# callback that passes its
 * arguments unchanged and in order to that Lua function. The func field must be set before such a
 * callback fires.
 */
using System;
public partial class UserDelegateWrapper
{
    /// <summary>
    /// Delegates are immutable, so removing a handler builds a new delegate object. dele1 is passed
    /// by ref so that this new delegate lands in the caller's field or variable rather than in a
    /// local copy. dele2 is only read and is never reassigned here.
    /// </summary>
    public static void removewelfare_msg_SLoginGetAward_Handler(ref welfare.msg.SLoginGetAward.Handler dele1, ref welfare.msg.SLoginGetAward.Handler dele2)
    {
        // The -= operator uses Delegate.Remove, which takes out the last contiguous run in dele1's
        // invocation list that matches dele2's whole list. Example: dele1 = A+B+A with dele2 = A
        // gives A+B. dele1 = A+B with dele2 = B+A finds no match, so dele1 is left unchanged.
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing the only subscriber leaves dele1 null. Raising that variable afterwards without a
    /// null check throws NullReferenceException.
    /// </summary>
    public static void removewelfare_msg_SSignIn_Handler(ref welfare.msg.SSignIn.Handler dele1, ref welfare.msg.SSignIn.Handler dele2)
    {
        // A null dele2 leaves dele1 as it was, and a null dele1 stays null, so neither argument
        // needs a guard before this call.
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing a handler that was never added is not an error. The invocation list simply comes
    /// back unchanged.
    /// </summary>
    public static void removewelfare_msg_SSignInBuqian_Handler(ref welfare.msg.SSignInBuqian.Handler dele1, ref welfare.msg.SSignInBuqian.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// If dele2 was added twice, one call removes only the last occurrence. A second call is needed
    /// to remove the other one.
    /// </summary>
    public static void removewelfare_msg_SSignInInfo_Handler(ref welfare.msg.SSignInInfo.Handler dele1, ref welfare.msg.SSignInInfo.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The match covers dele2's whole invocation list. So passing dele1's complete list, for
    /// example dele1 = A+B and dele2 = A+B, empties it and sets dele1 to null.
    /// </summary>
    public static void removewelfare_msg_SWelfare_Handler(ref welfare.msg.SWelfare.Handler dele1, ref welfare.msg.SWelfare.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Delegate equality compares the target object and the method. A lambda written out twice
    /// therefore makes two unequal delegates. Removal only succeeds with the same delegate, or one
    /// bound to the same target and method, as the one that was added.
    /// </summary>
    public static void removegate_msg_client_Bind_Handler(ref gate.msg.client.Bind.Handler dele1, ref gate.msg.client.Bind.Handler dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Only the variable passed by ref changes. Any other field or local that still holds the old
    /// delegate keeps the old list, because the old delegate object is never modified.
    /// </summary>
    public static void removeRoleEvent_OnBattleInfoChanged(ref RoleEvent.OnBattleInfoChanged dele1, ref RoleEvent.OnBattleInfoChanged dele2)
    {
        dele1 -= dele2;
    }
    public static void removeRoleEvent_UpdateHint(ref RoleEvent.UpdateHint dele1, ref RoleEvent.UpdateHint dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Both operands of -= must be the same delegate type, which is why each delegate type gets its
    /// own method with matching ref parameters.
    /// </summary>
    public static void removeHeroSearchEvent_IntIntDelegate(ref HeroSearchEvent.IntIntDelegate dele1, ref HeroSearchEvent.IntIntDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Same removal rule applied to a shop event delegate type. The parameter names and behaviour
    /// are identical to every other remover here.
    /// </summary>
    public static void removeShopEvent_OnSBuyItem(ref ShopEvent.OnSBuyItem dele1, ref ShopEvent.OnSBuyItem dele2)
    {
        dele1 -= dele2;
    }
    public static void removeShopEvent_OnClearItemBuyTime(ref ShopEvent.OnClearItemBuyTime dele1, ref ShopEvent.OnClearItemBuyTime dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// A handler removed while the same variable is being raised still runs for that raise. The
    /// raise iterates the invocation list it already captured, and the new list only affects later
    /// raises.
    /// </summary>
    public static void removeLoadTask_OnLoaded(ref LoadTask.OnLoaded dele1, ref LoadTask.OnLoaded dele2)
    {
        dele1 -= dele2;
    }
    public static void removeLoadTask_OnError(ref LoadTask.OnError dele1, ref LoadTask.OnError dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// One remover exists per load-callback delegate type. Start, end, loaded and error callbacks
    /// are each detached independently.
    /// </summary>
    public static void removeLoadTask_OnStart(ref LoadTask.OnStart dele1, ref LoadTask.OnStart dele2)
    {
        dele1 -= dele2;
    }
    public static void removeLoadTask_OnEnd(ref LoadTask.OnEnd dele1, ref LoadTask.OnEnd dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The delegate type name is used exactly as declared. The operation is the same ref-based
    /// removal.
    /// </summary>
    public static void removeMovaleEvent_MovableDelegate(ref MovaleEvent.MovableDelegate dele1, ref MovaleEvent.MovableDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removePicture_LoadedCallback(ref Picture.LoadedCallback dele1, ref Picture.LoadedCallback dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Removing a Signal handler changes only this variable's list. Other variables holding the
    /// same handler are unaffected.
    /// </summary>
    public static void removeSignal_SignalDelegate(ref Signal.SignalDelegate dele1, ref Signal.SignalDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The Utils removers cover a group of small delegate types that take zero, one or two
    /// parameters, or return a value.
    /// </summary>
    public static void removeUtils_VoidDelegate(ref Utils.VoidDelegate dele1, ref Utils.VoidDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_TypeDelegate(ref Utils.TypeDelegate dele1, ref Utils.TypeDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_BoolDelegate(ref Utils.BoolDelegate dele1, ref Utils.BoolDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// For a delegate type with a return value, raising a multicast delegate returns the last
    /// remaining handler's result. Removing handlers can therefore change which result the caller
    /// sees.
    /// </summary>
    public static void removeUtils_ReturnBoolDelegate(ref Utils.ReturnBoolDelegate dele1, ref Utils.ReturnBoolDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_IntDelegate(ref Utils.IntDelegate dele1, ref Utils.IntDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_Int2Delegate(ref Utils.Int2Delegate dele1, ref Utils.Int2Delegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_FloatDelegate(ref Utils.FloatDelegate dele1, ref Utils.FloatDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_LongDelegate(ref Utils.LongDelegate dele1, ref Utils.LongDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_StringDelegate(ref Utils.StringDelegate dele1, ref Utils.StringDelegate dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The handler is matched by target and method, never by the object argument it would receive.
    /// </summary>
    public static void removeUtils_ObjectDelegate(ref Utils.ObjectDelegate dele1, ref Utils.ObjectDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_ObjectArrayDelegate(ref Utils.ObjectArrayDelegate dele1, ref Utils.ObjectArrayDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_GameObjectDelegate(ref Utils.GameObjectDelegate dele1, ref Utils.GameObjectDelegate dele2)
    {
        dele1 -= dele2;
    }
    public static void removeUtils_StartLoad(ref Utils.StartLoad dele1, ref Utils.StartLoad dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// The LuaInterface delegate types are detached the same way. This only edits the C# invocation
    /// list and touches no Lua state.
    /// </summary>
    public static void removeLuaInterface_LuaStatic_LuaFileLoader(ref LuaInterface.LuaStatic.LuaFileLoader dele1, ref LuaInterface.LuaStatic.LuaFileLoader dele2)
    {
        dele1 -= dele2;
    }
    public static void removeLuaInterface_LuaCSFunction(ref LuaInterface.LuaCSFunction dele1, ref LuaInterface.LuaCSFunction dele2)
    {
        dele1 -= dele2;
    }
    /// <summary>
    /// Same rule for the chunk reader type. If the removal leaves nothing behind, dele1 ends up
    /// null.
    /// </summary>
    public static void removeLuaInterface_LuaChunkReader(ref LuaInterface.LuaChunkReader dele1, ref LuaInterface.LuaChunkReader dele2)
    {
        dele1 -= dele2;
    }
    public static void removeLuaInterface_LuaFunctionCallback(ref LuaInterface.LuaFunctionCallback dele1, ref LuaInterface.LuaFunctionCallback dele2)
    {
        dele1 -= dele2;
    }

    /// <summary>
    /// Binds one Lua function to a void callback that takes a GameObject. Set func first, then
    /// convert Invoke to the matching delegate type. Each firing calls func.Call with that
    /// GameObject.
    /// </summary>
    private sealed class LuaGameObjectCall1
    {
        /// <summary>
        /// If func is still null when the delegate fires, Invoke throws NullReferenceException at
        /// the call.
        /// </summary>
        internal LuaInterface.LuaFunction func;
        /// <summary>
        /// Invoke returns void, so a delegate made from it can only target void delegate types
        /// whose single parameter is a GameObject.
        /// </summary>
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Same shape as LuaGameObjectCall1. Each instance owns its own func, so delegates made from
    /// separate instances call separate Lua functions.
    /// </summary>
    private sealed class LuaGameObjectCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Zero-argument adapter. Firing the delegate made from Invoke calls func with no arguments.
    /// </summary>
    private sealed class LuaVoidCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            // An exception from func.Call propagates out of Invoke to whoever raised the delegate.
            // In a multicast raise, it also stops the handlers after this one from running.
            func.Call();
        }
    }

    private sealed class LuaVoidCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    /// <summary>
    /// String adapter. A null string is passed through as it is, with no check here.
    /// </summary>
    private sealed class LuaStringCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            // The string reference is handed over unchanged.
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Removal matches on target and method. A delegate made from this instance can only be
    /// unsubscribed with this same instance's Invoke, not with another adapter that holds the same
    /// func.
    /// </summary>
    private sealed class LuaVoidCall3
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall4
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall5
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall6
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall7
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall8
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Three-argument adapter: a GameObject and two ints.
    /// </summary>
    private sealed class LuaGameObjectIntIntCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Int32 a2, System.Int32 a3)
        {
            // Arguments keep their order, so a1, a2 and a3 become the first, second and third
            // arguments of func.Call.
            func.Call(a1, a2, a3);
        }
    }

    private sealed class LuaGameObjectIntIntCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Int32 a2, System.Int32 a3)
        {
            func.Call(a1, a2, a3);
        }
    }

    private sealed class LuaVoidCall9
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall10
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall11
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall12
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall13
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall14
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Five-parameter adapter taking a UIWidget, an int, and three BetterList instances of Vector3,
    /// Vector2 and Color32.
    /// </summary>
    private sealed class LuaWidgetFillCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UIWidget a1, System.Int32 a2, BetterList<UnityEngine.Vector3> a3, BetterList<UnityEngine.Vector2> a4, BetterList<UnityEngine.Color32> a5)
        {
            // Nothing is copied or checked here. The list objects the caller passed are the same
            // ones handed to func.Call.
            func.Call(a1, a2, a3, a4, a5);
        }
    }

    private sealed class LuaWidgetFillCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UIWidget a1, System.Int32 a2, BetterList<UnityEngine.Vector3> a3, BetterList<UnityEngine.Vector2> a4, BetterList<UnityEngine.Color32> a5)
        {
            func.Call(a1, a2, a3, a4, a5);
        }
    }

    private sealed class LuaGameObjectCall3
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGameObjectCall4
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// GameObject plus bool adapter. Both true and false are forwarded unchanged.
    /// </summary>
    private sealed class LuaGameObjectBoolCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Boolean a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectBoolCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Boolean a2)
        {
            func.Call(a1, a2);
        }
    }

    /// <summary>
    /// GameObject plus System.Single. The value is handed over at single precision with no
    /// conversion in this method.
    /// </summary>
    private sealed class LuaGameObjectFloatCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Single a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectFloatCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Single a2)
        {
            func.Call(a1, a2);
        }
    }

    /// <summary>
    /// Vector2 is a struct, so a2 arrives as a copy of the caller's value. Reassigning a2 inside
    /// Invoke would not change the caller's value.
    /// </summary>
    private sealed class LuaGameObjectVector2Call1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.Vector2 a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectVector2Call2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.Vector2 a2)
        {
            func.Call(a1, a2);
        }
    }

    /// <summary>
    /// Two-GameObject adapter. Order matters: a1 is passed first and a2 second, and either may be
    /// null.
    /// </summary>
    private sealed class LuaGameObjectPairCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.GameObject a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectPairCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.GameObject a2)
        {
            func.Call(a1, a2);
        }
    }

    /// <summary>
    /// Forwards a UnityEngine.KeyCode enum value as the second argument, after the GameObject.
    /// </summary>
    private sealed class LuaGameObjectKeyCodeCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.KeyCode a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectKeyCodeCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, UnityEngine.KeyCode a2)
        {
            func.Call(a1, a2);
        }
    }

    /// <summary>
    /// Another zero-argument adapter. It behaves exactly like LuaVoidCall1 but is a distinct type
    /// with its own func.
    /// </summary>
    private sealed class LuaVoidCall15
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall16
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall17
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall18
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall19
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall20
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall21
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall22
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    /// <summary>
    /// UIPanel adapter. It forwards one argument like the GameObject adapters, but with a different
    /// parameter type.
    /// </summary>
    private sealed class LuaPanelCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UIPanel a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaPanelCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UIPanel a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaVoidCall23
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    private sealed class LuaVoidCall24
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke()
        {
            func.Call();
        }
    }

    /// <summary>
    /// GameObject plus int adapter. The int is passed as System.Int32, in second position.
    /// </summary>
    private sealed class LuaGameObjectIntCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Int32 a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectIntCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1, System.Int32 a2)
        {
            func.Call(a1, a2);
        }
    }

    private sealed class LuaGameObjectCall5
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGameObjectCall6
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(UnityEngine.GameObject a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// One-string adapter identical to LuaStringCall1. Which delegate it serves depends only on
    /// where its Invoke is subscribed.
    /// </summary>
    private sealed class LuaStringCall3
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall4
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall5
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall6
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall7
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaStringCall8
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(System.String a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// MovingJoystick adapters: there are fourteen classes, LuaJoystickCall1 through
    /// LuaJoystickCall14, with identical bodies. Each is a separate type whose instances hold their
    /// own func.
    /// </summary>
    private sealed class LuaJoystickCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            // The joystick object is forwarded as received, with no null test.
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall3
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall4
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall5
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall6
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall7
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Same joystick forwarding. Subscribing this Invoke and later removing it needs the same
    /// instance both times.
    /// </summary>
    private sealed class LuaJoystickCall8
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall9
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall10
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall11
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall12
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall13
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaJoystickCall14
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(MovingJoystick a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Gesture adapters: there are forty-six classes, LuaGestureCall1 through LuaGestureCall46,
    /// each forwarding a single Gesture argument to its own func.
    /// </summary>
    private sealed class LuaGestureCall1
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            // The Gesture object is passed straight to func.Call. This method does not inspect or
            // copy it.
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall2
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall3
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall4
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall5
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall6
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall7
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall8
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall9
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall10
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall11
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall12
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall13
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Same gesture forwarding. A Lua exception here surfaces to whoever raised the delegate.
    /// </summary>
    private sealed class LuaGestureCall14
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall15
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall16
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall17
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall18
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall19
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall20
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall21
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall22
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall23
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall24
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall25
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall26
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Identical gesture adapter. func must be set before the first firing.
    /// </summary>
    private sealed class LuaGestureCall27
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall28
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall29
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall30
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall31
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall32
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall33
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall34
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall35
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall36
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall37
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall38
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall39
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Gesture adapter with the same one-argument contract as the others in this group.
    /// </summary>
    private sealed class LuaGestureCall40
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall41
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall42
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall43
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall44
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    private sealed class LuaGestureCall45
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            func.Call(a1);
        }
    }

    /// <summary>
    /// Last gesture adapter. Its behaviour matches LuaGestureCall1 exactly.
    /// </summary>
    private sealed class LuaGestureCall46
    {
        internal LuaInterface.LuaFunction func;
        internal void Invoke(Gesture a1)
        {
            // Forwards the Gesture to the stored Lua function and returns nothing.
            func.Call(a1);
        }
    }

}
