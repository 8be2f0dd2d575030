/*
 * Loads each view prefab by its type name through PrefabLoader, keeps one instance per view type
 * in m_viewPool, and runs show, prepare, hide and destroy on those instances. A show or prepare
 * request builds a LoadContext. LoadView either serves it at once from a cached object or hands it
 * to an asynchronous load that returns through onPrefabLoaded. Both paths end in
 * LoadGameViewCompleted, which pools the view and calls DoShow, DoPrepare or a callback from the
 * caller. Hidden views are pushed onto a show-chain stack, and show and hide events go first to
 * per-type handler lists and then to the global delegates. Init must run before any load, because
 * addView parents views under the root that Init finds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public sealed partial class ViewManager
{
    public const string VIEW_PREFAB_PATH = "UI";
    public const string VIEW_AB_PATH = "res/platform/ui/";
    public const string ATLAS_PREFAB_PATH = "atlas";
    public const int VIEW_CACHE_CAPACITY = 4;

    private UIRoot m_uiRoot;
    private UICamera m_uiCamera;
    private UIPanel m_uiPanel;

    private ViewManager() { }
    /// <summary>
    /// The constructor is private, so this instance can only be created and assigned inside this
    /// class; calls made through Ins before that happens fail.
    /// </summary>
    public static ViewManager Ins = null;

    /// <summary>
    /// Takes the UIRoot from root itself and the UICamera from root or its children, then adds a
    /// UIPanel that starts at alpha 0.
    /// </summary>
    public void Init(GameObject root)
    {
        m_uiRoot = root.GetComponent<UIRoot>();
        m_uiCamera = root.GetComponentInChildren<UICamera>();
        m_uiPanel = root.AddComponent<UIPanel>();
        m_uiPanel.alpha = 0;

    }

    /// <summary>
    /// Every loaded view becomes a child of the UI root and has its transform reset through
    /// SetTransform with zero and unit values, whether it came from the cache or from a fresh load.
    /// </summary>
    public void addView(View view) {
        view.transform.parent = m_uiRoot.transform;
        view.transform.SetTransform(0, 0, 0, 1, 1, 1);
    }
    /// <summary>
    /// 五在界面类型在激活状态
    /// 前置工作
    /// 尺寸初始化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public void Prepare<T>(object param = null) where T : View {
        // A view that is already pooled is prepared in place. Otherwise the two-argument
        // LoadContext marks the load as prepare-only, so LoadGameViewCompleted calls DoPrepare
        // instead of DoShow.
        if (m_viewPool.ContainsKey(typeof(T)))
            m_viewPool[typeof(T)].DoPrepare(param);
        else
            LoadView(typeof(T), new LoadContext(typeof(T), param));
    }

    /// <summary>
    /// If another load already pooled this type, the pooled instance gets the callback, show or
    /// prepare. The freshly loaded view is then not stored, and the method returns before the
    /// delayed show event.
    /// </summary>
    void LoadGameViewCompleted(View view, LoadContext loadContext, GameObject prefabObj)
	{
		Type viewType = view.GetType();
        if (m_viewPool.ContainsKey(viewType))
		{
			if (loadContext.callback != null)
				loadContext.callback();
			else if(loadContext.aim == LoadContext.Aim.show)
				m_viewPool[viewType].DoShow(loadContext.childView, loadContext.showLayer, loadContext.param, loadContext.modal);
			else
				m_viewPool[viewType].DoPrepare(loadContext.param);
			return;
		}

		view.transform.parent = m_uiRoot.transform;
		view.transform.SetTransform(0f, 0f, 0f, 1f, 1f, 1f);

		if (loadContext.callback != null)
		{
			// The caller's callback shows the view, so it is pooled first.
			m_viewPool[viewType] = view;
			loadContext.callback();
		}
		else if(loadContext.aim == LoadContext.Aim.show)
			view.DoShow(loadContext.childView, loadContext.showLayer, loadContext.param, loadContext.modal);
		else
			view.DoPrepare(loadContext.param);

		// On the callback path this assignment repeats the earlier one. On the other paths it is
		// the first time the view is stored.
		m_viewPool[viewType] = view;
		// The show event fires for prepare-only loads too, and only after WaitCallback's delay,
		// not in the same frame as DoShow.
		MyCoroutineManager.StartCoroutine(WaitCallback(()=>OnShowEvent(view.GetType())));
	}

	/// <summary>
	/// Waits frame by frame while Time.timeScale is anything but 1, then waits a further 1/24 s
	/// (about 0.042 s) of scaled time before calling back. If the time scale never returns to 1,
	/// the callback never runs.
	/// </summary>
	IEnumerator WaitCallback(Utils.VoidDelegate callback)
	{
		while (1 != Time.timeScale) yield return 0;
		yield return new WaitForSeconds(1f / 24f);
		callback();
	}
    
   

    private void DoShowView(Type viewType, Type childView, int layer = -1, object param = null, bool modal = false, Utils.VoidDelegate callback = null)
    {
        // The context always aims at show here; the childView slot carries whatever type the
        // caller passed, which for ShowChildView is the parent's type.
        LoadContext loadContext = new LoadContext(childView, layer, viewType, param, modal);
        loadContext.callback = callback;
        LoadView(viewType, loadContext);
    }

    private void LoadView(Type viewType, LoadContext loadContext)
    {
		string viewName = viewType.ToString();
		// Destroy(Type) later reads this tag to release the object to Cache, so each type that
		// gets released must have gone through LoadView.
		prefab_name_tags[viewType] = viewName;
		PrefabLoader loader = PrefabLoader.optionalLoader(viewName, onPrefabLoaded, loadContext);
		
		// When loadedUnused reports a cached object, the view is finished synchronously and no
		// entry is added to loaders.
		if (loader.loadedUnused()) //检测build缓存
		{
            // This path looks for the view component on the cached root object only, while
            // onPrefabLoaded also searches the prefab's children.
            View view = (loader.Obj as GameObject).GetComponent(viewType) as View;
			addView (view);
			LoadGameViewCompleted(view, loadContext, loader.Obj as GameObject);
			return;
		}
		
		loader.load ();
		// Each call creates a new context, so two requests for the same type before its first load
		// finishes start two loads.
		// LoadGameViewCompleted then keeps only the first view that reaches the pool.
		loaders[loadContext] = loader;
    }

    public void ShowView<T>(int layer = -1, object param = null, bool modal= false) where T : View
    {
        DoShowView(typeof(T), null, layer, param, modal);
    }

    void onPrefabLoaded (object sender, EventArgs arg)
	{
		// The event argument is the same LoadContext given to optionalLoader, which is why it
		// works as the key into loaders; the entry is removed only after LoadGameViewCompleted
		// returns.
		LoadContext loadContext = (LoadContext)arg;
		PrefabLoader loader = loaders [loadContext];
		
		GameObject prefabObj = loader.ExportedObject as GameObject;
        View view = prefabObj.GetComponentInChildren(loader.type) as View;
		addView(view);
		
		LoadGameViewCompleted(view, loadContext, prefabObj);
		loaders.Remove (loadContext);
	}
    /// <summary>
    /// 显示界面
    /// </summary>
    /// <param name="viewType"></param>
	public void ShowView(Type viewType, int layer = -1, object param = null, bool modal= false)
    {
        DoShowView(viewType, null, layer, param, modal);
    }
    /// <summary>
    /// 显示界面
    /// 根据名字
    /// </summary>
    /// <param name="viewName"></param>
    public void ShowView(string viewName, int layer = -1, object param = null, bool modal = false)
    {
        // Type.GetType returns null for a name it cannot resolve in this assembly or mscorlib.
        // viewType.ToString() in LoadView then throws.
        Type viewType = Type.GetType(viewName);
        DoShowView(viewType, null, layer, param, modal);
    }

    /// <summary>
    /// The layer check only logs. For example, the default -1 or LAYER_SHOP_PANEL (100) prints "bad
    /// modal layer" and the view is still shown as modal.
    /// </summary>
    public void ShowModalView<T>(int layer = -1, object param = null) where T : View
    {
        Type viewType = typeof(T);

        switch (layer)
        {
            case View.LAYER_DIALOG:
            case View.LAYER_UP_DIALOG:
            case View.LAYER_TOP_DIALOG:
            case View.LAYER_ALERT:
            case View.LAYER_TOPPEST:
            case View.LAYER_WAITTING:
                break;
            default:
                Debug.LogError("bad modal layer");
                break;
        }

        if(m_viewPool.ContainsKey(viewType))
        {
            m_viewPool[viewType].DoShow(null, layer, param, true);
            return;
        }

        // The callback reads the pool entry that LoadGameViewCompleted writes just before calling
        // it. Because a callback is set, that method skips its own DoShow, so the view is shown
        // once.
        DoShowView(viewType, null, layer, param, true, delegate
        {
            m_viewPool[viewType].DoShow(null, layer, param, true);
        });
    }

    /// <summary>
    /// The string form resolves the name with Type.GetType on each lookup. Only names not found in
    /// the pool are recorded in m_modalRecord, and they are loaded without a callback, so the
    /// show-aimed context does the DoShow.
    /// </summary>
    public void ShowModalView(string viewType, int layer = -1, object param = null)
    {
        switch (layer)
        {
            case View.LAYER_DIALOG:
            case View.LAYER_UP_DIALOG:
            case View.LAYER_TOP_DIALOG:
            case View.LAYER_ALERT:
            case View.LAYER_TOPPEST:
            case View.LAYER_WAITTING:
                break;
            default:
                Debug.LogError("bad modal layer");
                break;
        }
        
        if (m_viewPool.ContainsKey(Type.GetType(viewType)))
        {
            m_viewPool[Type.GetType(viewType)].DoShow(null, layer, param, true);
            return;
        }
        m_modalRecord.Add(viewType);
        ShowView(viewType, layer, param, true);
    }

    public void ShowChildView(string viewType, string parentType, int layer = -1, object param = null, bool modal = false)
    {
        // Both names are resolved independently; either one may come back null if Type.GetType
        // cannot find it.
        Type view_type = Type.GetType(viewType);
        Type parent_type = Type.GetType(parentType);
        ShowChildView(view_type, parent_type, layer, param, modal);
    }

    /// <summary>
    /// T has no View constraint here, unlike the other generic entry points.
    /// </summary>
    public void ShowChildView<T>(Type parentType, int layer = -1, object param = null, bool modal = false)
    {
        //有时候子界面会在父界面的父界面创建（比如内容生成在ScrollView上）因此layer应该保留

        ShowChildView(typeof(T), parentType, layer, param, modal);
    }

    /// <summary>
    /// parentType is stored in the context's childView slot, so it reaches View.DoShow as its
    /// childView argument.
    /// </summary>
    public void ShowChildView(Type selfType, Type parentType, int layer = -1, object param = null, bool modal = false)
    {
        DoShowView(selfType, parentType, layer, param, modal);
    }

    public void HideView<T>() where T : View
    {
        // Unlike HideView(Type), this form returns early for types that are not pooled, so no hide
        // event fires for them.
        if (!m_viewPool.ContainsKey(typeof(T)))
            return;

        DoHideView(typeof(T), null);
		OnHideEvent(typeof(T));
    }

    /// <summary>
    /// Pooled views are hidden even if they are already inactive, and each one is pushed onto the
    /// show chain unless its type is in m_forbidChains.
    /// </summary>
    private void DoHideView(Type viewType, Type childView)
    {
        View view = null;
        if (m_viewPool.TryGetValue(viewType, out view))
        {
            //例如，显示过一次UIBase界面，然后从该界面进入到UICattle界面
			//此时标记点击“游戏圈子”而来，UIBase也会显示圈子按钮，但是该心跳函数里面自动隐藏所有模块不能忽略该量
			//依然要对”游戏圈子”进行隐藏
            if(!m_forbidChains.Contains(viewType))
                PushInShowChain(viewType);

            // The two branches differ only in the childView passed to DoHide and in the log text.
            if (childView == null)
            {
                LogSystem.Log("<color=#FF0000>hide-view:</color><color=#ffffff>", viewType.ToString(), "</color>", "</color>");
                view.DoHide(null);
            }
            else
            {
                view.DoHide(childView);

                LogSystem.Log("<color=#FF0000>hide-child-view:</color><color=#ffffff>", childView.ToString(), "</color> -> from <color=#FFFF00>", viewType.ToString(), "</color>");
            }
        }
    }

    /// <summary>
    /// OnHideEvent fires here even when the type is not pooled and DoHideView did nothing.
    /// </summary>
    public void HideView(Type viewType)
    {
        DoHideView(viewType, null);
		OnHideEvent(viewType);
	}

    public void ClearShowChains()
    {
        m_chain.Clear();
    }

    /// <summary>
    /// A type already anywhere in the stack is not pushed again, so each type appears at most once
    /// and keeps its older position.
    /// </summary>
    public void PushInShowChain(Type type)
    {
        if (!m_chain.Contains(type))
            m_chain.Push(type);
    }

    /// <summary>
    /// Hides only active, non-resident views whose object name contains "Panel". UIMessageBox,
    /// ChatPanel and CreateRolePanel are excluded.
    /// </summary>
    public void HideAll()
    {
        List<Type> hideTypes = new List<Type>();
        foreach(KeyValuePair<Type, View> item in m_viewPool)
        {
            View view = item.Value;

            if (!view.gameObject.activeSelf)
                continue;
            //设置过滤使得常驻界面始终能留下来
            if (m_resideViews.Contains(item.Key))
                continue;

            if (view.name.Contains("Panel") && view.GetType() != typeof(UIMessageBox) && view.GetType() != typeof(ChatPanel) && view.GetType() !=typeof(CreateRolePanel))
            {
                hideTypes.Add(view.GetType());
                view.DoHide(null);
            }
        }

        // The types are pushed only after the loop, in the order the pool was walked, so the last
        // view hidden ends up on top for Peek.
        foreach (Type item in hideTypes)
            PushInShowChain(item);

        if (m_chain.Count > 0)
            LogSystem.Log("HideAll-ShowChain[" + m_chain.Count + "] ->", m_chain.Peek().ToString());
    }

    public void Destroy(string viewType)
    {
        Destroy(Type.GetType(viewType));
    }

    public void Destroy<T>()
    {
        Destroy(typeof(T));
    }

    /// <summary>
    /// The view is removed from the pool and handed to Cache.release under its recorded prefab tag.
    /// Unlike DestroyAll, this path does not call DoDestroy, so onDestroy does not run here.
    /// </summary>
    public void Destroy(Type viewType)
    {
        View view;
        if (m_viewPool.TryGetValue(viewType, out view))
        {
            m_viewPool.Remove(viewType);
            LogSystem.Log("destroy:","\""+viewType+"\"");
            Cache.release (view.gameObject, view.GetType(), prefab_name_tags[viewType]);
        }
    }

    /// <summary>
    /// Destroys pooled views other than UIMainMenu whose name contains "Panel" and whose sixth
    /// character is a digit. The position is fixed at index 5 wherever "Panel" appears:
    /// "Panel3Shop" has '3' there and is destroyed, while "ShopPanel" has 'a' and is kept.
    /// </summary>
    public void DestroyAll()
    {
        List<Type> destroyTypes = new List<Type>();
        const string name_tag = "Panel";
        foreach (KeyValuePair<Type, View> item in m_viewPool)
        {
            View view = item.Value;

            if (item.Key == typeof(UIMainMenu))
                continue;

            if (view.name.Contains(name_tag) && 
                view.name[name_tag.Length] >= '0' && view.name[name_tag.Length] <= '9')
            {
                destroyTypes.Add(view.GetType());
                view.DoDestroy();
            }
        }

        // Pool entries are removed in a second loop because the pool is still being walked while
        // views are destroyed.
        foreach (Type item in destroyTypes)
            m_viewPool.Remove(item);
    }

    /// <summary>
    /// 注册显示界面事件
    /// </summary>
    /// <param name="func"></param>
    public void AddOnShowEvent(Utils.TypeDelegate func)
    {
        // These global delegates fire for every view type, after the per-type lists.
        UIShowEvent += func;
    }

    /// <summary>
    /// 删除显示界面事件
    /// </summary>
    /// <param name="func"></param>
    public void RemoveOnShowEvent(Utils.TypeDelegate func)
    {
        UIShowEvent -= func;
    }

    /// <summary>
    /// 注册隐藏界面事件
    /// </summary>
    /// <param name="func"></param>
    public void AddOnHideEvent(Utils.TypeDelegate func)
    {
        UIHideEvent += func;
    }

    /// <summary>
    /// 删除隐藏界面事件
    /// </summary>
    /// <param name="func"></param>
    public void RemoveOnHideEvent(Utils.TypeDelegate func)
    {
        UIHideEvent -= func;
    }


    /// <summary>
    /// 注册界面显示事件，界面内部调用
    /// 显示父窗体，注册父窗体中子窗体的显示
    /// </summary>
    /// <param name="func"></param>
    public void AddOnShowEvent<T>(Utils.TypeDelegate func) where T : View
    {
        AddShowEvent(typeof(T), func);
    }

    /// <summary>
    /// 注册界面隐藏事件，界面内部调用
    /// </summary>
    /// <param name="func"></param>
    public void AddOnHideEvent<T>(Utils.TypeDelegate func) where T : View
    {
        AddHideEvent(typeof(T), func);
    }

    /// <summary>
    /// RemoveAll drops every matching entry, because the same handler can be added to the show list
    /// more than once.
    /// </summary>
    public void RemoveOnShowEvent(Type viewType, Utils.TypeDelegate func)
    {
        if (UIEvents.ContainsKey(viewType))
        {
            //因为显示时，存在相同的事件
            UIEvents[viewType].ShowEvents.RemoveAll(delegate (Utils.TypeDelegate e)
            {
                return e == func;
            });
        }
    }

    public void RemoveOnHideEvent(Type viewType, Utils.TypeDelegate func)
    {
        if (UIEvents.ContainsKey(viewType))
        {
            // List.Remove drops only the first matching handler, so a hide handler added twice
            // stays registered once.
            UIEvents[viewType].HideEvents.Remove(func);
        }
    }

    /// <summary>
    /// Per-type handlers run in list order and skip null entries. A handler that changes this same
    /// list while it runs breaks the foreach enumeration.
    /// </summary>
    public void OnShowEvent(Type viewType)
    {
        if (UIEvents.ContainsKey(viewType))
        {

            foreach (var evt in UIEvents[viewType].ShowEvents)
            {
                if (evt != null)
                    evt(viewType);
            }

        }

        if (UIShowEvent != null)
        {
            UIShowEvent(viewType);
        }
    }

    public void OnHideEvent(Type viewType)
    {
        if (UIEvents.ContainsKey(viewType))
        {
            // Unlike OnShowEvent, this also tolerates a null HideEvents list.
            if (UIEvents[viewType].HideEvents != null)
            {
                foreach (var evt in UIEvents[viewType].HideEvents)
                {
                    if (evt != null)
                        evt(viewType);
                }
            }
        }

        if (UIHideEvent != null)
        {
            UIHideEvent(viewType);
        }
    }

    /// <summary>
    /// Derives from EventArgs so it can travel through PrefabLoader's loaded event. Each instance
    /// is its own key in loaders.
    /// </summary>
    private sealed class LoadContext : EventArgs
    {
        public Utils.VoidDelegate callback;
        public Type childView;
        public int showLayer;
        public object param;
        public bool modal;
        public Aim aim;

        public LoadContext(Type childView, int showLayer, Type viewType, object param, bool modal)
        {
            this.childView = childView;
            this.showLayer = showLayer;
            this.param = param;
            this.modal = modal;
            this.aim = Aim.show;
        }

        /// <summary>
        /// This constructor leaves childView null and modal as passed.
        /// </summary>
        public LoadContext(int showLayer, Type viewType, object param, bool modal)
        {
            this.showLayer = showLayer;
            this.param = param;
            this.modal = modal;
            this.aim = Aim.show;
        }

        /// <summary>
        /// Prepare contexts always use layer -1 and leave modal false.
        /// </summary>
        public LoadContext(Type viewType, object parem)
        {
            this.showLayer = -1;
            this.param = parem;
            this.aim = Aim.prepare;
        }

        public enum Aim
        {
            show = 0,
            prepare = 1,
        }
    }
}
