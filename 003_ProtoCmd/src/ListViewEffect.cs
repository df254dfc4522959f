using UnityEngine;

/// <summary>
/// The slide effects of the task and achievement lists: when a list window shows, its rows slide in from the side
/// one after another (ShowListView); a row whose reward was taken slides out to the given place and is then hidden,
/// and its grid closes the gap (HideListItem).
/// </summary>
public class ListViewEffect
{
    private static ListViewEffect instance;

    public static ListViewEffect Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ListViewEffect();
            }
            return instance;
        }
    }

    /// <summary>
    /// How far to the side a row starts (the rows leave to x = 930 as well).
    /// </summary>
    private const float SLIDE_OFFSET = 930.0f;
    private const float SLIDE_TIME = 0.3f;
    /// <summary>
    /// Each row starts this much later than the row above it.
    /// </summary>
    private const float ROW_DELAY = 0.05f;

    public void ShowListView(GameObject list)
    {
        if (list == null)
        {
            return;
        }
        UIGrid grid = list.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
        int row = 0;
        foreach (Transform child in list.transform)
        {
            if (!child.gameObject.activeSelf)
            {
                continue;
            }
            Vector3 to = child.localPosition;
            TweenPosition tween = UITweener.Begin<TweenPosition>(child.gameObject, SLIDE_TIME);
            tween.from = new Vector3(to.x + SLIDE_OFFSET, to.y, to.z);
            tween.to = to;
            tween.delay = row * ROW_DELAY;
            tween.onFinished = null;
            child.localPosition = tween.from;
            row++;
        }
    }

    public void HideListItem(GameObject item, Vector3 pos)
    {
        if (item == null)
        {
            return;
        }
        TweenPosition tween = UITweener.Begin<TweenPosition>(item, SLIDE_TIME);
        tween.from = item.transform.localPosition;
        tween.to = pos;
        tween.delay = 0f;
        tween.onFinished = onItemHidden;
    }

    private void onItemHidden(UITweener tween)
    {
        tween.onFinished = null;
        GameObject item = tween.gameObject;
        item.SetActive(false);
        Transform parent = item.transform.parent;
        if (parent != null)
        {
            UIGrid grid = parent.GetComponent<UIGrid>();
            if (grid != null)
            {
                grid.repositionNow = true;
            }
        }
    }
}
