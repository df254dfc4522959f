/*
 * Runs the weekly recharge ranking window, which has three tab panels indexed 0 to 2: prize tiers,
 * sample recharge values at each tier's top rank, and a third panel that this class only shows and
 * hides. The first OnInitUIData loads reward table type 19, builds the prize rows and texts,
 * requests recharge data and starts the refresh timer, and every later call only switches to the
 * saved tab. Update requests the data again every 300 seconds. Each reply passed to OnFresh
 * rewrites the rank labels and rebuilds the sample rows. The static instance is set on init and
 * cleared on destroy.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class NeoTopWeeklyPrizeUI : WndBase
{
    // 用来制作每个item的prefab
    public GameObject m_itemPrefab;
    // 我的排名
    public UILabel m_myTop;
    // 我的充值
    public UILabel m_myRecharge;
    // 去充值
    public GameObject m_goToRecharge;

    /// 文本内容 ///
    public UILabel m_content01;
    public UILabel m_contnet02;

    public static NeoTopWeeklyPrizeUI instance;

    private List<RewardTable> m_rewardTable;

    /// <summary>
    /// This uses unscaled real time, so the refresh interval does not change with Time.timeScale.
    /// </summary>
    private float m_refreshTime;
    private static readonly float m_timeInterval = 300f;               // 刷新间隔5分钟

    // 时间周期排序的排行列表
    public List<UIGrid> m_gridList = new List<UIGrid>();
    /// <summary>
    /// The four lists are parallel and indexed by panel, so entry i of each belongs to the tab that
    /// GetPanelIndex maps to i. ShowWnd reads the first three entries of m_panelGoList and
    /// m_topBarList, plus the chosen tab's grid and panel.
    /// </summary>
    public List<UIDraggablePanel> m_panelList = new List<UIDraggablePanel>();
    public List<GameObject> m_panelGoList = new List<GameObject>();
    public List<GameObject> m_topBarList = new List<GameObject>();

    // 当前打开的界面ID
    private EnWndID m_curOpenID = EnWndID.eWeeklyPrize;

    // 奖励列表item
    private List<GameObject> m_prizeItemList = new List<GameObject>();
    // 示例
    private List<GameObject> m_sampleItemList = new List<GameObject>();

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        instance = this;
        // m_rewardTable also acts as a built-once flag, so the prize rows and the first request
        // happen only on the first opening of this object.
        if (null == m_rewardTable)
        {
            // 排行活动
            m_rewardTable = RewardTable.GetRewardTablesByType(19);
            InitPrize();
            InitInfo();
            // 请求充值排行数据
            NeoTopModel.GetSingleton().RequestWeeklyRecharge();
            m_refreshTime = Time.realtimeSinceStartup;
        }
        ShowWnd(m_curOpenID);
    }

    private void InitPrize()
    {
        if (null == m_rewardTable)
        {
            return;
        }

        List<SimpleItemData> list = null;

        for (int i = 0; i < m_rewardTable.Count; i++)
        {
            RewardTable table = m_rewardTable[i];
            // 超出排行榜显示名次的奖励不显示
            if (table.iRankMax > GlobalValueMgr.GetInt("RECHARGE_WEEK_RANK_NUM", 0))
            {
                continue;
            }
            list = table.GetRewardData(true);
            // Panel 0 is the prize grid. The table index names the row, so skipped tiers leave
            // gaps in the names but keep the order.
            NeoWeeklyPrizeElement element = CreateItem(0,i);
            element.Init(table.iRankMin, table.iRankMax, list);
            m_prizeItemList.Add(element.gameObject);
        }

        // Re-layout happens only when the panel is visible. ShowWnd re-lays out the grid and
        // resets the position when a panel is shown.
        if (m_panelGoList[0].activeSelf)
        {
            m_gridList[0].Reposition();
            m_panelList[0].ResetPosition();
        }
    }

    /// <summary>
    /// 刷新示例数据
    /// </summary>
    private void RefreshSample(List<RechargeOrConsumeData> data)
    {
        if (null == m_rewardTable)
        {
            return;
        }

        // Old sample rows are destroyed before rebuilding, so each reply replaces the last one,
        // and a null data list then leaves the panel empty.
        if (m_sampleItemList.Count > 0)
        {
            for (int i = 0; i < m_sampleItemList.Count; i++)
            {
                DestroyImmediate(m_sampleItemList[i]);
            }
        }
        m_sampleItemList.Clear();

        if (null == data)
        {
            return;
        }

        List<uint> topList = new List<uint>();
        // Each reward tier, filtered or not, yields one sample row at its lowest rank.
        for (int j = 0; j < m_rewardTable.Count; j++)
        {
            topList.Add(m_rewardTable[j].iRankMin);
        }

        for (int i = 0; i < topList.Count; i++)
        {
            uint value = 0;
            uint lastValue =0 ;
            uint top = topList[i];

            NeoWeeklyPrizeElement element = CreateItem(1, i);
            // The tier's first rank is a one-based index into data. A rank past the reply's length
            // shows 0 for both weeks, as with rank 4 when there are three entries.
            if ((int)(topList[i] - 1) < data.Count)
            {
                value = data[(int)top - 1].value;
                lastValue = data[(int)top - 1].last_week_value;
            }
            element.Init(top, value, lastValue);
            m_sampleItemList.Add(element.gameObject);
        }

        if (m_panelGoList[1].activeSelf)
        {
            m_gridList[1].Reposition();
            m_panelList[1].ResetPosition();
        }
    }

    // 初始化文本内容
    private void InitInfo()
    {
        m_content01.text = LanguageMgr.Instance.GetText("WEEKRANK_RECHARGE_TIMES");
        m_contnet02.text = LanguageMgr.Instance.GetText("WEEKRANK_RECHARGE_RULES");
    }

    private void Start()
    {
        // This is registered in Start rather than on each init, so the recharge handler is added
        // once per object.
        UIEventListener.Get(m_goToRecharge).onClick += OnClickRecharge;
    }

    private void Update()
    {
        if (Time.realtimeSinceStartup - m_refreshTime > m_timeInterval)
        {
            NeoTopModel.GetSingleton().RequestWeeklyRecharge();
            m_refreshTime = Time.realtimeSinceStartup;
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_TOP_SHOW_TOP:
                ShowWnd((EnWndID)objParam);
                break;
        }
        return true;
    }

    // 去充值
    private void OnClickRecharge(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIFrameMgr.GetInstance().returnToMainCity(true);
        UIFramePlayerProperty.UpdateDiamond();
    }

    private void OnDisable()
    {
        // Resets the tab so the next opening starts on the prize panel.
        m_curOpenID = EnWndID.eWeeklyPrize;
    }

    /// <summary>
    /// 把活动ID转换为索引
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private int GetPanelIndex(EnWndID id)
    {
        switch (id)
        {
            case EnWndID.eWeeklyPrize:
                return 0;
            case EnWndID.eWeeklyPrizeSample:
                return 1;
            case EnWndID.eWeeklyPrizeReward:
                return 2;
            default:
                return -1;
        }
    }

    private void OnDestroy()
    {
        if (null != instance)
        {
            instance = null;
        }
    }

    /// <summary>
    /// 刷新数据
    /// </summary>
    /// <param name="msg"></param>
    public void OnFresh(RspRechargeOrConsumeClientCmd msg)
    {
        string myTop = string.Empty;
        // Ranks above 100 and ranks of 0 or below show the unranked text. For example, 150 and 0
        // both show it, while 7 shows "7".
        if (msg.rank > 100 || msg.rank <= 0)
        {
            myTop = LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
        }
        else
        {
            myTop = msg.rank.ToString();
        }
        m_myTop.text = string.Format(LanguageMgr.Instance.GetText("ARMY_YIJIE_MY_RANKING"), myTop);
        m_myRecharge.text = LanguageMgr.Instance.GetText("WEEKRANK_RECHARGE_MINE") + ":" + msg.weekCharge;
        RefreshSample(msg.data);
    }

    /// <summary>
    /// 展示界面
    /// </summary>
    /// <param name="wndID"></param>
    private void ShowWnd(EnWndID wndID)
    {
        m_curOpenID = wndID;

        int index = GetPanelIndex(wndID);

        // All three panels and bars are hidden before the chosen one is shown, so only one tab is
        // visible.
        for (int i = 0; i < 3; i++)
        {
            m_panelGoList[i].SetActive(false);
            m_topBarList[i].SetActive(false);
        }

        // 显示
        m_panelGoList[index].SetActive(true);
        m_topBarList[index].SetActive(true);
        m_gridList[index].Reposition();
        m_panelList[index].ResetPosition();
    }

    private NeoWeeklyPrizeElement CreateItem(int index, int order)
    {
        GameObject item = CommonTool.AddGameObject(m_itemPrefab, m_gridList[index].gameObject);
        // Zero-padding keeps the names in numeric order when they are compared as text, so 9
        // becomes "09" and sorts ahead of "10".
        item.name = order < 10 ? "0" + order : order.ToString();
        return item.GetComponent<NeoWeeklyPrizeElement>();
    }
}
