/*
 * Keeps a small pool of cell GameObjects cloned from a prefab and recycles them to show a long
 * list or grid of entries inside an NGUI scroll view. Two hidden clones of the prefab mark where
 * the first and last cells would sit, and the scroll bounds come from those two alone, so the
 * scroll range covers every entry while only the pool exists. One of the Init methods must run
 * first: it sizes the pool, links the cells into a Prev/Next chain and calls the fill callback
 * with each cell's data index. After that, every move goes through UpdateCurrentPosition, which
 * rotates a line of cells between the ends of the pool, renumbers them with SetIndexHeadtoTail and
 * lays them out with UpdatePosition. Hooks at drag start and drag finish detect when the last
 * entry is showing and raise onGetNextPage.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UIScrollViewEx : UIScrollView
{
    /// <summary>
    /// Local position captured in Start; UpdateCurrentPosition subtracts the current position from
    /// it to get how far the content has scrolled.
    /// </summary>
    private Vector3 firstPosition = Vector3.zero;
    /// <summary>
    /// Scroll distance from the previous UpdateCurrentPosition call, compared with the new one to
    /// tell the scroll direction.
    /// </summary>
    private Vector3 prevPosition = Vector3.zero;

    /// <summary>
    /// Size of one cell slot; used for layout, pool size and the index under the top or left edge,
    /// so it must be non-zero before Start and Init.
    /// </summary>
    public float cellWidth;
    public float cellHeight;

    private GameObject TemplatePrefab;

    /// <summary>
    /// Total number of data entries, which can be far larger than the pool; AddItem and RemoveItem
    /// keep it in step.
    /// </summary>
    private int itemCount;

    /// <summary>
    /// Hidden prefab clones placed at the first and last cell slots; CalculateRelativeWidgetBounds2
    /// builds the scroll bounds from their widgets.
    /// </summary>
    private Transform firstTemplate;
    private Transform lastTemplate;

    /// <summary>
    /// Pool of cells ordered head to tail; list order matches the Prev/Next chain, and
    /// SetIndexHeadtoTail numbers cells by their position in it.
    /// </summary>
    List<UIListItem> items = new List<UIListItem>();
    /// <summary>
    /// Pool size cap: visible lines plus two spare lines, times cells per line.
    /// </summary>
    private int minShowCount;
    /// <summary>
    /// Visible lines plus one, times cells per line, minus one line when the last line is partly
    /// filled; cells are only recycled forward while headIndex + realMaxCount stays within
    /// itemCount.
    /// </summary>
    private int realMaxCount;
    /// <summary>
    /// Cells that fit wholly inside the clip region; at or below this many active cells, the
    /// content fits without scrolling.
    /// </summary>
    private int realMinCount;
    /// <summary>
    /// Resting position worked out once by CalcInitPosition; the panel springs back here when the
    /// content is too short to scroll.
    /// </summary>
    private Vector3 initPosition;
    /// <summary>
    /// Null when the pool is empty, which TailToHead and HeadToTail rely on to stop.
    /// </summary>
    private UIListItem headItem { get { return (items.Count <= 0) ? null : items[0]; } }
    private UIListItem tailItem { get { return (items.Count <= 0) ? null : items[items.Count - 1]; } }

    public delegate void ChangeIndexDelegate(UIListItem item, int index);
    /// <summary>
    /// Called with a cell and the data index it should now show; every fill and refill goes through
    /// it.
    /// </summary>
    private ChangeIndexDelegate callbackMethod;

    public delegate void OnGetNextPage();
    public OnGetNextPage onGetNextPage;

    /// <summary>
    /// Cells per line: maxCol when scrolling vertically, maxRow when scrolling horizontally. Each
    /// is also used as a divisor, so it must not be zero.
    /// </summary>
    public int maxCol;
    public int maxRow;
    /// <summary>
    /// Scroll coordinate saved at drag start when the last entry was showing; GetNextPage compares
    /// it with the position at drag end.
    /// </summary>
    public float PrePosValue;
    public bool isEndPos;
    public bool isCalcInitPos = false;
    public bool SinglePanelScroll = false;
    /// <summary>
    /// Cached like NGUI's own bounds; setting mCalculatedBounds to false makes the next read
    /// rebuild them from the two template clones rather than from the pooled cells.
    /// </summary>
    public override Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mBounds = CalculateRelativeWidgetBounds2();
            }
            return mBounds;
        }
    }
    private Vector3 singlePanelItemSize = Vector3.zero;

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// Cell sizes and maxCol/maxRow must already be set, because CalcRealMinCount uses them here.
    /// onDragStarted is overwritten, replacing any earlier handler.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        firstPosition = mTrans.localPosition;
        prevPosition = mTrans.localPosition;

        CalcRealMinCount();
        this.onDragStarted = PreDragChecker;
        this.SinglePanelScroll = GetComponentInChildren<SinglePanelScroll>() != null;
    }

    /// <summary>
    /// Width (z) of the panel's base clip region; GetClipY returns its height (w).
    /// </summary>
    public float GetClipX()
    {
        return mPanel.baseClipRegion.z;
    }

    public float GetClipY()
    {
        return mPanel.baseClipRegion.w;
    }
    public void Destory()
    {
        RemoveAll();
    }

    /// <summary>
    /// Runs on drag end once SetDragFinish has hooked it up. When the content fits in the view, it
    /// springs back to initPosition first; then it may request the next page.
    /// </summary>
    public void DragFinish()
    {
        if (IsLessDrag())
            SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
        GetNextPage();
    }

    /// <summary>
    /// Counts active pooled cells; with maxCol 2 and realMinCount 10, eight active cells return
    /// true, meaning everything is already visible.
    /// </summary>
    public bool IsLessDrag()
    {
        int count = 0;

        for (int i = 0; i < items.Count; i++)
            if (items[i].Target.activeSelf)
                count += 1;

        return count <= realMinCount;
    }

    /// <summary>
    /// Fires only when PreDragChecker saw the last entry at drag start. The direction is worked out
    /// and logged, but the callback runs whichever way the drag went.
    /// </summary>
    public void GetNextPage()
    {
        if (isEndPos)
        {
            bool bDragUp = (movement == Movement.Vertical) ? (PrePosValue < mTrans.localPosition.y) : (PrePosValue > mTrans.localPosition.x);
            DebugFileLogger.Log("Drag Direction UP: " + bDragUp);
            if (onGetNextPage != null)
                onGetNextPage();
        }
    }

    /// <summary>
    /// Finds the highest data index among active cells; if it is the last entry (itemCount - 1), it
    /// records the current scroll coordinate and sets isEndPos for GetNextPage.
    /// </summary>
    public void PreDragChecker()
    {
        int lastItemIndex = 0;
        for (int i = 0; i < items.Count; ++i)
            if (items[i].Target.activeSelf)
                lastItemIndex = Mathf.Max(lastItemIndex, items[i].Index);

        if (lastItemIndex == itemCount - 1)
        {
            if (movement == Movement.Vertical)
            {
                PrePosValue = mTrans.localPosition.y;
            }
            else
            {
                PrePosValue = mTrans.localPosition.x;
            }
            isEndPos = true;
        }
        else
        {
            isEndPos = false;
        }
    }

    /// <summary>
    /// Runs only once per instance because of isCalcInitPos. It resets the scroll, then moves the
    /// content on the axis across the scroll direction only, by the rounded-up constraint offset,
    /// so it lines up with the clip region.
    /// </summary>
    public void CalcInitPosition()
    {
        if (isCalcInitPos == false)
        {
            // Uses the template-based bounds, so SetTemplate must have placed the templates before
            // this call.
            ResetPosition();

            Bounds b = bounds;
            Vector3 v1 = mPanel.CalculateConstrainOffset(b.min, b.max);
            v1.y = Mathf.CeilToInt(v1.y);
            v1.x = Mathf.CeilToInt(v1.x);

            if (movement.Equals(Movement.Horizontal))
            {
                initPosition = mTrans.localPosition + new Vector3(0, v1.y, 0);
            }
            else if (movement.Equals(Movement.Vertical))
            {
                initPosition = mTrans.localPosition + new Vector3(v1.x, 0, 0);
            }
            initPosition.x = Mathf.CeilToInt(initPosition.x);
            initPosition.y = Mathf.CeilToInt(initPosition.y);
            initPosition.z = Mathf.CeilToInt(initPosition.z);

            mTrans.localPosition = initPosition;

            //clipOffset is required for the filling of items to occur
            if (movement.Equals(Movement.Horizontal))
            {
                // Moving the transform by v1 and the clip offset by the opposite amount keeps the
                // clip window where it was on screen while the content shifts, as NGUI's own
                // MoveRelative does.
                panel.clipOffset += new Vector2(0, -v1.y);
            }
            else if (movement.Equals(Movement.Vertical))
            {
                panel.clipOffset += new Vector2(-v1.x, 0);
            }
            isCalcInitPos = true;
        }

    }

    /// <summary>
    /// Full initialisation from index 0. Changing the prefab throws away the whole pool and the
    /// templates, and with zero entries every cell is only hidden. The pool grows to finalCount and
    /// never shrinks here; cells beyond it are deactivated.
    /// </summary>
    public void Init<T>(int count, ChangeIndexDelegate callback, GameObject pfObject)
    {
        callbackMethod = callback;
        itemCount = count;

        if (TemplatePrefab != null && TemplatePrefab != pfObject)
            RemoveAll();

        TemplatePrefab = pfObject;
        if (count == 0)
        {
            // With no entries the templates still get placed and initPosition worked out, so later
            // bounds checks have something to use.
            SetTemplate(count);
            CalcInitPosition();
            for (int i = 0; i < items.Count; i++)
                if (items[i].Target.activeSelf)
                    items[i].Target.SetActive(false);
            return;
        }

        SetTemplate(count);

        CalcRealMaxCount();
        CalcInitPosition();

        // Example: vertical, maxCol 2, clip height 500, cellHeight 100 gives 2 * (5 + 2) = 14
        // cells.
        if (movement == Movement.Vertical)
            minShowCount = maxCol * (Mathf.CeilToInt(panel.baseClipRegion.w / cellHeight) + 2);
        else
            minShowCount = (Mathf.CeilToInt(panel.baseClipRegion.z / cellWidth) + 2) * maxRow;

        int finalCount = Mathf.Min(count, minShowCount);

        GameObject tempItem = null;
        UIListItem prevListItem = null;

        for (int i = 0; i < finalCount; i++)
        {
            UIListItem newListItem = null;

            if (i >= items.Count)
            {
                tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);

                // Each cell gets a UIDragScrollView pointing here so that dragging on a cell
                // scrolls this view.
                if (tempItem.GetComponent<UIDragScrollView>() == null)
                    tempItem.AddComponent<UIDragScrollView>().scrollView = this;

                // Adds the caller's component type T to a new cell if the prefab does not already
                // carry it.
                if (tempItem.GetComponent<T>() == null)
                    tempItem.AddComponent(typeof(T));

                newListItem = new UIListItem();
                newListItem.Target = tempItem;

                items.Add(newListItem);
            }
            else
                newListItem = items[i];

            newListItem.SetIndex(i);
            if (newListItem.Target.activeSelf != true)
                newListItem.Target.SetActive(true);

            // Rebuilds the Prev/Next chain in list order each time, so links left over from an
            // earlier state are overwritten.
            newListItem.Prev = prevListItem;
            newListItem.Next = null;

            if (prevListItem != null)
                prevListItem.Next = newListItem;

            prevListItem = newListItem;
            callbackMethod(newListItem, i);
        }
        for (int i = finalCount; i < items.Count; i++)
            items[i].Target.gameObject.SetActive(false);

        // Layout runs last, after every cell has its new index.
        SetDragFinish();

        UpdatePosition();

    }

    /// <summary>
    /// Refills the existing pool for a new count while keeping the current head position; it reuses
    /// the prefab and callback from the previous Init. With zero entries it only hides cells.
    /// </summary>
    public void Init<T>(int count)
    {
        itemCount = count;

        if (count == 0)
        {
            for (int i = 0; i < items.Count; i++)
                if (items[i].Target.activeSelf)
                    items[i].Target.SetActive(false);
            return;
        }

        if (movement == Movement.Vertical)
            minShowCount = maxCol * (Mathf.CeilToInt(panel.baseClipRegion.w / cellHeight) + 2);
        else
            minShowCount = (Mathf.CeilToInt(panel.baseClipRegion.z / cellWidth) + 2) * maxRow;


        int finalCount = Mathf.Min(count, minShowCount);
        GameObject tempItem = null;
        UIListItem newListItem = null;
        UIListItem prevListItem = null;

        // Rounds a non-zero head index up to the start of the next line; maxCol 3 and head 7 give
        // 7 + 3 - 1 = 9.
        if (headItem != null)
            if (headItem.Index != 0)
                if (movement.Equals(Movement.Vertical))
                {
                    if (headItem.Index % maxCol != 0)
                        headItem.Index = headItem.Index + maxCol - (headItem.Index % maxCol);
                }
                else
                {
                    if (headItem.Index % maxRow != 0)
                        headItem.Index = headItem.Index + maxRow - (headItem.Index % maxRow);
                }
        for (int i = 0; i < finalCount; i++)
        {
            if (i >= items.Count)
            {
                tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);

                if (tempItem.GetComponent<UIDragScrollView>() == null)
                    tempItem.AddComponent<UIDragScrollView>().scrollView = this;

                if (tempItem.GetComponent<T>() == null)
                    tempItem.AddComponent(typeof(T));

                newListItem = new UIListItem();
                newListItem.Target = tempItem;
                newListItem.Index = items.Count;

                items.Add(newListItem);
            }
            else
                newListItem = items[i];

            if (newListItem.Target.activeSelf != true)
                newListItem.Target.SetActive(true);

            // Cells with a valid index past the head are chained forward; otherwise the cell is
            // unlinked and moved to the front of the list with index head - 1, so the view fills
            // in backwards from the end of the data.
            if ((headItem.Index + i) < itemCount && itemCount >= finalCount)
            {
                newListItem.SetIndex(headItem.Index + i);
                newListItem.Prev = prevListItem;
                newListItem.Next = null;

                if (prevListItem != null)
                    prevListItem.Next = newListItem;

                prevListItem = newListItem;
                callbackMethod(newListItem, (headItem.Index + i));
            }
            else
            {
                // When the head is already index 0 there is nothing earlier to show, so the cell
                // is just hidden.
                if ((headItem.Index - 1) < 0)
                {
                    items[i].Target.SetActive(false);
                    continue;
                }
                if (newListItem.Prev != null)
                {
                    newListItem.Prev.Next = newListItem.Next;
                }

                if (newListItem.Next != null)
                {
                    newListItem.Next.Prev = newListItem.Prev;
                }

                newListItem.Prev = null;
                newListItem.Next = headItem;

                headItem.Prev = newListItem;
                newListItem.SetIndex((headItem.Index) - 1);

                items.RemoveAt(i);
                items.Insert(0, newListItem);

                callbackMethod(newListItem, newListItem.Index);
            }
        }

        // Hides cells by their list position, which only matters when the pool holds more cells
        // than there are entries.
        for (int i = 0; i < items.Count; i++)
        {
            if (i >= itemCount)
                items[i].Target.SetActive(false);
        }

        SetTemplate(count);
        SetDragFinish();
        CalcRealMaxCount();
        UpdatePosition();
    }

    /// <summary>
    /// Like the first Init, but it then springs the panel to a chosen entry: FirstIndex forces 0,
    /// LastIndex forces itemCount, and Index uses idx as given. offSet is not read.
    /// </summary>
    public void Init<T>(int count, int idx, ScrollSortPriority sortType, ChangeIndexDelegate callback, GameObject pfObject, Vector2 offSet)
    {
        callbackMethod = callback;
        itemCount = count;

        if (TemplatePrefab != null && TemplatePrefab != pfObject)
            RemoveAll();

        TemplatePrefab = pfObject;
        if (count == 0)
        {
            for (int i = 0; i < items.Count; i++)
                if (items[i].Target.activeSelf)
                    items[i].Target.SetActive(false);
            return;
        }

        // The templates are placed without their own spring, because this method springs to its
        // target further down.
        SetTemplate(count, false);

        CalcInitPosition();
        CalcRealMaxCount();
        CalcRealMinCount();

        if (movement == Movement.Vertical)
            minShowCount = maxCol * (Mathf.CeilToInt(panel.baseClipRegion.w / cellHeight) + 2);
        else
            minShowCount = (Mathf.CeilToInt(panel.baseClipRegion.z / cellWidth) + 2) * maxRow;


        int finalCount = Mathf.Min(count, minShowCount);

        GameObject tempItem = null;
        UIListItem prevListItem = null;

        switch (sortType)
        {
            case ScrollSortPriority.FirstIndex:
                idx = 0;
                break;
            case ScrollSortPriority.LastIndex:
                idx = itemCount;
                break;
        }
        int headIndex = 0;
        // div is the line holding idx, rounded up; minDiv is the number of wholly visible lines,
        // since the integer division happens before the cast.
        int div = ((movement == Movement.Vertical) ? Mathf.CeilToInt((float)idx / (float)maxCol) : Mathf.CeilToInt((float)idx / (float)maxRow));
        int minDiv = ((movement == Movement.Vertical) ? Mathf.FloorToInt((float)(realMinCount / maxCol)) : Mathf.FloorToInt((float)(realMinCount / maxRow)));

        // Example: maxCol 2, realMinCount 10, idx 25 gives div 13 and minDiv 5, so headIndex is
        // (13 - 5) * 2 = 16 and the pool starts a screen above the target. When idx is within the
        // first screen, headIndex stays 0.
        if (idx > realMinCount)
        {
            headIndex = (movement == Movement.Vertical) ? ((div - minDiv) * maxCol) : ((div - minDiv) * maxRow);
        }
        else
        {
            if (sortType == ScrollSortPriority.Index)
            {
                minDiv = div;
                div = realMinCount;
            }
            else
            {
                minDiv = 0;
                div = 0;
            }
        }

        for (int i = 0; i < finalCount; i++)
        {
            UIListItem newListItem = null;

            if (i >= items.Count)
            {
                tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);

                if (tempItem.GetComponent<UIDragScrollView>() == null)
                    tempItem.AddComponent<UIDragScrollView>().scrollView = this;

                if (tempItem.GetComponent<T>() == null)
                    tempItem.AddComponent(typeof(T));

                newListItem = new UIListItem();
                newListItem.Target = tempItem;
                newListItem.Index = items.Count;

                items.Add(newListItem);
            }
            else
                newListItem = items[i];

            if (newListItem.Target.activeSelf != true)
                newListItem.Target.SetActive(true);

            if ((headIndex + i) < itemCount)
            {
                newListItem.SetIndex(headIndex + i);
                newListItem.Prev = prevListItem;
                newListItem.Next = null;

                if (prevListItem != null)
                    prevListItem.Next = newListItem;

                prevListItem = newListItem;
                callbackMethod(newListItem, (headIndex + i));
            }
            else
            {
                if ((headIndex - 1) < 0)
                {
                    items[i].Target.SetActive(false);
                    continue;
                }
                if (newListItem.Prev != null)
                {
                    newListItem.Prev.Next = newListItem.Next;
                }

                if (newListItem.Next != null)
                {
                    newListItem.Next.Prev = newListItem.Prev;
                }

                newListItem.Prev = null;
                newListItem.Next = headItem;

                headItem.Prev = newListItem;
                newListItem.SetIndex(headItem.Index - 1);

                items.RemoveAt(i);
                items.Insert(0, newListItem);

                callbackMethod(newListItem, newListItem.Index);
            }
        }

        for (int i = 0; i < items.Count; i++)
        {
            if (i >= itemCount)
                items[i].Target.SetActive(false);
        }
        // Target scroll is one cell per line of entries: vertical with idx 25, cellHeight 100 and
        // maxCol 2 moves up by 1250. Horizontal moves left instead.
        Vector3 pos;
        if (movement == Movement.Vertical)
            pos = initPosition + new Vector3(0, (idx * cellHeight) / maxCol, 0);
        else
            pos = initPosition - new Vector3((idx * cellWidth) / maxRow, 0, 0);

        SetDragFinish();

        DebugFileLogger.Log(pos);
        // Forces the bounds to be rebuilt from the templates moved by SetTemplate above.
        mCalculatedBounds = false;
        Vector3 v1 = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);
        // UpdateCurrentPosition runs when the spring ends, so the pool is renumbered for wherever
        // the panel stops.
        SpringPanel.Begin(mPanel.gameObject, pos, 13.0f, UpdateCurrentPosition).strength = 8f;

        UpdatePosition();
    }

    /// <summary>
    /// Works out the first data index for the pool when a given entry should be brought into view,
    /// without moving anything. The head line is capped so that the last screen stays full.
    /// </summary>
    public void CalcHeadIndex(int index, ScrollSortPriority sortPriority, out int headIndex, out int div)
    {
        headIndex = 0;
        div = 0;
        int minDiv = 0;

        int fullDiv = CalcFullDiv();

        if (ScrollSortPriority.LastIndex.Equals(sortPriority))
        {
            index = itemCount;
        }

        switch (sortPriority)
        {
            case ScrollSortPriority.FirstIndex:
                index = 0;
                break;
            case ScrollSortPriority.LastIndex:
                index = itemCount;
                break;
        }

        // Example: itemCount 25, maxCol 2, realMinCount 10 and LastIndex: fullDiv 13, minDiv 5,
        // div 13 is capped at 8, giving headIndex 16. Indices up to realMinCount are not capped,
        // so index 7 gives div 4 and headIndex 8.
        div = CalcDiv(index);



        if (index > realMinCount)
        {
            minDiv = CalcMinDiv();

            if (fullDiv - minDiv < div)
                div = fullDiv - minDiv;
        }

        headIndex = ((movement == Movement.Vertical) ? div * maxCol : div * maxRow);
    }

    public int CalcDiv(int index)
    {
        return ((movement == Movement.Vertical) ? Mathf.CeilToInt((float)index / (float)maxCol) : Mathf.CeilToInt((float)index / (float)maxRow));
    }

    public int CalcMinDiv()
    {
        return ((movement == Movement.Vertical) ? realMinCount / maxCol : realMinCount / maxRow);
    }

    public int CalcFullDiv()
    {
        return ((movement == Movement.Vertical) ? Mathf.CeilToInt((float)itemCount / (float)maxCol) : Mathf.CeilToInt((float)itemCount / (float)maxRow));


    }

    /// <summary>
    /// Example: vertical, maxCol 2, clip height 500, cellHeight 100 gives 2 * (5 + 1) = 12; with 25
    /// entries, 25 % 2 is not 0, so it drops to 10.
    /// </summary>
    public void CalcRealMaxCount()
    {
        float clipX = mPanel.baseClipRegion.z;
        float clipY = mPanel.baseClipRegion.w;

        if (movement == Movement.Vertical)
        {
            realMaxCount = maxCol * (Mathf.CeilToInt(clipY / cellHeight) + 1);

            if (itemCount % maxCol != 0)
                realMaxCount -= maxCol;
        }
        else
        {
            realMaxCount = maxRow * (Mathf.CeilToInt(clipX / cellWidth) + 1);

            if (itemCount % maxRow != 0)
                realMaxCount -= maxRow;
        }
    }

    /// <summary>
    /// Uses floor, so a clip height of 450 with cellHeight 100 and maxCol 2 gives 2 * 4 = 8 wholly
    /// visible cells.
    /// </summary>
    public void CalcRealMinCount()
    {
        float clipX = mPanel.baseClipRegion.z;
        float clipY = mPanel.baseClipRegion.w;

        if (movement == Movement.Vertical)
        {
            realMinCount = maxCol * Mathf.FloorToInt(clipY / cellHeight);
        }
        else
        {
            realMinCount = maxRow * Mathf.FloorToInt(clipX / cellWidth);
        }
    }

    /// <summary>
    /// Ignores the caller's finish callback and always passes UpdateCurrentPosition, so the pool is
    /// recycled after every snap back into bounds.
    /// </summary>
    public override bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical, SpringPanel.OnFinished finish = null)
    {
        return RestrictWithinBounds2(instant, horizontal, vertical, UpdateCurrentPosition);
    }

    /// <summary>
    /// Like NGUI's version, but short content returns to initPosition instead of the nearest edge.
    /// When realMinCount is 0 (the view is smaller than one cell) it also acts while in bounds,
    /// springing to the rounded position only if that scroll coordinate is not negative. It returns
    /// true whenever it started a move.
    /// </summary>
    public bool RestrictWithinBounds2(bool instant, bool horizontal, bool vertical, SpringPanel.OnFinished finish = null)
    {
        if (mPanel == null)
            return false;

        Bounds b = bounds;
        Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);

        // Axes the caller did not allow are left alone.
        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;

        // An offset whose squared length is 0.1 or less counts as already in bounds.
        if (constraint.sqrMagnitude > 0.1f)
        {
            if (!instant && dragEffect == DragEffect.MomentumAndSpring)
            {
                Vector3 start = mTrans.localPosition + constraint;
                start.x = Mathf.Round(start.x);
                start.y = Mathf.Round(start.y);

                // When every active cell fits in the view there is nothing to scroll to, so the
                // panel goes back to its resting position unless realMinCount is 0.
                if (IsLessDrag())
                {
                    if (realMinCount == 0)
                    {
                        if (horizontal)
                        {
                            if (start.x >= 0)
                                SpringPanel.Begin(mPanel.gameObject, start, 13.0f, finish).strength = 8f;
                            else
                                SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
                        }
                        else
                        {
                            if (start.y >= 0)
                                SpringPanel.Begin(mPanel.gameObject, start, 13.0f, finish).strength = 8f;
                            else
                                SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
                        }
                    }
                    else
                        SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
                }
                else
                    SpringPanel.Begin(mPanel.gameObject, start, 13.0f, finish).strength = 8f;
            }
            else
            {
                // Instant mode: it jumps by the offset and stops momentum on each axis that was
                // corrected, so the content does not keep drifting out again.
                MoveRelative(constraint);
                if (Mathf.Abs(constraint.x) > 0.01f) mMomentum.x = 0f;
                if (Mathf.Abs(constraint.y) > 0.01f) mMomentum.y = 0f;
                if (Mathf.Abs(constraint.z) > 0.01f) mMomentum.z = 0f;
                mScroll = 0f;
            }
            return true;
        }
        else
        {
            if (realMinCount == 0)
            {
                if (!instant && dragEffect == DragEffect.MomentumAndSpring)
                {
                    Vector3 start = mTrans.localPosition + constraint;
                    start.x = Mathf.Round(start.x);
                    start.y = Mathf.Round(start.y);
                    if (horizontal)
                    {
                        if (start.x >= 0)
                            SpringPanel.Begin(mPanel.gameObject, start, 13.0f, finish).strength = 8f;
                        else
                            SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
                    }
                    else
                    {
                        if (start.y >= 0)
                            SpringPanel.Begin(mPanel.gameObject, start, 13.0f, finish).strength = 8f;
                        else
                            SpringPanel.Begin(mPanel.gameObject, initPosition, 13.0f).strength = 8f;
                    }
                }
                else
                {
                    MoveRelative(constraint);
                    if (Mathf.Abs(constraint.x) > 0.01f) mMomentum.x = 0f;
                    if (Mathf.Abs(constraint.y) > 0.01f) mMomentum.y = 0f;
                    if (Mathf.Abs(constraint.z) > 0.01f) mMomentum.z = 0f;
                    mScroll = 0f;
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Both overrides call UpdateCurrentPosition after the base move, so moves made through them
    /// recycle cells straight away.
    /// </summary>
    public override void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        base.SetDragAmount(x, y, updateScrollbars);
        UpdateCurrentPosition();
    }

    public override void MoveRelative(Vector3 relative)
    {
        base.MoveRelative(relative);
        UpdateCurrentPosition();
    }

    /// <summary>
    /// Moves up to one line of cells from the end of the list to the front and relinks them as the
    /// new head. It stops early when one or no cell is left. Index values are unchanged;
    /// SetIndexHeadtoTail renumbers them later.
    /// </summary>
    public void TailToHead()
    {
        int cnt = ((movement == Movement.Vertical) ? maxCol : maxRow);

        for (int i = 0; i < cnt; i++)
        {
            UIListItem movedItem = tailItem as UIListItem;

            if (movedItem == null)
                return;

            if (movedItem == headItem)
                return;

            if (movedItem.Prev != null)
            {
                movedItem.Prev.Next = null;
            }

            movedItem.Next = headItem;

            movedItem.Prev = null;
            headItem.Prev = movedItem;


            items.RemoveAt(items.Count - 1);
            items.Insert(0, movedItem);
        }
    }

    /// <summary>
    /// Mirror of TailToHead: moves up to one line of cells from the front of the list to the end.
    /// </summary>
    public void HeadToTail()
    {
        int cnt = ((movement == Movement.Vertical) ? maxCol : maxRow);

        for (int i = 0; i < cnt; i++)
        {
            UIListItem movedItem = headItem as UIListItem;

            if (movedItem == null)
                return;

            if (movedItem == tailItem)
                return;

            if (movedItem.Next != null)
                movedItem.Next.Prev = null;

            movedItem.Next = null;

            movedItem.Prev = tailItem;
            tailItem.Next = movedItem;


            items.RemoveAt(0);
            items.Insert(items.Count, movedItem);
        }
    }



    /// <summary>
    /// Creates the two hidden template clones if they are missing, then places them at the centre
    /// of the first slot and of the slot holding entry count - 1. Inactive widgets still count,
    /// because the bounds code searches inactive children.
    /// </summary>
    private void SetTemplate(int count, bool isMove = true)
    {
        if (firstTemplate == null)
        {
            GameObject tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);
            tempItem.SetActive(false);
            firstTemplate = tempItem.transform;
            firstTemplate.name = "first rect";
        }

        if (lastTemplate == null)
        {
            GameObject tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);
            tempItem.SetActive(false);
            lastTemplate = tempItem.transform;
            lastTemplate.name = "last rect";
        }

        // Left edge of the clip region plus half a cell, giving the first column's centre; a clip
        // centred at 0 and 400 wide with cellWidth 100 gives -150. clipY is the top edge,
        // including softness, less half a cell.
        float clipX = mPanel.baseClipRegion.x - (mPanel.baseClipRegion.z - cellWidth) * 0.5f;
        float clipY = mPanel.baseClipRegion.y + (mPanel.baseClipRegion.w - cellHeight + mPanel.clipSoftness.y) * 0.5f;

        if (movement == Movement.Vertical)
        {
            firstTemplate.localPosition = new Vector3(clipX, clipY, 0);
            lastTemplate.localPosition = new Vector3(clipX + ((maxCol - 1) * cellWidth), clipY - (cellHeight * ((count - 1) / maxCol)), 0);
        }
        else if (movement == Movement.Horizontal)
        {
            firstTemplate.localPosition = new Vector3(clipX, clipY, 0);
            lastTemplate.localPosition = new Vector3(clipX + (cellWidth * ((count - 1) / maxRow)), clipY - ((maxRow - 1) * cellHeight), 0);
        }

        // When the bounds have changed, it springs back inside them and recycles cells when the
        // spring ends.
        if (isMove)
        {
            mCalculatedBounds = false;
            Vector3 v1 = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);
            SpringPanel.Begin(mPanel.gameObject, mTrans.localPosition + v1, 13.0f, UpdateCurrentPosition).strength = 8f;
        }
    }

    /// <summary>
    /// Recycles cells for the current scroll position. It works out which data index should sit at
    /// the top (or left) edge, rotates one line of cells toward the side being scrolled into,
    /// renumbers the whole pool from that index and lays it out again.
    /// </summary>
    public void UpdateCurrentPosition()
    {
        if (items.Count == 0)
            return;

        Vector3 revisedPosition = firstPosition - mTrans.localPosition;

        if (movement == Movement.Vertical)
        {
            bool up = (revisedPosition.y > prevPosition.y);
            int cntXLine = maxCol;
            // Scrolling content up raises localPosition.y, so revisedPosition.y goes negative;
            // scrolling 350 with cellHeight 100 and maxCol 2 gives head index 3 * 2 = 6.
            int headerIndex = ((int)(-revisedPosition.y / cellHeight)) * cntXLine;
            headerIndex = Mathf.Clamp(headerIndex, 0, itemCount - 1);

            if (headItem.Index != headerIndex)
            {
                // Moving back toward the start pulls the tail to the front. Moving forward pushes
                // the head to the back, but only while a full pool still fits before the last
                // entry; near the end the pool stays put.
                if (up)
                    TailToHead();
                else
                {
                    if (headerIndex + realMaxCount <= itemCount)
                        HeadToTail();
                }
                if (headerIndex + realMaxCount <= itemCount)
                {
                    SetIndexHeadtoTail(headerIndex);
                    UpdatePosition();
                }
            }
        }
        else if (movement == Movement.Horizontal)
        {
            bool left = (revisedPosition.x > prevPosition.x);
            int cntX = maxRow;
            // Content moving left lowers localPosition.x, so revisedPosition.x grows; the head is
            // clamped to itemCount - maxRow so the last line can still be the head.
            int headerIndex = ((int)(revisedPosition.x / cellWidth)) * cntX;
            headerIndex = Mathf.Clamp(headerIndex, 0, itemCount - cntX);
            if (headItem.Index != headerIndex)
            {
                if (left)
                    TailToHead();
                else
                {
                    if (headerIndex + realMaxCount <= itemCount)
                        HeadToTail();
                }

                if (headerIndex + realMaxCount <= itemCount)
                {
                    SetIndexHeadtoTail(headerIndex);
                    UpdatePosition();
                }
            }
        }

        prevPosition = revisedPosition;
    }

    /// <summary>
    /// Gives the cell at list position i the index headIndex + i. Only cells whose index changes
    /// are refilled, and those past the last entry are hidden instead.
    /// </summary>
    public void SetIndexHeadtoTail(int headIndex)
    {
        UIListItem item = null;
        int index = -1;
        for (int i = 0; i < items.Count; ++i)
        {
            index = i + headIndex;
            item = items[i];
            if (item.Index != index)
            {
                item.SetIndex(index);
                if (item.Index > itemCount - 1)
                {
                    if (item.Target.activeSelf)
                        item.Target.SetActive(false);
                }
                else
                {
                    if (item.Target.activeSelf == false)
                        item.Target.SetActive(true);

                    callbackMethod(item, index);
                }
            }
        }
    }

    /// <summary>
    /// Mirror of SetIndexHeadtoTail, numbering back from tailIndex at the end of the list. It does
    /// not hide cells.
    /// </summary>
    public void SetIndexTailtoHead(int tailIndex)
    {
        UIListItem item = null;
        int index = -1;
        int cnt = items.Count;
        for (int i = 0; i < cnt; ++i)
        {
            index = tailIndex - i;
            item = items[(cnt - i) - 1];
            if (item.Index != index)
            {
                item.SetIndex(index);
                callbackMethod(item, index);
            }
        }
    }

    private void UpdatePosition()
    {
        float clipX = mPanel.baseClipRegion.x - (mPanel.baseClipRegion.z - cellWidth) * 0.5f;
        float clipY = mPanel.baseClipRegion.y + (mPanel.baseClipRegion.w - cellHeight + mPanel.clipSoftness.y) * 0.5f;
        int cntXLine = maxCol;
        int cntX = maxRow;

        Vector3 nextPos = Vector3.zero;
        Transform trans = null;

        int currLine = 0;
        int column = 0;



        for (int i = 0; i < items.Count; i++)
        {
            nextPos = Vector3.zero;
            trans = items[i].Target.transform;

            if (movement == Movement.Vertical)
            {
                currLine = items[i].Index / cntXLine;
                column = (items[i].Index - cntXLine * (currLine));

                nextPos.x += clipX + (column * cellWidth);
                nextPos.y -= (-(clipY) + (currLine * cellHeight));
            }
            else if (movement == Movement.Horizontal)
            {
                currLine = items[i].Index / cntX;
                column = (items[i].Index - cntX * (currLine));

                nextPos.x += clipX + (currLine * cellWidth);
                nextPos.y -= -clipY + (column * cellHeight);
            }
            trans.localPosition = nextPos;
            trans.name = string.Format("item index:{0}", items[i].Index);
        }
    }

    /// <summary>
    /// Same layout as UpdatePosition, except cells after list position idx are offset by the gap
    /// between the normal cell size and cellSize. With cellHeight 100 and cellSize.y 60 they sit 40
    /// lower. Vertical offsets cells after idx, while horizontal also leaves idx itself in place
    /// and offsets x instead.
    /// </summary>
    public void ChangeUpdatePosition(int idx, Vector2 cellSize)
    {
        float clipX = mPanel.baseClipRegion.x - (mPanel.baseClipRegion.z - cellWidth) * 0.5f;
        float clipY = mPanel.baseClipRegion.y + (mPanel.baseClipRegion.w - cellHeight + mPanel.clipSoftness.y) * 0.5f;
        int cntXLine = maxCol;
        int cntX = maxRow;

        Vector3 nextPos = Vector3.zero;
        Transform trans = null;
        cellSize = new Vector2(cellWidth - cellSize.x, cellHeight - cellSize.y);


        int currLine = 0;
        int column = 0;
        for (int i = 0; i < items.Count; i++)
        {
            nextPos = Vector3.zero;
            trans = items[i].Target.transform;

            if (movement == Movement.Vertical)
            {
                currLine = items[i].Index / cntXLine;
                column = (items[i].Index - cntXLine * (currLine));

                if (i <= idx)
                {
                    nextPos.x += clipX + (column * cellWidth);
                    nextPos.y -= -(clipY) + (currLine * cellHeight);
                }
                else
                {
                    nextPos.x += clipX + (column * cellWidth);
                    nextPos.y -= -(clipY) + (currLine * cellHeight) + cellSize.y;
                }
            }
            else if (movement == Movement.Horizontal)
            {
                currLine = items[i].Index / cntX;
                column = (items[i].Index - cntX * (currLine));

                nextPos.x += clipX + (currLine * cellWidth);
                nextPos.y -= -clipY + (column * cellHeight);
                if (i < idx)
                {
                    nextPos.x = clipX + (currLine * cellWidth);
                    nextPos.y = clipY - (column * cellHeight);
                }
                else
                {
                    nextPos.x = clipX + (currLine * cellWidth) + cellSize.x;
                    nextPos.y = clipY - (column * cellHeight);
                }
            }
            trans.localPosition = nextPos;
            trans.name = string.Format("item index:{0}", items[i].Index);
        }
    }

    /// <summary>
    /// Looks for the pooled cell now showing the given data index; if none is pooled, nothing
    /// happens.
    /// </summary>
    public void RemoveItem(int index)
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Index == index)
            {
                RemoveItem(items[i]);
                break;
            }
        }
    }

    /// <summary>
    /// Closes the gap left by one removed entry. Each following cell takes the index its
    /// predecessor held and is refilled, so removing 4 from cells 3, 4, 5, 6 turns 5 into 4 and 6
    /// into 5.
    /// </summary>
    public void RemoveItem(UIListItem item)
    {

        if (item.Prev != null)
            item.Prev.Next = item.Next;

        if (item.Next != null)
            item.Next.Prev = item.Prev;

        UIListItem follows = item.Next as UIListItem;
        int lastIndex = item.Index;

        while (follows != null)
        {
            int zz = follows.Index;
            follows.Index = lastIndex;
            callbackMethod(follows, follows.Index);
            lastIndex = zz;
            follows = follows.Next as UIListItem;
        }

        UIListItem tail = tailItem;
        items.Remove(item);

        // With no more entries than the pool size, the freed cell is destroyed. Otherwise it is
        // reused at one end of the pool.
        if (itemCount <= minShowCount)
        {
            DestroyImmediate(item.Target);
        }
        else
        {
            // itemCount has not been decremented yet. If the tail already shows the last entry,
            // the freed cell goes in front of the head with index head-1, so the view fills in
            // from above. The panel then springs back into bounds. A head at index 0 has no
            // index before it, so the cell goes after the tail instead.
            if (headItem.Index > 0 && (item == tail || tailItem.Index >= itemCount - 1))
            {
                headItem.Prev = item;
                item.Next = headItem;

                item.Prev = null;

                item.Index = headItem.Index - 1;

                items.Insert(0, item);

                callbackMethod(item, item.Index);

                Vector3 v1 = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);
                SpringPanel.Begin(mPanel.gameObject, mTrans.localPosition + v1, 13.0f, UpdateCurrentPosition);
            }
            else
            {
                tailItem.Next = item;
                item.Prev = tailItem;

                item.Next = null;

                item.Index = tailItem.Index + 1;

                items.Add(item);

                callbackMethod(item, item.Index);
            }
        }

        // The count drops only after the freed cell has been placed, then the templates, bounds
        // and layout are updated for the new count.
        itemCount--;
        CalcRealMaxCount();

        SetTemplate(itemCount);

        UpdatePosition();
    }

    /// <summary>
    /// Destroys every pooled cell and both templates; the next SetTemplate creates fresh templates.
    /// </summary>
    public void RemoveAll()
    {
        UIListItem item = null;
        for (int i = 0; i < items.Count; ++i)
        {
            item = items[i];
            DestroyImmediate(item.Target);
        }
        items.Clear();

        if (firstTemplate != null)
            DestroyImmediate(firstTemplate.gameObject);
        firstTemplate = null;

        if (lastTemplate != null)
            DestroyImmediate(lastTemplate.gameObject);
        lastTemplate = null;

        mCalculatedBounds = false;
    }
    /// <summary>
    /// Appends one entry. A new cell, without the T component the Init methods add, is created only
    /// while the pool is below minShowCount, and it gets the index after the tail. Every pooled
    /// cell is then refilled, and the count, templates and layout are updated.
    /// </summary>
    public void AddItem(int index)
    {
        UIListItem newItem = null;
        if (items.Count < minShowCount)
        {

            GameObject tempItem = NGUITools.AddChild(this.gameObject, TemplatePrefab);
            if (tempItem.GetComponent<UIDragScrollView>() == null)
                tempItem.AddComponent<UIDragScrollView>().scrollView = this;

            newItem = new UIListItem();
            newItem.Target = tempItem;

            if (tailItem != null)
            {
                newItem.Prev = tailItem;
                newItem.SetIndex(tailItem.Index + 1);
                tailItem.Next = newItem;
            }
            else
                newItem.SetIndex(0);


            items.Add(newItem);
        }
        else
        {
            bool found = false;
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Index == index)
                {
                    newItem = items[i];
                    found = true;
                }
            }
        }
        for (int i = 0; i < items.Count; i++)
        {
            callbackMethod(items[i], items[i].Index);
        }
        itemCount++;
        mCalculatedBounds = false;

        SetTemplate(itemCount);
        CalcRealMaxCount();

        UpdatePosition();
    }

    /// <summary>
    /// Builds the content bounds in this transform's local space from the four world corners of
    /// every widget under both templates. It returns empty bounds when a template is missing or has
    /// no widgets.
    /// </summary>
    private Bounds CalculateRelativeWidgetBounds2()
    {
        if (firstTemplate == null || lastTemplate == null)
            return new Bounds(Vector3.zero, Vector3.zero);

        UIWidget[] widgets1 = firstTemplate.GetComponentsInChildren<UIWidget>(true);
        UIWidget[] widgets2 = lastTemplate.GetComponentsInChildren<UIWidget>(true);

        if (widgets1.Length == 0 || widgets2.Length == 0)
            return new Bounds(Vector3.zero, Vector3.zero);

        Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);

        Matrix4x4 toLocal = mTrans.worldToLocalMatrix;

        bool isSet = false;
        Vector3 v;

        for (int i = 0, imax = widgets1.Length; i < imax; ++i)
        {
            UIWidget w = widgets1[i];
            Vector3[] corners = w.worldCorners;

            for (int j = 0; j < 4; ++j)
            {
                v = toLocal.MultiplyPoint3x4(corners[j]);
                vMax = Vector3.Max(v, vMax);
                vMin = Vector3.Min(v, vMin);
            }

            isSet = true;
        }

        toLocal = mTrans.worldToLocalMatrix;

        for (int i = 0, imax = widgets2.Length; i < imax; ++i)
        {
            UIWidget w = widgets2[i];
            Vector3[] corners = w.worldCorners;

            for (int j = 0; j < 4; ++j)
            {
                v = toLocal.MultiplyPoint3x4(corners[j]);
                vMax = Vector3.Max(v, vMax);
                vMin = Vector3.Min(v, vMin);
            }

            isSet = true;
        }

        if (isSet)
        {
            Bounds b = new Bounds(vMin, Vector3.zero);
            b.Encapsulate(vMax);
            return b;
        }

        return new Bounds(Vector3.zero, Vector3.zero);
    }

    /// <summary>
    /// Hooks up DragFinish only when no handler is set, so a handler set elsewhere is kept.
    /// </summary>
    private void SetDragFinish()
    {
        if (onDragFinished == null)
            onDragFinished = DragFinish;
    }

    public override void Drag()
    {
        base.Drag();
    }

    public override void Press(bool pressed)
    {
        base.Press(pressed);
    }

    /// <summary>
    /// How the third Init chooses its target entry: the first entry, the passed index, or the end
    /// of the list.
    /// </summary>
    public enum ScrollSortPriority
    {
        FirstIndex,
        Index,
        LastIndex,
    }

    /// <summary>
    /// In single-panel mode, it clamps the scroll every frame so the content stays between its
    /// start and its size minus the view size. The clip offset and local position are kept as
    /// opposites.
    /// </summary>
    public override void LateUpdate()
    {
        base.LateUpdate();

        if (!SinglePanelScroll)
            return;

        // Cached from the SinglePanelScroll child on first use; a zero size counts as not yet
        // read, so it is fetched again.
        if (singlePanelItemSize == Vector3.zero)
            singlePanelItemSize = GetComponentInChildren<SinglePanelScroll>().Size;

        if (movement == Movement.Vertical)
        {
            // 위로는 못올라감(데이터가 뒤로 추가되는 구조임)
            if (panel.clipOffset.y > 0)
            {
                panel.clipOffset = new Vector2(panel.clipOffset.x, 0);
                mTrans.localPosition = new Vector3(mTrans.localPosition.x, 0, mTrans.localPosition.z);
            }

            //초기 위치 + 패널 사이즈 위치 까지만.
            float clipMax = singlePanelItemSize.y - panel.GetViewSize().y;

            // Example: content height 1200 and view height 500 give clipMax 700, so the clip
            // offset stops at -700 and the position at 700.
            if (panel.clipOffset.y < (-1) * clipMax)
            {
                panel.clipOffset = new Vector2(panel.clipOffset.x, clipMax * -1);
                mTrans.localPosition = new Vector3(mTrans.localPosition.x, (clipMax), mTrans.localPosition.z);
            }
        }
        else
        {
            if (panel.clipOffset.x > 0)
            {
                panel.clipOffset = new Vector2(0, panel.clipOffset.y);
                mTrans.localPosition = new Vector3(0, mTrans.localPosition.y, mTrans.localPosition.z);
            }

            //초기 위치 + 패널 사이즈 위치 까지만.
            float clipMax = singlePanelItemSize.x - panel.GetViewSize().x;

            if (panel.clipOffset.x < (-1) * clipMax)
            {
                panel.clipOffset = new Vector2(clipMax * -1, panel.clipOffset.y);
                mTrans.localPosition = new Vector3(clipMax, mTrans.localPosition.y, mTrans.localPosition.z);
            }
        }
    }


    /// <summary>
    /// Refills every pooled cell with its current index, hidden ones included, without moving or
    /// renumbering anything.
    /// </summary>
    public void Refresh()
    {
        for (int i = 0; i < items.Count; i++)
        {
            callbackMethod(items[i], items[i].Index);
        }
    }

}
