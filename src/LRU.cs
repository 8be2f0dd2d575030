/*
 * Orders entries in a linked list from least to most recently used, with a dictionary from key to
 * node for constant-time lookup. Add and TryGetValue move a key to the tail, and eviction takes
 * the head. Each removal passes the old value to onRemove.
 */
using System.Collections.Generic;

/// <summary>
/// A cache of at most capacity entries; adding past it drops the least recently used one and hands
/// its value to onRemove.
/// </summary>
public class LRU<K, V>
{
    private readonly int mCapacity;
    private readonly System.Action<V> mOnRemove;
    private readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> mNodes = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();
    private readonly LinkedList<KeyValuePair<K, V>> mList = new LinkedList<KeyValuePair<K, V>>();

    public LRU(int capacity, System.Action<V> onRemove)
    {
        mCapacity = capacity;
        mOnRemove = onRemove;
    }

    public void Add(K key, V value)
    {
        // Re-adding a key first removes its old entry, so onRemove also sees a replaced value.
        Remove(key);
        mNodes[key] = mList.AddLast(new KeyValuePair<K, V>(key, value));
        // Example: with capacity 2 holding a then b, adding c makes three, so a, at the head, is
        // dropped.
        if (mList.Count > mCapacity)
            Remove(mList.First.Value.Key);
    }

    public bool TryGetValue(K key, out V value)
    {
        LinkedListNode<KeyValuePair<K, V>> node;
        value = default(V);
        if (!mNodes.TryGetValue(key, out node)) return false;
        mList.Remove(node);
        mList.AddLast(node);
        value = node.Value.Value;
        return true;
    }

    public void Remove(K key)
    {
        LinkedListNode<KeyValuePair<K, V>> node;
        if (!mNodes.TryGetValue(key, out node)) return;
        mNodes.Remove(key);
        mList.Remove(node);
        mOnRemove(node.Value.Value);
    }

    public void Clear()
    {
        while (mList.Count > 0) Remove(mList.First.Value.Key);
    }
}
