/*
 * Drives a scratch-lottery window: it shows ticket count, jackpot, ranking and the player's best
 * number, sends scratch requests for one or ten tickets, and animates the returned digits as
 * rolling columns. Clicks call CaiPiaoNetwork. The manager later raises updateHandler, and
 * OnUpdateEventCallback chooses by event type whether to refresh the ranking, start the roll or
 * open the result list. bRollingResult and the input mask are shared by the click path, the event
 * callback and OnRollOver, so ranking and best number wait until the animation ends. A small
 * static logger sits at the end.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;
using System.Collections.Generic;
using MainPlayer;
using System;

public class CaiPiaoUI : WndBase
{
    public GameObject btn_take;          //刮一次
    public GameObject btn_take10;        //刮十次
    /// <summary>
    /// Set on every click; OnRollOver compares it with btn_take10 to decide whether to pop up the
    /// list of all ten results after the roll.
    /// </summary>
    GameObject btn_takeType;    //区分刮一次和刮十次
    public GameObject btn_list;
    public UIImageButton imgBtn10;
    public UIImageButton imgBtn;

    public UILabel lb_take;
    public UILabel lb_take10;
    public UILabel lb_time;
    public UILabel[] lb_rank;
    public UILabel[] lb_num;
    public UILabel lb_ticket;
    public UILabel lb_total_award;

    public UILabel lb_maxNum;//最大值
    public UILabel lb_maxNumTitle;
    public UILabel lb_limit;
    public BoxCollider maskCollsider;//mask

    public CaiPiaoAwardUI awardUI;
    public CaiPiaoResultListUI resultListUI;

    /// <summary>
    /// Both strings are looked up once when the component is created, so a language change
    /// afterwards is not picked up by these two.
    /// </summary>
    private string strScratch = LanguageMgr.Instance.GetText("SHOP_LOTTERY_SCRATCH");
    private string strReward = LanguageMgr.Instance.GetText("AUTO_131");

    /// <summary>
    /// Guards the updateHandler subscription so reopening the window does not add the callback
    /// twice; OnDestroy clears it together with the unsubscribe.
    /// </summary>
    private bool bCached = false;
    private bool bRollingResult = false;// 是否正在滚动

    public float[] scrollTime;//滚动秒数
    /// <summary>
    /// GenScrollNum appends this many random digit lines under each result and lifts the label by
    /// (count - 1) * 200 units before it is tweened back, so entry i pairs with lb_num[i]; lb_num
    /// needs at least as many entries as this array.
    /// </summary>
    public int[] GenNumCnt;//随机地址到达实际地址的【位移距离】,servers的每1秒200
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        if (!bCached)
        {
            lb_limit.text = LanguageMgr.Instance.GetText("AWARD_LIMIT");
            TestCaiPiao.info("注册： 彩票系统事件");
            bCached = true;
            CaiPiaoManager.GetInstance().updateHandler += OnUpdateEventCallback;
        }
        // The ranking request is sent on every open; its answer comes back through
        // OnUpdateEventCallback as a ranking event.
        CaiPiaoNetwork.GetInstance().OnReqRankingLotteryMsg();

        RefreshAwardCond();
        RefreshRanking();
        RefreshScratch();
        ShowAwardUI(false);
        maskCollsider.enabled = false;                      //关闭mask
        resultListUI.gameObject.SetActive(false);           //关闭查看历史记录的刮奖结果
        lb_maxNumTitle.text = LanguageMgr.Instance.GetText("MAX_NUMBER");
        lb_take10.text = LanguageMgr.Instance.GetText("SCRATCH_TEN_TIMES");

        UIEventListener.Get(btn_take).onClick = OnClickCallBack;        //刮一次
        UIEventListener.Get(btn_take10).onClick = OnClickCallBack;      //刮十次
        UIEventListener.Get(btn_list).onClick = OnClickCallBack;        //查看刮奖结果
    }
    //txt动画
    private void StartRoll()
    {
        // Only the first column's duration is used for the end-of-roll callback, so scrollTime[0]
        // should be the longest or the buttons re-enable while other columns still move.
        // scrollTime needs at least lb_num.Length entries.
        Invoke("OnRollOver", (scrollTime[0]));                                                      //执行滚动
        for (int i = 0; i < lb_num.Length; i++)
        {
            Hashtable ht = new Hashtable();
            ht.Add("time", scrollTime[i]);
            ht.Add("islocal", true);
            ht.Add("easetype", iTween.EaseType.easeOutQuart);
            // Every column ends at local y 0, undoing the upward offset GenScrollNum added, which
            // makes the appended digits scroll past and stop on the real result.
            ht.Add("position", new Vector3(-54, 0, -100));
            iTween.MoveTo(lb_num[i].gameObject, ht);
        }
    }
    //滚动结束
    private void OnRollOver()
    {
        if (null != imgBtn)
        {
            imgBtn.isEnabled = true;
            imgBtn10.isEnabled = true;
        }
        bRollingResult = false;
        if (maskCollsider != null)
        {
            maskCollsider.enabled = false; //关闭collider
        }

        // Ranking and best-number updates were held back while bRollingResult was true, so they
        // are applied here once the digits have landed.
        RefreshRanking();
        RefreshMaxNum();

        if (btn_takeType == btn_take10)
        {
            ShowResultListUI(CaiPiaoManager.GetInstance().scratchResultList);
        }
        TestCaiPiao.info("------>roll over-------- ");
    }

    private void OnClickCallBack(GameObject btn)
    {
        btn_takeType = btn;
        if (btn == btn_take || btn == btn_take10)
        {
            // When a reward is claimable the same buttons open the award panel instead of
            // scratching; RefreshAwardCond has then already hidden the ten-times button and
            // relabelled the single one.
            if (CaiPiaoManager.GetInstance().Reward != null)
            {
                if (CaiPiaoManager.GetInstance().Reward.bEnable)
                {
                    ShowAwardUI(true);
                    awardUI.Init(CaiPiaoManager.GetInstance().Reward);
                }
                else
                {
                    if (btn == btn_take)
                        Scratch(1);
                    else
                        Scratch(10);
                }
            }
            else
            {
                if (btn == btn_take)
                    Scratch(1);
                else
                    Scratch(10);
            }

        }
        else if (btn == btn_list)
        {
            CaiPiaoNetwork.GetInstance().OnReqScratchRecordList();
        }
    }
    //刮奖
    void Scratch(int num)
    {
        bRollingResult = true;
        // MyTicketCount > num - 1 means at least num tickets: a ten-times scratch needs 10 or
        // more, otherwise tip 1002 is shown and nothing is sent.
        if (CaiPiaoManager.GetInstance().MyTicketCount > num - 1)
        {
            // Blocks further input until OnRollOver turns the mask off again.
            maskCollsider.enabled = true;
            CaiPiaoNetwork.GetInstance().OnReqScratchLotteryMsg(num);//请求刮奖
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(1002);
        }

    }
    /// <summary>
    /// 界面消息接收
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void OnUpdateEventCallback(object sender, System.EventArgs args)
    {
        RefreshInfo();
        RefreshAwardCond();
        if (!bRollingResult)
        {
            RefreshMaxNum();
        }

        // A ranking event that arrives mid-roll is ignored here; OnRollOver refreshes the ranking
        // itself when the animation finishes.
        if (args is CaiPiaoManager.CaiPiaoRankingEventHandler && !bRollingResult)
        {
            RefreshRanking();
        }
        else if (args is CaiPiaoManager.CaiPiaoScratchEventHandler)//滚动数字
        {
            // A scratch event means new results are in the manager, so the rolling animation
            // starts from them.
            GenScrollNum();
        }
        else if (args is CaiPiaoManager.CaiPiaoScratchListEventHandler)
        {
            //刷新抽奖记录
            ShowResultListUI(CaiPiaoManager.GetInstance().scratchResultList);
        }
    }
    void RefreshMaxNum()
    {
        lb_maxNum.text = CaiPiaoManager.GetInstance().MyMaxTicketNum + "";
    }
    //排行刷新
    void RefreshRanking()
    {
        List<uint> lsRanking = CaiPiaoManager.GetInstance().Ranking;

        if (null != lsRanking)
        {
            // Labels past the end of the ranking list are blanked, e.g. with 5 labels and 3
            // entries the last two become empty.
            for (int i = 0, n = lb_rank.Length; i < n; i++)
            {
                if (lsRanking.Count > i)
                {
                    lb_rank[i].text = lsRanking[i] + "";
                }
                else
                {
                    lb_rank[i].text = string.Empty;
                }
            }
        }
    }
    //刮奖数据刷新
    void RefreshScratch()
    {
        for (int i = 0, n = lb_num.Length; i < n; i++)
        {
            // The result array is created on demand so indexing below has data even before any
            // scratch was made.
            if (CaiPiaoManager.GetInstance().scratchResult == null)
                CaiPiaoManager.GetInstance().ResetScratchResult();

            if (lb_num[i] == null) continue;

            lb_num[i].text = CaiPiaoManager.GetInstance().scratchResult[i] + "";
            TestCaiPiao.info("显示新的刮奖结果{" + i + " : " + lb_num[i].text + " }");
        }
    }
    //信息刷新
    void RefreshInfo()
    {
        if (null == lb_ticket)
        {
            return;
        }

        lb_ticket.text = " X " + CaiPiaoManager.GetInstance().MyTicketCount; // 刮奖券
        lb_total_award.text = CaiPiaoManager.GetInstance().JackPot + ""; // 总奖池
    }
    //刷新领取条件
    void RefreshAwardCond()
    {
        if (CaiPiaoManager.GetInstance().Reward != null &&
            CaiPiaoManager.GetInstance().Reward.bEnable)
        {
            lb_take.text = strReward;
            btn_take10.SetActive(false);
            // With a reward pending only the single button stays, moved to x -170; the else branch
            // puts it back at -330 beside the ten-times button.
            btn_take.transform.localPosition = new Vector3(-170, -180, 0);
        }
        else
        {//没有达到领奖条件 不会显示领奖界面
            ShowAwardUI(false);

            if (lb_take != null)
            {
                btn_take.transform.localPosition = new Vector3(-330, -180, 0);
                lb_take.text = strScratch;
                btn_take10.SetActive(true);
                lb_take10.text = LanguageMgr.Instance.GetText("SCRATCH_TEN_TIMES");
            }
        }
    }
    void GenScrollNum()
    {
        for (int i = 0; i < GenNumCnt.Length; i++)
        {
            if (lb_num[i] == null) continue;

            lb_num[i].text = CaiPiaoManager.GetInstance().scratchResult[i] + "";
            for (int j = 0; j < GenNumCnt[i]; j++)//GenNumCnt 标记每个数字需要滚到servers刮出数字的循环数
            {
                lb_num[i].text += "\n" + UnityEngine.Random.Range(0, 10);
            }
            // Example: GenNumCnt[i] = 5 appends five random digits and raises the label by 800
            // units from where it stands.
            lb_num[i].transform.localPosition += new Vector3(0, (GenNumCnt[i] - 1) * 200, 0); // 运动预先设置
        }
        TestCaiPiao.info("数据已经生成开始转动");

        if (null != imgBtn)
        {
            // The buttons stay disabled for the whole roll and are enabled again only in
            // OnRollOver.
            imgBtn.isEnabled = false;
            imgBtn10.isEnabled = false;
        }
        StartRoll();// 滚动
    }
    /// <summary>
    /// 抽奖记录UI
    /// </summary>
    /// <param name="results"></param>
    void ShowResultListUI(List<int> results)
    {
        resultListUI.gameObject.SetActive(true);
        resultListUI.Init(results);
    }
    /// <summary>
    /// 领取UI
    /// </summary>
    /// <param name="bShow"></param>
    void ShowAwardUI(bool bShow)
    {
        if (null != awardUI)
        {
            if (bShow)
            {
                TestCaiPiao.info("领奖界面-显示"); 
            }
            else
            {
                TestCaiPiao.info("领奖界面-关闭");                
            }
            awardUI.gameObject.SetActive(bShow);
        }

    }
    /// <summary>
    /// 界面销毁
    /// </summary>
    public void OnDestroy()
    {
        bCached = false;
        TestCaiPiao.info("反注册： 彩票系统事件 + cached = " + bCached);
        // The manager singleton outlives this window, so without the unsubscribe it would keep
        // calling into destroyed labels.
        CaiPiaoManager.GetInstance().updateHandler -= OnUpdateEventCallback;
    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam)
    {
        return false;
    }
}
/// <summary>
/// 彩票测试
/// </summary>
public static class TestCaiPiao
{
    /// <summary>
    /// Both helpers add a fixed lottery prefix so these log lines can be filtered out from the
    /// rest.
    /// </summary>
    public static void error(string content)
    {
        Debug.LogError("(彩票系统)dev---->error { " + content + " }");
    }
    public static void info(string content)
    {
        Debug.Log("(彩票系统)dev---->info { " + content + " }");
    }
}
