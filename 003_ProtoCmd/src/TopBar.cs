/*
 * Builds a ranking header bar. Create instantiates the short or long TopBar prefab under a parent,
 * splits the background width evenly into one cell per name, and adds one label item per name in
 * order. Entries in the form "Button:..." still take a cell but stay hidden, and any item without
 * a UILabel is destroyed.
 */
using UnityEngine;

public class TopBar : MonoBehaviour
{
    public UIGrid m_ItemGrid;
    public Transform m_bgSprite;
    public GameObject m_itemPrefab;

    /// <summary>
    /// 标题item,必须按照顺序添加列名称
    /// </summary>
    private readonly static string path = "Prefabs/UI_New/Top/NeoTopUI/TopBar";
    /// <summary>
    /// 长标题,用于其他排行榜,献祭排行
    /// </summary>
    private readonly static string pathLong = "Prefabs/UI_New/Top/NeoTopUI/TopBarLong";

    private void Start()
    {
        m_itemPrefab.SetActive(false);
    }

    private void Update()
    {

    }

    public static GameObject Create(string[] nameArray, GameObject parent, bool isLong = false)
    {
        string respath = isLong ? pathLong : path;

        //创建标题栏
        GameObject goTopBar = CommonTool.AddGameObject(respath, parent, true);

        TopBar topBar = goTopBar.GetComponent<TopBar>();

        // The cell width comes from the background's x scale, so 900 spread across six names gives
        // cells 150 wide.
        topBar.m_ItemGrid.cellWidth = topBar.m_bgSprite.localScale.x / nameArray.Length;
        topBar.m_ItemGrid.cellHeight = topBar.m_bgSprite.localScale.y;

        for (int i = 0; i < nameArray.Length; i++)
        {
            GameObject go = CommonTool.AddGameObject(topBar.m_itemPrefab, topBar.m_ItemGrid.gameObject);
            go.name = "0" + i;
            UILabel label = go.GetComponentInChildren<UILabel>();

            if (null == label)
            {
                DestroyImmediate(go);
            }
            else if (!IsButton(nameArray[i]))
            {
                label.text = nameArray[i];
                go.SetActive(true);
            }
            else
            {
                go.SetActive(false);
            }
        }

        topBar.m_ItemGrid.Reposition();

        return goTopBar;
    }

    public static bool IsButton(string text)
    {
        string[] array = text.Split(':');
        // Text counts as a button only when it contains a colon and the part before the first
        // colon is exactly Button. "Button:X" counts, while "Button" and "X:Button" do not.
        return (array.Length > 1) && (array[0] == "Button");
    }
}
