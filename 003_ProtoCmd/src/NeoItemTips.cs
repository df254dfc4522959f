/*
 * Shows a short tooltip for a plain item next to its icon, with an optional button that opens the
 * item guide. Show refuses ids missing from the item table, gemstones, equipment other than spirit
 * stones, spirit stone moulds, fashion items other than EPEIWAN, BARRETT items, and items without
 * guide data. In those cases it instantiates nothing and returns false. The guide window is
 * created on the first path click and afterwards only reactivated. HideItemGuide hides it again
 * and re-runs positioning. Outside the main city a repeating timer watches the game state and
 * closes the tip once the player returns there.
 */
using UnityEngine;
using TimeSystem = EngineX.TimeSystem;

public class NeoItemTips : MonoBehaviour, ITips
{
    public UILabel m_labelName;
    public UILabel m_labelLv;
    public UILabel m_labelInfo;

    public GameObject m_buttonPath;
    public GameObject m_closeBlock;

    public Transform m_bg;
    public Transform m_itemGuidePos;

    private int m_baseId;
    /// <summary>
    /// Blocks a second open while the guide is showing; only HideItemGuide resets it.
    /// </summary>
    private bool m_bShowPathTips;
    private Transform m_IconTrans;
    private TimeSystem.Timer m_Timer;

    private ItemGuide m_itemGuide;
    private PropItem m_icon;

    private static string path = "Prefabs/UI_New/ToolTips/NeoItemTips";
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(m_closeBlock).onClick += OnClickBlock;
    }

    void Update()
    {

    }

    private void OnClickPath(GameObject go)
    {
        if (m_bShowPathTips) return;

        if (m_itemGuide == null)
        {
            m_itemGuide = ItemGuide.Show(m_baseId, false, this);
        }
        else
        {
            m_itemGuide.gameObject.SetActive(true);
        }

        m_itemGuide.SetPosition(m_itemGuidePos);
        m_bShowPathTips = true;

    }

    public static bool Show(int baseId, PropItem icon)
    {
        GlobalDataMgr gdmgr = GlobalDataMgr.instance;
        if (!gdmgr.ItemDic.ContainsKey(baseId)) return false;
        ItemData itemData = gdmgr.ItemDic[baseId];

        if (itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Gemstone || 
            (itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip && itemData.m_SubType != (int)eEquipmentType.EEQUIP_SPIRITSTONE) ||
            itemData.m_Type == (int)eItemType.SPIRITSTONEMOULD ||
            (itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Fashion && itemData.m_SubType != (int)eFashionType.EPEIWAN) ||
            itemData.m_Type == (int)eItemType.BARRETT) //法师弹头或装备精灵石不显示页签.
            return false;

        //如找没有指南则不弹出
        if (!ItemGuideManager.GetData().ContainsKey(baseId))
        {
            return false;
        }

        GameObject root = GameObject.Find("CenterZ0Anchor");
        var go = NGUITools.AddChild(root, Resources.Load(path) as GameObject);
        NeoItemTips tips = go.GetComponent<NeoItemTips>();

        tips.m_baseId = baseId;

        tips.SetupPath();

        tips.m_labelName.text = itemData.m_name;
        // Appends the level to whatever text the prefab label already holds rather than replacing
        // it.
        tips.m_labelLv.text += itemData.m_ItemLevel;
        tips.m_labelInfo.text = itemData.m_description;
        tips.m_icon = icon;
        tips.SetTipsPos(icon.transform);

        return true;
    }

    private void SetupPath()
    {
        // The path button is hidden when the item has no guide data or the guide window is already
        // open elsewhere.
        if (!ItemGuideManager.GetData().ContainsKey(m_baseId) || UIManager.GetInstance().IsVisable(EnWndID.eItemGuide))
        {
            m_buttonPath.SetActive(false);
        }
        else
        {
            UIEventListener.Get(m_buttonPath).onClick += OnClickPath;
        }
    }

    private void OnClickBlock(GameObject go)
    {
        if (m_itemGuide != null)
        {
            m_itemGuide.gameObject.SetActive(false);
            DestroyImmediate(m_itemGuide.gameObject);
        }
        gameObject.SetActive(false);
        DestroyImmediate(gameObject);

    }
    #region ITips 内部方法
    public float width
    {
        get
        {
            return m_bg.localScale.x;
        }
    }

    public void SetPosition(float x, float y, float z)
    {
        transform.localPosition = new Vector3(x, y, z);
    }

    #endregion

    /// <summary>
    /// Places the tip 10 units right of the icon and flips it left if it would pass half the screen
    /// width. E.g. a 1280-wide screen, icon at x 300, half icon 45 and half tip 150 gives x 505;
    /// 505+150 exceeds 640, so x becomes 300-45-150-10 = 95.
    /// </summary>
    protected void SetTipsPos(Transform IconT)
    {
        int halfIconW = PropItemIconSize(IconT, "spriteIcon") / 2;
        // Falls back to 45 when the icon sprite is missing or its width halves to 0 in integer
        // division.
        if (halfIconW < 1)
            halfIconW = 45;

        int halfTipsW = (int)(m_bg.localScale.x / 2);

        if (m_bg == null)
            return;

        m_IconTrans = IconT;
        int halfScreenW = Screen.width / 2;

        //修正toolstip的局部放缩
        this.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        this.transform.localPosition = new Vector3(0, 0, 0);
        this.transform.localScale = Vector3.one;

        Transform father = IconT.parent;
        Vector3 curr = UIManager.GetInstance().CenterZ0Anchor.transform.InverseTransformPoint(IconT.position);

        int x = (int)curr.x + halfTipsW + halfIconW + 10;
        if (x + halfTipsW > halfScreenW)
            x = (int)curr.x - halfIconW - halfTipsW - 10;

        // Inside half the screen height, the y (icon y plus half the tip's x-scale) is divided by
        // 16; e.g. 100+150 gives 15.625, which keeps the tip near the vertical centre.
        float y = Mathf.Abs(curr.y) < (Screen.height / 2) ? (curr.y + halfTipsW) / 16.0f : curr.y + halfTipsW;

        Vector3 pos = new Vector3(x, y, -360f);
        transform.localPosition = pos;
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity)
        {
            if (m_Timer != null)
                m_Timer.Stop();
            // Polls every 0.1 s with effectively unlimited repeats. Any earlier timer is stopped
            // first, so re-positioning through HideItemGuide does not stack timers.
            m_Timer = TimeSystem.TimerManager.GetInstance().StartTimer(0.1f, int.MaxValue, TestGoToMainCity);
        }
    }

    protected int PropItemIconSize(Transform t, string name)
    {
        Transform IconT = CommonTool.GetSubTransformByName(t, name);
        if (IconT == null)
        {
            return 0;
        }
        return (int)IconT.localScale.x;
    }

    private void TestGoToMainCity()
    {
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.MainCity)
        {
            m_Timer.Stop();
            // Closing through OnClickBlock also destroys the guide window.
            OnClickBlock(null);
        }
    }
    public void OnClose()
    {
        gameObject.SetActive(false);
        DestroyImmediate(gameObject);
    }

    public void HideItemGuide()
    {
        if (m_itemGuide != null)
        {
            m_itemGuide.gameObject.SetActive(false);
            m_bShowPathTips = false;
            SetTipsPos(m_icon.transform);
        }
    }

    /// <summary>
    /// Stopping the timer keeps it from calling TestGoToMainCity on a destroyed tip.
    /// </summary>
    void OnDestroy()
    {
        if(m_Timer != null)
        {
            m_Timer.Stop();
        }
    }

    Transform ITips.transform
    {
        get { return this.transform; }
    }
}
