/*
 * Shows the double-reward activity panel. OnInitUIData triggers Refresh, which fills the title,
 * period and description labels and rebuilds one DoubleActivityItem per entry of
 * DoubleActivityManager.DoubleActivity under the grid. Update refreshes the countdown every tenth
 * frame and passes the ended state to each item through Open.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

public class DoubleActivityUI : ActivityUIBase {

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

    List<DoubleActivityItem> m_itemList = new List<DoubleActivityItem>();

    string m_contentTitle = string.Empty;

    #region private
    void Start()
    {
        m_grid.repositionNow = true;
        m_panel.ResetPosition();
    }

    public override void OnInitUIData(uint activityType)
    {
        // Caches the label's original text once as a prefix, so repeated refreshes don't append
        // the description again.
        if (m_contentTitle == string.Empty)
        {
            m_contentTitle = m_labelContent.text;
        }

        Refresh();
    }

    void Refresh()
    {
        if (m_itemList.Count > 0)
        {
            foreach (DoubleActivityItem item in m_itemList)
            {
                // Old rows are destroyed immediately, so the grid reposition below sees only the
                // new ones.
                DestroyImmediate(item.gameObject);
            }
        }

        m_itemList.Clear();

        // The titles come from the config entry keyed 18.
        m_labelTitle01.text = DictMgr.GetInstance().m_dicNewActivityConfig[18].m_strTitle1;
        m_labelTitle02.text = DictMgr.GetInstance().m_dicNewActivityConfig[18].m_strTitle2;

        // The activity period and end timestamp come from the DoubleRewardFB activity data.
        ActivityData actives = GiftMgr.GetInstance().GetAcitivityByType(ActivityType.ActivityType_DoubleRewardFB);
        m_endActivityTimeStamp = actives.end_time_sec;
        m_labelStartAct.text = actives.start_time + " " + LanguageMgr.Instance.GetText("COMMON_TEXT_TO") + " " + actives.end_time;
        m_labelStartPrize.text = actives.start_time + " " + LanguageMgr.Instance.GetText("COMMON_TEXT_TO") +string.Empty+ actives.end_time;
        m_labelContent.text = m_contentTitle + actives.desc;

        NewActivityUI mainFrame = transform.parent.GetComponent<NewActivityUI>();
        for(int i = 0;i < DoubleActivityManager.DoubleActivity.Count;i ++)
        {
            DoubleActivityItem activityItem = CreateItem();
            DoubleRewardActivity item = DoubleActivityManager.DoubleActivity[i];
            // bei_shu becomes the multiplier sprite index. Items whose id is not in the activity
            // dictionary are destroyed and skipped.
            bool ret = activityItem.Init((int)item.pos_id, (int)item.bei_shu, item.desc, mainFrame);
            if (!ret)
            {
                DestroyImmediate(activityItem.gameObject);
                continue;
            }
            m_itemList.Add(activityItem);
        }

        m_grid.repositionNow = true;
        m_panel.ResetPosition();
    }

    void Update()
    {
        // Runs every tenth frame rather than every frame.
        if (Time.frameCount % 10 == 0)
        {
            bool end;
            string countDown = TimeSynchMgr.GetInstance().GetTimeCountDownString(m_endActivityTimeStamp, out end);

            //倒计时
            m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_TIME_TO_DOWN") + countDown;

            foreach (DoubleActivityItem item in m_itemList)
            {
                // An ended countdown passes false to Open.
                item.Open(!(end));
            }
        }
    }

    //创建一个条目
    DoubleActivityItem CreateItem()
    {
        GameObject itemGo = CommonTool.AddGameObject(m_itemPrefab, m_grid.gameObject);
        return itemGo.GetComponent<DoubleActivityItem>();

    }
    #endregion

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Accepts every message without handling it.
        return true;
    }

}
