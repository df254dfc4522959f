/*
 * Shows a daily diamond cost or recharge ranking, chosen by the activity type passed to
 * OnInitUIData. That call registers the panel in the matching static field, requests the ranking
 * data, and sets today's reward deadline from a global HHMM value. When the response arrives,
 * OnRefresh assigns players to reward tiers and Refresh rebuilds one ExpenseTopItem per tier.
 * Update redraws the countdown every tenth frame and requests the ranking again every 300 seconds.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class ExpenseTopUI : ActivityUIBase
{
    public UILabel m_labelCountDown;
    public UILabel m_labelStartAct;
    public UILabel m_labelStartPrize;
    public UILabel m_labelContent;

    public UIDraggablePanel m_panel;
    public UIGrid m_grid;

    public GameObject m_itemPrefab;

    public UILabel m_labelTitle01;
    public UILabel m_labelTitle02;

    uint m_endActivityTimeStamp;

    const float m_updateCountDown = 300;//5分钟刷新一次

    float m_startTime = 0;

    bool m_bStartCountDown = false;

    List<ExpenseTopItem> m_itemList = new List<ExpenseTopItem>();

    string m_contentTitle = string.Empty;

    /// <summary>
    /// Set while a cost ranking panel is alive so the ranking response can reach it; cleared in
    /// OnDestroy.
    /// </summary>
    public static ExpenseTopUI expenseTop;//消耗达标排行榜

    public static ExpenseTopUI rechargeTop;//充值达标排行榜

    uint m_actType;

    ActivityData m_actList;

    /// <summary>
    /// Hour and minute of today's reward time. Once set, Update counts down to m_endDateTime
    /// instead of the activity end timestamp.
    /// </summary>
    int[] m_endTimeArr = null;

    DateTime m_endDateTime;

    #region  private

    public override void OnInitUIData(uint activityType)
    {
        m_actType = activityType;
        string strTime = null;
        if (activityType == (uint)ActivityType.ActivityType_DailyDiamondCostRankList)
        {
            expenseTop = this;
            NeoTopModel.GetSingleton().RequestExpenseTop();

            strTime = GlobalValueMgr.GetInt("COST_DAY_RANK_REWARD").ToString();
        }
        else
        {
            rechargeTop = this;
            NeoTopModel.GetSingleton().RequestRechargeTop();

            strTime = GlobalValueMgr.GetInt("RECHARGE_DAY_RANK_REWARD").ToString();
        }

        // Expects HHMM, padded to four digits. For example, 2130 becomes "21,30", giving hour 21 and minute
        // 30.
        strTime = strTime.PadLeft(4, '0').Insert(2, ","); 
        int hour, minute;
        string[] split = strTime.Split(',');
        // A value such as 930 pads to "0930", giving 9 and 30; a part that fails to parse stays 0.
        int.TryParse(split[0], out hour);
        int.TryParse(split[1], out minute);
        m_endTimeArr = new int[]{hour, minute};

        DateTime nowTime = TimeSynchMgr.GetInstance().GetCurTime();
        if (m_endTimeArr != null)
        {
            // The deadline is today at that time with seconds set to zero; once it passes, the
            // countdown shows as ended.
            m_endDateTime = new DateTime(nowTime.Year, nowTime.Month, nowTime.Day, m_endTimeArr[0], m_endTimeArr[1], 0);
        }
    }

    void Refresh(List<string> playerList)
    {
        if (m_itemList.Count > 0)
        {
            foreach (ExpenseTopItem item in m_itemList)
            {
                DestroyImmediate(item.gameObject);
            }
        }

        m_itemList.Clear();

        // The titles come from the config entry for this activity type.
        m_labelTitle01.text = DictMgr.GetInstance().m_dicNewActivityConfig[m_actType].m_strTitle1;
        m_labelTitle02.text = DictMgr.GetInstance().m_dicNewActivityConfig[m_actType].m_strTitle2;

        m_endActivityTimeStamp = m_actList.end_time_sec;
        m_labelStartAct.text = m_actList.start_time + " " + LanguageMgr.Instance.GetText("COMMON_TEXT_TO") + " " + m_actList.end_time;
        m_labelStartPrize.text = m_actList.start_time + " " + LanguageMgr.Instance.GetText("COMMON_TEXT_TO") +string.Empty + m_actList.end_time;
        m_labelContent.text = m_contentTitle + m_actList.desc;

        for (int i = 0; i < m_actList.elements.Count; i++)
        {
            ExpenseTopItem activityItem = CreateItem();
            ActivityElement item = m_actList.elements[i];

            // Each entry is either "value,name" or empty; an empty entry parses to value 0 with no
            // name.
            string[] attr = playerList[i].Split(',');
            int value = 0;
            if(attr.Length>0)
            {
                int.TryParse(attr[0],out value);
            }

            // The rank is the tier's position plus one, and the return percent is passed as the
            // diamond amount shown.
            activityItem.Init(i + 1, value, (int)item.lowest_value, item.reward, (int)item.return_percent, attr.Length >= 2? attr[1] : string.Empty, (ActivityType)m_actType);
            m_itemList.Add(activityItem);
        }

        m_grid.repositionNow = true;
        m_panel.ResetPosition();
        m_bStartCountDown = true;
        // Restarts the 300-second refresh timer from this rebuild.
        m_startTime = Time.realtimeSinceStartup;
    }
    // Update is called once per frame
    void Update()
    {
        if (Time.frameCount % 10 == 0)
        {
            bool end = false;
            string countDown = string.Empty;
            if (m_endTimeArr == null)
            {
                countDown = TimeSynchMgr.GetInstance().GetTimeCountDownString(m_endActivityTimeStamp, out end);
            }
            else
            {
                // m_endTimeArr is set in OnInitUIData, so from then on the countdown runs to
                // today's deadline.
                TimeSpan offset = m_endDateTime - TimeSynchMgr.GetInstance().GetCurTime();
                countDown = TimeSynchMgr.GetInstance().GetTimeCountDownString(offset, ref end);
            }

            //倒计时
            m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_TIME_TO_DOWN") + countDown;

            if (end)
            {
                // Once the deadline passes, the countdown text is replaced by a fixed message.
                m_labelCountDown.text = LanguageMgr.Instance.GetText("ZHANDOUTIME");
            }
        }

        // m_startTime starts at 0, so if the app has already run 300 seconds, the first Update
        // sends a request. This branch calls RequestExpenseTop for either type.
        if (Time.realtimeSinceStartup - m_startTime >= m_updateCountDown)
        {
            NeoTopModel.GetSingleton().RequestExpenseTop();
            m_startTime = Time.realtimeSinceStartup;
        }
    }

    //创建一个条目
    ExpenseTopItem CreateItem()
    {
        GameObject itemGo = CommonTool.AddGameObject(m_itemPrefab, m_grid.gameObject);
        return itemGo.GetComponent<ExpenseTopItem>();

    }
    #endregion

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }

    void OnDestroy()
    {
        // Clears each static reference only when this panel registered it, judged by its type.
        if (expenseTop != null && m_actType == (uint)ActivityType.ActivityType_DailyDiamondCostRankList)//消耗达标排行榜
        {
            expenseTop = null;
        }

        if (rechargeTop != null && m_actType == (uint)ActivityType.ActivityType_DailyRechargeRankList)//充值达标排行榜
        {
            rechargeTop = null;
        }
    }

    public void OnRefresh(RspRechargeOrConsumeClientCmd msg)
    {
        // Refresh needs m_actList, so it is loaded here before the rows are built.
        m_actList = GiftMgr.GetInstance().GetAcitivityByType((ProtoCmd.ActivityType)m_actType);

        List<string> playerList = new List<string>();

        int j = 0;
        bool add = false;
        // Fills tiers greedily. Each tier scans the remaining entries from the start, takes the
        // first whose value reaches lowest_value, and removes it from msg.data so it cannot fill a
        // later tier. With tiers 1000 and 500 and data 1200 A, 800 B, 300 C, tier one gets A, tier
        // two gets B, and C is left over.
        for (int i = 0; i < m_actList.elements.Count; i++)
        {
            // One entry is added per tier, so playerList matches the element count that Refresh
            // loops over; unfilled tiers stay empty.
            playerList.Add(string.Empty);
            ActivityElement item = m_actList.elements[i];
            if (msg.data == null || msg.data.Count <= 0)
            {
                continue;
            }

            for (; j < msg.data.Count; j++)
            {
                if (msg.data[j].value >= item.lowest_value && playerList[i] == string.Empty)
                {
                    playerList[i] = msg.data[j].value + "," + msg.data[j].name;
                    add = true;
                    break;
                }
            }

            if (add)
            {
                msg.data.RemoveAt(j);
                add = false;
            }

            // Reset so the next tier scans msg.data from its start.
            j = 0;
        }

        Refresh(playerList);
    }
}
