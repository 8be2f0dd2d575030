/*
 * Tracks which statuses each army has and which effects belong to them. mDicStatusList keeps each
 * army's status ids in the order added, duplicates included. mDicActionInfo ties each registered
 * ActionEffect to an army id and status id pair. Remove drops one status and calls callFinished on
 * every effect registered under that exact pair; Remove(id) does this for all of an army's
 * statuses.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 每个状态号可以加同一个effect,但只有拥有最大状态号的一个会真正生效,只有这个状态号删除后下一个生效的状态号才会生效
/// </summary>
public class StatusEffectMgr : Singleton<StatusEffectMgr>
{
    private readonly Dictionary<int, LinkedList<int>> mDicStatusList = new Dictionary<int, LinkedList<int>>();
    private readonly Dictionary<ActionEffect, KeyValuePair<int, int>> mDicActionInfo = new Dictionary<ActionEffect, KeyValuePair<int, int>>();
    private readonly Dictionary<int, Dictionary<string, GameObject>> mDicStatusEffectDic = new Dictionary<int, Dictionary<string, GameObject>>();

    public StatusEffectMgr()
    {
    }

    public void Add(ActionEffect action, int id, int statusId)
    {
        // Registering the same effect again overwrites its pair, while the status id is still
        // appended again.
        mDicActionInfo[action] = new KeyValuePair<int, int>(id, statusId);
        Add(id, statusId);
    }

    public void Add(int id, int statusId)
    {
        LinkedList<int> list;
        if (!mDicStatusList.TryGetValue(id, out list))
        {
            list = new LinkedList<int>();
            mDicStatusList[id] = list;
        }
        // Duplicates are kept, e.g. adding 1025 twice gives [1025, 1025].
        list.AddLast(statusId);
    }

    public bool Has(int id, int statusId)
    {
        LinkedList<int> list;
        return mDicStatusList.TryGetValue(id, out list) && list.Contains(statusId);
    }

    private void OnEffectLoaded(ActionEffect action, GameObject effect)
    {
    }

    /// <summary>
    /// Drops one status of an army and ends the effects played for it.
    /// </summary>
    public void Remove(int id, int statusId)
    {
        LinkedList<int> list;
        if (mDicStatusList.TryGetValue(id, out list))
        {
            // LinkedList.Remove takes out only the first match, so [1025, 1025] becomes [1025],
            // while every effect under army 7 and status 1025 ends in this one call.
            list.Remove(statusId);
        }
        // A copy is walked because entries are removed inside the loop; each entry goes before its
        // callFinished runs.
        foreach (KeyValuePair<ActionEffect, KeyValuePair<int, int>> pair in new List<KeyValuePair<ActionEffect, KeyValuePair<int, int>>>(mDicActionInfo))
        {
            if (pair.Value.Key == id && pair.Value.Value == statusId)
            {
                mDicActionInfo.Remove(pair.Key);
                pair.Key.callFinished();
            }
        }
    }

    public void Remove(int id)
    {
        LinkedList<int> list;
        if (mDicStatusList.TryGetValue(id, out list))
        {
            // A copy is walked because Remove(id, statusId) changes the list.
            foreach (int statusId in new List<int>(list))
            {
                Remove(id, statusId);
            }
        }
        mDicStatusList.Remove(id);
    }

    public void Release()
    {
        // The maps are emptied without calling callFinished on effects still registered.
        mDicStatusList.Clear();
        mDicActionInfo.Clear();
        mDicStatusEffectDic.Clear();
    }

    private void update()
    {
    }
}
