/*
 * Paged world-boss damage ranking. OnInitUIData resets to page 1 and requests ranks 1 to 50. Each
 * WND_MSG_WORLDBOSS_HURT_RANK reply appends its ranks, redraws every row plus the player's own
 * row, and advances the page counter. Dragging the list far enough requests the next page while no
 * request is pending. Because requests stop once the counter reaches 3, at most two pages (100
 * ranks) are shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIWroldBossHurtRank : WndBase 
{
    private int m_iPageCount = 50;
    private int m_iCurPage = 1;
    /// <summary>
    /// True from the moment a page is requested until its reply is handled; it blocks duplicate
    /// requests from repeated drags.
    /// </summary>
    private bool m_bRequesting = false;

    public GameObject m_goList;
    public GameObject m_goRankItemPrefab;

    public WorldBossHurtRankItem m_userItem;
    public UILabel m_labelBottom;

    private List<ProtoCmd.WorldBossRank> m_lstRank = new List<ProtoCmd.WorldBossRank>();

    private void Start()
    {
        m_goList.transform.parent.GetComponent<UIDraggablePanel>().onDragFinished = onDragPanelFinish;

        m_labelBottom.text = LanguageMgr.Instance.GetText("RANKING_TIME_TEXT");
    }
    
    private void Update()
    {

    }

    private void onDragPanelFinish()
    {
        // Trace: after the first reply m_iCurPage is 2, so a drag past 2500 requests ranks 51-100.
        // After that reply it is 3, and further drags request nothing.
        if (m_iCurPage < 3 && !m_bRequesting)
        {
            if (m_goList.transform.parent.localPosition.y >= 2500f)
            {
                requestRankPage();
            }
        }
    }

    /// <summary>
    /// Builds a rank record from the local player's own properties, with hurt set to 0.
    /// </summary>
    ProtoCmd.WorldBossRank getMyRank()
    {
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        return new ProtoCmd.WorldBossRank()
        {
            charid = player.uid,
            name = CommonTool.Utf8StringToBytes(player.name),
            role = (uint)player.career,
            fight = (uint)player.IFight,
            level = (uint)player.level,
            hurt = 0,
        };
    }

    void setDefault()
    {
        m_iCurPage = 1;
        m_lstRank.Clear();
    }
    
    void requestRankPage()
    {
        // Page 2 with 50 per page gives start 51 and end 100.
        int start = (m_iCurPage - 1) * m_iPageCount + 1;
        int end = m_iCurPage * m_iPageCount;
        m_bRequesting = true;
        TeamWorkNet.GetInstance().RequestWorldBossRankList(start, end);
    }

    void setNextPageData()
    {
        m_iCurPage++;
    }

    void initData(ProtoCmd.RspWorldBossHurtRankCmd data)
    {
        m_bRequesting = false;
        m_userItem.InitData(data.me, true);
        if (!m_userItem.gameObject.activeSelf)
        {
            m_userItem.gameObject.SetActive(true);
        }
        
        // Ranks are accumulated across pages and the whole list is redrawn below. If the list is
        // still empty, the method returns before clearing rows or advancing the page, so the next
        // drag asks for the same page again.
        m_lstRank.AddRange(data.ranks);

        if (m_lstRank == null || m_lstRank.Count == 0)
        {
            return;
        }

        // Clears the existing rows before recreating one per accumulated rank, so earlier pages
        // are not duplicated.
        PropItemMgr.Instance.ClearObj(m_goList);

        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        int count = 1;
        foreach (ProtoCmd.WorldBossRank _rankItem in m_lstRank)
        {
            GameObject obj = PropItemMgr.Instance.GetGameObject(m_goList, m_goRankItemPrefab);
            WorldBossHurtRankItem _rankItemUI = obj.GetComponent<WorldBossHurtRankItem>();
            string name = _rankItemUI.InitData(_rankItem, false);
            count += 1;
        }

        m_goList.GetComponent<UIGrid>().repositionNow = true;

        setNextPageData();
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();

        setDefault();

        requestRankPage();

        // Places the window at z = -50 each time it is opened.
        transform.localPosition = new Vector3(0f, 0f, -50f);
    }

    /// <summary>
    /// 消息处理
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_WORLDBOSS_HURT_RANK:
            {
                ProtoCmd.RspWorldBossHurtRankCmd data = (ProtoCmd.RspWorldBossHurtRankCmd)objParam;
                initData(data);
            }
                break;
        }

        return true;
    }
}
