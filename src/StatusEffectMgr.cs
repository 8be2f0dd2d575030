using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 每个状态号可以加同一个effect,但只有拥有最大状态号的一个会真正生效,只有这个状态号删除后下一个生效的状态号才会生效
/// </summary>
public class StatusEffectMgr : Singleton<StatusEffectMgr>
{
    /// <summary>
    /// Army id to its active status ids.
    /// </summary>
    private readonly Dictionary<int, LinkedList<int>> mDicStatusList = new Dictionary<int, LinkedList<int>>();
    /// <summary>
    /// Each effect maps to its army id and status id pair.
    /// </summary>
    private readonly Dictionary<ActionEffect, KeyValuePair<int, int>> mDicActionInfo = new Dictionary<ActionEffect, KeyValuePair<int, int>>();
    private readonly Dictionary<int, Dictionary<string, GameObject>> mDicStatusEffectDic = new Dictionary<int, Dictionary<string, GameObject>>();

    public StatusEffectMgr()
    {
    }

    public void Add(ActionEffect action, int id, int statusId)
    {
    }

    public void Add(int id, int statusId)
    {
    }

    private void OnEffectLoaded(ActionEffect action, GameObject effect)
    {
    }

    public void Remove(int id, int statusId)
    {
    }

    public void Remove(int id)
    {
    }

    public void Release()
    {
    }

    private void update()
    {
    }
}
