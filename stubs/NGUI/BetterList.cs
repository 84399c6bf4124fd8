// Stand-in for NGUI (the Unity UI library): BetterList, the list NGUI keeps its registries in
// (UIToggle.list). size and the indexer are what the scripts read.
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
    private readonly List<T> mItems = new List<T>();

    public int size { get { return mItems.Count; } }

    public T this[int i]
    {
        get { return mItems[i]; }
        set { mItems[i] = value; }
    }

    public void Add(T item)
    {
        mItems.Add(item);
    }

    public bool Remove(T item)
    {
        return mItems.Remove(item);
    }

    public bool Contains(T item)
    {
        return mItems.Contains(item);
    }

    public void Clear()
    {
        mItems.Clear();
    }

    public IEnumerator<T> GetEnumerator()
    {
        return mItems.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return mItems.GetEnumerator();
    }
}
