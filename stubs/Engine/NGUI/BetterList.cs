// Stand-in for the NGUI toolkit: BetterList<T>, a list with a public buffer and size.
using System;
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Array.Resize(ref buffer, Math.Max(32, size * 2));
        buffer[size++] = item;
    }

    /// <summary>
    /// An index below 0 or past size throws here; NGUI appends the item in that case instead.
    /// </summary>
    public void Insert(int index, T item)
    {
        Add(item);
        Array.Copy(buffer, index, buffer, index + 1, size - 1 - index);
        buffer[index] = item;
    }

    public int IndexOf(T item) { return buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size); }

    public bool Contains(T item) { return IndexOf(item) >= 0; }

    public bool Remove(T item)
    {
        int i = IndexOf(item);
        if (i < 0) return false;
        RemoveAt(i);
        return true;
    }

    public void RemoveAt(int index)
    {
        if (index < 0 || index >= size) return;
        size--;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    /// <summary>
    /// On an empty list this throws; NGUI's Pop returns default(T).
    /// </summary>
    public T Pop() { T item = buffer[size - 1]; RemoveAt(size - 1); return item; }

    public void Clear() { size = 0; if (buffer != null) Array.Clear(buffer, 0, buffer.Length); }

    public void Release() { size = 0; buffer = null; }

    public T[] ToArray()
    {
        T[] copy = new T[size];
        if (size > 0) Array.Copy(buffer, copy, size);
        return copy;
    }

    public void Sort(Comparison<T> comparer) { if (size > 1) Array.Sort(buffer, 0, size, Comparer<T>.Create(comparer)); }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; i++) yield return buffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
