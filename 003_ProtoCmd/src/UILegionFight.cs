/*
 * Window showing legion war rankings and, for a chosen legion, its member ranking. On open it asks
 * LegionMgr for the guild war score and the legion ranking. Replies then arrive through OnMsg: a
 * rank update switches to the legion list, a member-list message switches to the member list, and
 * a rank-member message requests the members of the given legion id. The two layers are never
 * shown together, and IsClose steps back from the member layer to the legion list instead of
 * closing. Both lists are rebuilt from pooled items under a UIGrid and then sprung back to a fixed
 * scroll offset.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;
using System;

public class UILegionFight : WndBase
{
    public static uint mLastClickLegionId = 0;
    public GameObject m_goLegionListLayer = null;
    public GameObject m_goLegionMemberLayer = null;
    public GameObject m_goLegionList = null;
    public GameObject m_goLegionPrefab = null;
    public GameObject m_goLegionMemberList = null;
    public GameObject m_goLegionMemberPrefab = null;
    public UILabel m_labelFightTimes = null;
    public UILabel m_labelFightPrompt=null;
    
    private UInt32 untMyScore = 0;

    void Start()
    {
    }

    void Update()
    {
    }

    void toLegionList()
    {
        m_goLegionListLayer.SetActive(true);
        m_goLegionMemberLayer.SetActive(false);
        // Rebuilds from LegionMgr's cached ranking, so it shows whatever the last ranking response
        // stored there.
        updateLegionList(LegionMgr.Instance.m_lstLegionRank);
    }

    void toMemberList(List<PlayerRankGuildData> lstData)
    {
        m_goLegionListLayer.SetActive(false);
        m_goLegionMemberLayer.SetActive(true);
        int activityID = 1000;//帮派战的ID
        if (DictMgr.GetInstance().m_ActivityDic.ContainsKey(activityID))
        {
            Activity activityData = DictMgr.GetInstance().m_ActivityDic[activityID];
            List<uint> lstUInt = new List<uint>();
            // The values below are read back by index. The remaining count is the second value
            // minus the first, and the third requested id is not read in this method.
            lstUInt.Add((uint)activityData.nTimeId);//限制内容
            lstUInt.Add((uint)(activityData.nTimeId + 4000));//次数内容  
            lstUInt.Add(8252u);
            List<AttrInfo> lstAttrData = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(lstUInt);
            string strFightMax = LanguageMgr.Instance.GetText("TEXT_LEGION_FIGHT_TIMES");
            // Worked example: values 2 and 5 give a remaining count of 3.
            int remaining = (int)(lstAttrData[1].value - lstAttrData[0].value);
            // The score text is filled in here, so the later Format only supplies remaining to the
            // placeholder in the appended times text.
            string content = LanguageMgr.Instance.GetText("TEXT_LEGION_CUR_USER_INTEGRAL", LegionMgr.Instance.untMyGuildScore);
            content = content + "   " + strFightMax;
            // The score text already has its value filled in, so this Format only supplies the
            // remaining count to the appended times text.
            m_labelFightTimes.text = string.Format(content, remaining);
            strFightMax = LanguageMgr.Instance.GetText("TEXT_LEGION_FIGHT_FIGHTTIMES_PROMPT");
            // The prompt shows the second attribute value.
            m_labelFightPrompt.text = string.Format(strFightMax, lstAttrData[1].value);
        }
        // The member list is rebuilt even when the activity is missing from the dictionary. In
        // that case the two labels keep their previous text.
        updateLegionMemeberList(lstData);
    }

    /// <summary>
    /// Builds a ranking entry for the player's own legion from LegionNetwork's detail, for use when
    /// the ranking does not include it. Names are turned into UTF-8 bytes in the same form as the
    /// received entries, and the war score comes from guild attribute 102.
    /// </summary>
    private GuildLevelRankData generateMyLegionData()
    {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        GuildLevelRankData data = new GuildLevelRankData();
        data.id = (uint)detail.LegionId;
        data.leader_name = CommonTool.Utf8StringToBytes(detail.LegionLeaderName);
        data.level = (uint)detail.LegionLvl;
        data.max_num = (uint)detail.m_iLimitCount;
        data.name = CommonTool.Utf8StringToBytes(detail.LegionName);
        data.num = (uint)detail.LegionMemberNum;
        data.war_score = CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(102u);
        return data;
    }

    void updateLegionList(List<GuildLevelRankData> lstData)
    {
        PropItemMgr.Instance.ClearObj(m_goLegionList);
        // Rank numbers start at 1 and follow list order.
        int index = 1;
        bool bIsFind = false;
        String strName = LegionNetwork.GetInstance().Detail.LegionName;
        foreach (GuildLevelRankData data in lstData)
        {
           
            GameObject childGo = PropItemMgr.Instance.GetGameObject(m_goLegionList, m_goLegionPrefab);
            LegionFightLegionItem item = childGo.GetComponent<LegionFightLegionItem>();
            string name = item.InitData(data, index);
            // The player's own legion is recognised by comparing the name InitData returns with
            // the local legion name.
            if (strName == name)
            {
                bIsFind = true;
            }
            index++;
        }
        // If the player's legion was not in the list, one extra row is appended for it. Its rank
        // comes from guild attribute 104, not from its position in the list.
        if (bIsFind == false)
        {
            GuildLevelRankData dataMy = generateMyLegionData();
            GameObject childGo = PropItemMgr.Instance.GetGameObject(m_goLegionList, m_goLegionPrefab);
            LegionFightLegionItem item = childGo.GetComponent<LegionFightLegionItem>();
            int myIndex = (int)CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(104u);
            string strMyName = item.InitData(dataMy, myIndex);
        }
        // Backgrounds follow the order the grid lays the rows out in, not the order they were
        // added, so alternating styles match what is shown.
        List<Transform> lstBg = m_goLegionList.GetComponent<UIGrid>().RepositionForList();
        for (int i = 0; i < lstBg.Count; i++)
        {
            lstBg[i].GetComponent<LegionFightLegionItem>().SetBg(i);
        }
        SpringPanel.Begin(m_goLegionList.transform.parent.gameObject,new Vector3(0, 33.35118f, -2),13);
    }

    void updateLegionMemeberList(List<PlayerRankGuildData> lstData)
    {
        PropItemMgr.Instance.ClearObj(m_goLegionMemberList);
        // Member rows are indexed from 0, while legion ranks start at 1.
        int index = 0;
        foreach (PlayerRankGuildData data in lstData)
        {
            GameObject childGo = PropItemMgr.Instance.GetGameObject(m_goLegionMemberList, m_goLegionMemberPrefab);
            LegionFightMemeberItem item = childGo.GetComponent<LegionFightMemeberItem>();
            item.InitData(data, index);
            index++;
        }
        m_goLegionMemberList.GetComponent<UIGrid>().repositionNow = true;
        SpringPanel.Begin(m_goLegionMemberList.transform.parent.gameObject, new Vector3(0, 33.35118f, -2), 13);
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        LegionMgr.Instance.ReqGetGuildWarScore();
        LegionMgr.Instance.SendGetLegionRanking();
        base.transform.localPosition = new Vector3(0f, 0f, -100);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_LEION_RANK_UPDATE:
                toLegionList();
                break;
            case EnWndMsgID.WND_MSG_LEGION_FIGHT_MEMBERLIST:
                // For this message objParam must be a List<PlayerRankGuildData>; any other type
                // throws InvalidCastException.
                List<PlayerRankGuildData> lstData = (List<PlayerRankGuildData>)objParam;
                toMemberList(lstData);
                break;
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_RANKMEMBER:
                // The parameter is unboxed as UInt32, so it has to be a boxed uint and not another
                // integer type.
                uint lastClickLegionId = (UInt32)objParam;
                LegionMgr.Instance.ReqLegionMemberList(lastClickLegionId);
                break;
        }
        // Reports every message as handled, including ones no case matches.
        return true;
    }


    public override bool IsClose()
    {
        // Closing from the member layer only returns to the legion list and keeps the window open.
        if (m_goLegionMemberLayer.activeSelf)
        {
            toLegionList();
            return false;
        }
        return true;
    }
}
