using System.Collections;
using UnityEngine;

/// <summary>
/// The click handlers, the scheduler and the back step of View.
/// </summary>
public abstract partial class View
{
    // 为真时，DoShow 之后再绑定一次控件
    protected bool m_ExecAwakeFirstTime;

    // 假事件：占住 onClick，等待 Bind 替换
    public static readonly UIEventListener.VoidDelegate onVoid = delegate (GameObject go) { };

    private Scheduler mScheduler;
    public Scheduler scheduler
    {
        get { return mScheduler ?? (mScheduler = new Scheduler(this)); }
    }

    /// <summary>界面返回</summary>
    protected void PopView()
    {
        ViewManager.Ins.PopView(GetType());
    }

    // 点击物品：显示物品说明
    protected void Item_OnClick(UIItem item)
    {
        ShowModalChildView<ItemDescPanel>(LAYER_TOP_DIALOG, item.itemId);
    }

    protected void Item_OnClick(Utils.DataDelegate<UIItem> func, UIItem item)
    {
        func(item);
    }

    protected void UIDropItem_OnClick(ItemMgr.ItemDescInfo info)
    {
        ShowModalChildView<ItemDescPanel>(LAYER_TOP_DIALOG, info.id);
    }

    protected void UIDropItem_OnClick(Utils.DataDelegate<UIDropItem> func, UIDropItem item)
    {
        func(item);
    }

    /// <summary>
    /// Empties list, then adds under it a copy of cell for each perRow of count items and fills copy i
    /// with fill(copy, i).
    /// </summary>
    protected static void FillRows(GameObject list, GameObject cell, int count, int perRow, System.Action<GameObject, int> fill)
    {
        foreach (Transform child in list.transform)
            Destroy(child.gameObject);
        for (int i = 0; i * perRow < count; i++)
        {
            GameObject row = NGUITools.AddChild(list, cell);
            row.SetActive(true);
            fill(row, i);
        }
    }
}

/// <summary>
/// Runs a callback later on the coroutines of its owner, so it stops when the owner stops them.
/// </summary>
public sealed class Scheduler
{
    private readonly MonoBehaviour owner;

    public Scheduler(MonoBehaviour owner)
    {
        this.owner = owner;
    }

    public void Delay<T>(Utils.VoidDelegate callback, float seconds) where T : MonoBehaviour
    {
        owner.StartCoroutine(After(seconds, callback));
    }

    public void LoopTime<T>(float seconds, Utils.VoidDelegate callback) where T : MonoBehaviour
    {
        owner.StartCoroutine(After(seconds, callback));
    }

    private static IEnumerator After(float seconds, Utils.VoidDelegate callback)
    {
        yield return new WaitForSeconds(seconds);
        callback();
    }
}
