/*
 * Turns the tutorial's panel event kinds into ViewManager show or hide listeners. Each kind maps
 * to one panel type, and a listener added for it is wrapped so it runs only when that panel is
 * shown or hidden, or for any panel when the kind has no mapping. The wrapper is stored under the
 * kind and the caller's delegate, and removal looks it up there to take that same wrapper off
 * ViewManager.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The tutorial's panel events, each one ViewManager's show or hide event of one panel
/// (ON_END_INTRODUCTION: the show of any panel).
/// </summary>
public static class ReceiveEventDispatcher
{
    public enum ReceiveEventType
    {
        HIDE_GENERAL_REWARD_VIEW,
        HIDE_LOGIN_REWARD_VIEW,
        ON_END_INTRODUCTION,
        ON_HIDE_HERO_PANEL,
        ON_HIDE_HERO_PRACTICE_PANEL,
        ON_HIDE_HERO_RESULT_PANEL,
        ON_SAVE_FORMATION,
        SHOW_SELECT_FRIEND_AMRY_VIEW
    }

    /// <summary>
    /// ON_END_INTRODUCTION has no entry, so its listeners hear the show of every panel.
    /// </summary>
    private static readonly Dictionary<ReceiveEventType, Type> views = new Dictionary<ReceiveEventType, Type>
    {
        { ReceiveEventType.HIDE_GENERAL_REWARD_VIEW, typeof(RewardTip) },
        { ReceiveEventType.HIDE_LOGIN_REWARD_VIEW, typeof(LoginRewardPanel) },
        { ReceiveEventType.ON_HIDE_HERO_PANEL, typeof(HeroSelectPanel) },
        { ReceiveEventType.ON_HIDE_HERO_PRACTICE_PANEL, typeof(HeroPracticePanel) },
        { ReceiveEventType.ON_HIDE_HERO_RESULT_PANEL, typeof(HeroResultPanel) },
        { ReceiveEventType.ON_SAVE_FORMATION, typeof(FormationPanel) },
        { ReceiveEventType.SHOW_SELECT_FRIEND_AMRY_VIEW, typeof(SelectFriendAmryPanel) },
    };

    private static readonly Dictionary<KeyValuePair<ReceiveEventType, Utils.TypeDelegate>, Utils.TypeDelegate> listeners =
        new Dictionary<KeyValuePair<ReceiveEventType, Utils.TypeDelegate>, Utils.TypeDelegate>();

    /// <summary>
    /// Goes through ViewManager's global events (a listener may remove itself while they run).
    /// </summary>
    public static void addEventListener(ReceiveEventType type, Utils.TypeDelegate func)
    {
        Type view;
        views.TryGetValue(type, out view);
        // view is captured once here: for ON_HIDE_HERO_PANEL the wrapper calls func only when t is
        // typeof(HeroSelectPanel).
        Utils.TypeDelegate listener = t => { if (view == null || t == view) func(t); };
        listeners[new KeyValuePair<ReceiveEventType, Utils.TypeDelegate>(type, func)] = listener;
        if (IsShow(type)) ViewManager.Ins.AddOnShowEvent(listener);
        else ViewManager.Ins.AddOnHideEvent(listener);
    }

    public static void addEventListener(ReceiveEventType type, Utils.VoidDelegate func)
    {
        addEventListener(type, t => func());
    }

    public static void removeEventListener(ReceiveEventType type, Utils.TypeDelegate func)
    {
        var key = new KeyValuePair<ReceiveEventType, Utils.TypeDelegate>(type, func);
        Utils.TypeDelegate listener;
        if (!listeners.TryGetValue(key, out listener)) return;
        listeners.Remove(key);
        // The wrapper must come off the same list it was added to, so IsShow picks the list just
        // as addEventListener did.
        if (IsShow(type)) ViewManager.Ins.RemoveOnShowEvent(listener);
        else ViewManager.Ins.RemoveOnHideEvent(listener);
    }

    private static bool IsShow(ReceiveEventType type)
    {
        // Only these two kinds listen to shows; every other kind listens to hides.
        return type == ReceiveEventType.ON_END_INTRODUCTION || type == ReceiveEventType.SHOW_SELECT_FRIEND_AMRY_VIEW;
    }
}
