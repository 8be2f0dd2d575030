// Stand-in for the NGUI toolkit: EventDelegate, a method kept in a list (a button's onClick, a
// progress bar's onChange, ...) and run by the component that owns the list. Besides void()
// methods it keeps any method (the game passes void(GameObject) and void(Type) ones); Execute fills
// their parameters from the arguments that match by type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Delegate method;
    public bool oneShot;

    public EventDelegate(Callback call) { method = call; }
    public EventDelegate(Delegate call) { method = call; }

    public bool isValid { get { return method != null; } }

    public bool Execute(params object[] args)
    {
        if (method == null) return false;
        if (method is Callback call) { call(); return true; }
        // NGUI binds parameters stored on the EventDelegate and its list Execute takes no
        // arguments; here nothing is stored, and an unmatched parameter gets null or the type's
        // default.
        ParameterInfo[] ps = method.Method.GetParameters();
        object[] values = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
        {
            Type t = ps[i].ParameterType;
            object v = args != null && i < args.Length && t.IsInstanceOfType(args[i]) ? args[i]
                : args == null ? null : Array.Find(args, a => t.IsInstanceOfType(a));
            values[i] = v ?? (t.IsValueType ? Activator.CreateInstance(t) : null);
        }
        try { method.DynamicInvoke(values); }
        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        return true;
    }

    private bool Matches(Delegate d) { return method != null && method.Equals(d); }

    public override string ToString() { return method == null ? "(empty)" : method.Method.DeclaringType.Name + "." + method.Method.Name; }

    /// <summary>
    /// Unlike NGUI, which catches and logs an exception from one delegate and goes on with the
    /// list, this stub lets it escape, so later delegates in the list do not run.
    /// </summary>
    public static void Execute(List<EventDelegate> list, params object[] args)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del == null) continue;
            if (del.oneShot) list.Remove(del);
            del.Execute(args);
        }
    }

    public static bool IsValid(List<EventDelegate> list) { return list != null && list.Exists(d => d != null && d.isValid); }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback) { return Set(list, (Delegate)callback); }

    public static EventDelegate Set(List<EventDelegate> list, Delegate callback)
    {
        if (list == null) return null;
        list.Clear();
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, (Delegate)callback, false); }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot) { return Add(list, (Delegate)callback, oneShot); }
    public static EventDelegate Add(List<EventDelegate> list, Delegate callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Delegate callback, bool oneShot)
    {
        if (list == null || callback == null) return null;
        EventDelegate found = list.Find(d => d != null && d.Matches(callback));
        if (found != null) return found;
        EventDelegate del = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (list != null && ev != null && !list.Contains(ev)) list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback) { return Remove(list, (Delegate)callback); }

    public static bool Remove(List<EventDelegate> list, Delegate callback)
    {
        return list != null && callback != null && list.RemoveAll(d => d != null && d.Matches(callback)) > 0;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev) { return list != null && list.Remove(ev); }
}
