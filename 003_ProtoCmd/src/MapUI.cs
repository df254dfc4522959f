using UnityEngine;

/// <summary>
/// Base of the world-map windows: a draggable panel holding one page per map area, side by side one
/// screen wide each, with the area's levels built from a level template, and the left and right
/// buttons that page through the areas.
/// </summary>
public class MapUI : WndBase
{
    /// <summary>
    /// Width of one area page (the UI's design width).
    /// </summary>
    public const int SCREEN_WIDE = 1136;

    public GameObject btn_left;

    public GameObject btn_right;

    public UIDraggablePanel dragPanel;

    public GameObject mapLevelTemplate;

    /// <summary>
    /// The window's own init, for the map windows that build their pages themselves.
    /// </summary>
    protected void SuperInit()
    {
        base.OnInitUIData();
    }

    /// <summary>
    /// Adds the page of an area under the drag panel, at its place (area n at n - 1 screen widths),
    /// and builds each of its levels on it.
    /// </summary>
    protected void CreateMapArea(MapArea area)
    {
        GameObject areaInstance = new GameObject("MapArea" + area.areaId);
        areaInstance.transform.parent = dragPanel.transform;
        areaInstance.transform.localPosition = new Vector3(SCREEN_WIDE * (area.areaId - 1), 0, 0);
        areaInstance.transform.localScale = Vector3.one;
        foreach (MapLevel level in area.levelDict.Values)
        {
            CreateMapLevel(areaInstance, level);
        }
    }

    /// <summary>
    /// Builds one level of an area page from the level template.
    /// </summary>
    protected virtual void CreateMapLevel(GameObject areaInstance, MapLevel mapLevel)
    {
        GameObject levelInstance = Instantiate(mapLevelTemplate) as GameObject;
        levelInstance.name = mapLevel.levelInfo.id.ToString();
        levelInstance.transform.parent = areaInstance.transform;
        levelInstance.SetActive(true);
    }

    /// <summary>
    /// The map's buttons; the base window has none of its own to answer.
    /// </summary>
    public virtual void OnBtnClickCallBack(GameObject btn)
    {
    }

    /// <summary>
    /// Stops a page move still running on the drag panel, so the panel stays where the window put it.
    /// </summary>
    protected void ClearDragPanel()
    {
        foreach (SpringPanel spring in dragPanel.gameObject.GetComponentsInChildren<SpringPanel>())
        {
            spring.enabled = false;
        }
    }

    public virtual void OnDestroy()
    {
    }
}
