/*
 * Keeps one pooled view per type and, for each view type, show and hide callback lists that are
 * made the first time they are asked for. It also holds the back step, which hides a view and
 * re-shows the most recent other type on the chain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The view pool, the pending loads, the back chain and the show/hide events of ViewManager.
/// </summary>
public sealed partial class ViewManager
{
    private readonly Dictionary<Type, View> m_viewPool = new Dictionary<Type, View>();
    private readonly Dictionary<LoadContext, PrefabLoader> loaders = new Dictionary<LoadContext, PrefabLoader>();
    private readonly Dictionary<Type, string> prefab_name_tags = new Dictionary<Type, string>();
    // 界面返回链：最近隐藏的界面在顶部
    private readonly Stack<Type> m_chain = new Stack<Type>();
    private readonly List<Type> m_forbidChains = new List<Type>();
    private readonly List<Type> m_resideViews = new List<Type>();
    private readonly List<string> m_modalRecord = new List<string>();
    private readonly Dictionary<Type, UIEvent> UIEvents = new Dictionary<Type, UIEvent>();

    private event Utils.TypeDelegate UIShowEvent;
    private event Utils.TypeDelegate UIHideEvent;

    private sealed class UIEvent
    {
        public readonly List<Utils.TypeDelegate> ShowEvents = new List<Utils.TypeDelegate>();
        public readonly List<Utils.TypeDelegate> HideEvents = new List<Utils.TypeDelegate>();
    }

    public T GetView<T>() where T : View
    {
        View view;
        // Returns null when no view of type T is pooled.
        return m_viewPool.TryGetValue(typeof(T), out view) ? (T)view : null;
    }

    private UIEvent GetUIEvent(Type viewType)
    {
        UIEvent e;
        // The lists for a type are made on first request, so AddShowEvent and AddHideEvent work
        // for a type that has no entry yet.
        if (!UIEvents.TryGetValue(viewType, out e))
            UIEvents[viewType] = e = new UIEvent();
        return e;
    }

    public void AddShowEvent(Type viewType, Utils.TypeDelegate func)
    {
        GetUIEvent(viewType).ShowEvents.Add(func);
    }

    public void AddHideEvent(Type viewType, Utils.TypeDelegate func)
    {
        GetUIEvent(viewType).HideEvents.Add(func);
    }

    /// <summary>
    /// 界面返回：hides the view and shows again the last view hidden before it.
    /// </summary>
    public void PopView(Type viewType)
    {
        View view;
        // A view missing from the pool is not hidden, but the chain is still popped.
        if (m_viewPool.TryGetValue(viewType, out view))
            view.DoHide(null);
        // Entries equal to viewType are popped and dropped: with B above B above A, PopView(B)
        // drops both Bs and shows A. An emptied chain shows nothing.
        while (m_chain.Count > 0)
        {
            Type last = m_chain.Pop();
            if (last != viewType)
            {
                ShowView(last);
                return;
            }
        }
    }
}
