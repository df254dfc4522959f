/*
 * Drives the gene-research altar window: it lists other players' research as rob targets, starts
 * one of three research types after a Yes/No prompt, shows the player's own research with a
 * countdown, collects the result, and shows a rob log panel. Requests go out through the
 * SkillLearnNetWork singleton, and server replies come back through OnMsg, which sends each
 * message type to its display method. State is shared with other classes:
 * SkillLearnNetWork.m_bCanRobOther limits rob requests made from ItemOther rows, and
 * SkillDataMgr.is_CanGet and BloodRobLogList feed the collect prompt and the log list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///实现功能：猎鲮祭坛界面
///创建时间：2013.11.19
///</summary>
public class BloodUI : WndBase
{
    public GameObject btn_refresh;
    public UIGrid grid;
    public GameObject btn_type01;
    public GameObject btn_type02;
    public GameObject btn_type03;
    public GameObject btn_Get;
    public GameObject part01;
    public GameObject part02;

    public GameObject ItemObj;

    public UILabel label_times;
    public UILabel label_race;
    public UILabel label_produce;
    public UILabel label_tip;
    public UILabel label_countdown;
    public UILabel label_JingYan;

    /// <summary>
    /// Seconds left on the player's own research. ShowReseachInfo sets it from the server, and
    /// SetTime counts it down by one on each tick.
    /// </summary>
    private int m_time;
    /// <summary>
    /// While true, Update calls SetTime about once per second. SetTime clears it once m_time goes
    /// below zero.
    /// </summary>
    private bool is_timeDown;
    /// <summary>
    /// Real time of the last countdown tick. It starts at 0, so the first tick happens on the first
    /// Update after the countdown is enabled.
    /// </summary>
    private float m_pretime;

    public RotateSelf m_rotate;

    private List<GameObject> ItemList = new List<GameObject>();

    /// <summary>
    /// Passed to every ItemOther row to enable or disable its challenge button. OnInitUIData
    /// recomputes it from today's rob count.
    /// </summary>
    private bool isCanRob = true;

    public GameObject RobGrid;

    public GameObject ItemRob;

    public GameObject BloodRobList;

    private List<GameObject> robObjList = new List<GameObject>();

    public GameObject buttonOpenLog;

    #region mono


    void Start()
    {
        UIEventListener.Get(btn_refresh).onClick = OnClickRefresh;
        UIEventListener.Get(btn_type01).onClick = OnClickBegin1;
        UIEventListener.Get(btn_type02).onClick = OnClickBegin2;
        UIEventListener.Get(btn_type03).onClick = OnClickBegin3;
        UIEventListener.Get(btn_Get).onClick = OnClickGet;
        UIEventListener.Get(buttonOpenLog).onClick = onClickOpenRobLog;
        UIEventListener.Get(BloodRobList).onClick = onClickCloseRobLog;
    }

    /// <summary>
    /// Each time the window is initialised, it asks for a fresh research list, re-enables a rob
    /// request, and recomputes the rob limit and the remaining-attempts label from the common
    /// attributes kept in memory.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        SkillLearnNetWork.GetInstance().SendGetReSearchList();
        uint today = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_GENE_RESEARCH_ROB_COUNT);
        uint today_mail = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_GENE_RESEARCH_BE_ROB_COUNT);
        int total = GlobalValueMgr.GetInt("RESEARCH_ROB_MAX_NUM", 0);
        // ItemOther clears this flag after its first challenge click, so only one rob request can
        // be sent per initialisation of this window.
        SkillLearnNetWork.GetInstance().m_bCanRobOther = true;

        // The int/uint comparison is done as long. A max of 0 therefore disables robbing even when
        // today's count is 0.
        if (today >= total)
        {
            isCanRob = false;
        }
        else
        {
            isCanRob = true;
        }
        // 剩余次数
        string str = LanguageMgr.Instance.GetText("SKILL_DESCENT_DEKARONNUM");
        // Mixing int and uint promotes the sum to long, so the count cannot wrap. For example, max
        // 5 plus 2 times robbed minus 3 robs used gives 4.
        label_times.text = string.Format(str, total + today_mail - today);
    }
    #endregion
    #region button
    /// <summary>
    /// Message-box callback for human research. Only a Yes plays the activation sound and sends the
    /// start request. SendReset2 and SendReset3 do the same for wolf and vampire.
    /// </summary>
    private void SendReset1(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_SKILL_JIHUO"]);
            SkillLearnNetWork.GetInstance().SendBeginResearch(ProtoCmd.GeneResearchType.GeneResearchType_Human);
        }
    }

    private void SendReset2(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_SKILL_JIHUO"]);
            SkillLearnNetWork.GetInstance().SendBeginResearch(ProtoCmd.GeneResearchType.GeneResearchType_Wolf);
        }
    }

    private void SendReset3(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_SKILL_JIHUO"]);
            SkillLearnNetWork.GetInstance().SendBeginResearch(ProtoCmd.GeneResearchType.GeneResearchType_Vampire);
        }
    }


    void OnClickBegin1(GameObject go)
    {
        int level = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_GENE_RESEARCH_COUNT);

        string str;
        // The prompt shows a cost and the next research number (level + 1). Levels 0 and 1 cost 0,
        // and above that the cost is 30 per level beyond the first: level 3 gives 30 + 2*30 = 90.
        if (level <= 1)
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND",LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_HUMEN"), 0,level+1);
        }
        else
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND" , LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_HUMEN"), 30 + (level - 1) * 30,level + 1);
        }

        // 是否重新开始研究
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
        LanguageMgr.Instance.GetText("TEXT_PROMPT"),str,
        SendReset1);
    }

    void OnClickBegin2(GameObject go)
    {
        int level = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_GENE_RESEARCH_COUNT);

        string str;
        if (level <= 1)
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND" , LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_WEREWOLF"), 0,level+1);
        }
        else
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND", LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_WEREWOLF"), 30 + (level - 1) * 30,level + 1);
        }

        // 是否重新开始研究
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
        LanguageMgr.Instance.GetText("TEXT_PROMPT"),str,
        SendReset2);
    }

    void OnClickBegin3(GameObject go)
    {
        int level = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_GENE_RESEARCH_COUNT);

        string str;
        if (level <= 1)
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND", LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_VAMPIRE"), 0,level+1);
        }
        else
        {
            str = LanguageMgr.Instance.GetText("RESEARCH_REMIND",LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_VAMPIRE"), 30 + (level - 1) * 30,level + 1);
        }

        // 是否重新开始研究
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
        LanguageMgr.Instance.GetText("TEXT_PROMPT"),str,
        SendReset3);
    }

    /// <summary>
    /// Asks the server for the result and switches back to the list view without waiting for a
    /// reply. It also clears is_CanGet so the collect prompt from SkillDataMgr.CheckHasGet goes
    /// away.
    /// </summary>
    void OnClickGet(GameObject go)
    {
        SkillLearnNetWork.GetInstance().SendGetResult();

        part02.SetActive(false);
        part01.SetActive(true);

        SkillDataMgr.GetInstance().is_CanGet = false;
    }

    void OnClickRefresh(GameObject go)
    {
        SkillLearnNetWork.GetInstance().SendGetReSearchList();
    }
    #endregion
    public void ShowResearchList(ProtoCmd.SendResearchListClientCmd rev)
    {
        // Old rows are destroyed immediately, not at frame end, so the grid reposition below only
        // sees the new rows.
        foreach (GameObject obj in ItemList)
        {
            DestroyImmediate(obj);
        }
        ItemList.Clear();

        int count = rev.data_list.Count;

        // The tip label is visible only when the server sent an empty list.
        label_tip.gameObject.SetActive(count == 0);

        for (int i = 0; i < count; i++)
        {
            GameObject obj = NGUITools.AddChild(grid.gameObject, ItemObj);
            ItemOther script = obj.GetComponent<ItemOther>();
            script.InitItem(rev.data_list[i], isCanRob);
            ItemList.Add(obj);
        }

        grid.repositionNow = true;
    }

    /// <summary>
    /// Switches to the own-research view. Any type other than human or wolf is shown with the
    /// vampire name.
    /// </summary>
    private void ShowReseachInfo(ProtoCmd.SendMyGeneResearchClientCmd rev)
    {
        part01.SetActive(false);
        part02.SetActive(true);

        string name = string.Empty;
        if (rev.type == ProtoCmd.GeneResearchType.GeneResearchType_Human)
        {
            name = LanguageMgr.Instance.GetText("SKILL_DESCENT_HUMEN");
        }
        else if (rev.type == ProtoCmd.GeneResearchType.GeneResearchType_Wolf)
        {
            name = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_WEREWOLF");
        }
        else
        {
            name = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_VAMPIRE");
        }

        label_race.text = name;

        label_produce.text = string.Format(LanguageMgr.Instance.GetText("AUTO_114"), name, rev.gene_num);

        m_time = (int)rev.remain_time;

        // A non-zero remaining time starts the countdown and the rotating graphic. Zero shows the
        // completed text straight away.
        if (m_time != 0)
        {
            is_timeDown = true;
            label_JingYan.text = LanguageMgr.Instance.GetText("SKILL_DESCENT_COMPLETE_01");
            m_rotate.isOff = true;
        }
        else
        {
            label_JingYan.text = LanguageMgr.Instance.GetText("SKILL_DESCENT_COMPLETE");
        }

        Debug.Log("can_take_award " + rev.can_take_award);

        // The collect button is enabled by the server's can_take_award flag alone, independent of
        // the local countdown, and the countdown label is hidden while it is enabled.
        if (rev.can_take_award)
        {
            btn_Get.GetComponent<UIImageButton>().isEnabled = true;
            label_countdown.gameObject.SetActive(false);
        }
        else
        {
            btn_Get.GetComponent<UIImageButton>().isEnabled = false;
            label_countdown.gameObject.SetActive(true);
        }

    }

    private void SetTime()
    {
        int days = 0;
        int hours = 0;
        int minutes = 0;
        // m_time is decremented before the TimeSpan is built, so each tick shows the new value.
        // For example, 3725 becomes 3724 and shows 01:02:04.
        TimeSpan t = new TimeSpan(days, hours, minutes, --m_time);
        label_countdown.text = LanguageMgr.Instance.GetText("AUTO_115");
        // When the count drops below zero, the label keeps only its prefix text, and the countdown
        // and rotation stop.
        if (m_time >= 0)
        {
            label_countdown.text += t.Hours.ToString("00") + ":" + t.Minutes.ToString("00") + ":" + t.Seconds.ToString("00");

        }
        else
        {
            is_timeDown = false;
            label_JingYan.text = LanguageMgr.Instance.GetText("SKILL_DESCENT_COMPLETE");
            m_rotate.isOff = false;
        }
    }

    void Update()
    {
        // Uses realtimeSinceStartup, so the countdown is not affected by Time.timeScale. The
        // stored time is reset after each tick, so ticks come slightly more than one second apart.
        if (is_timeDown && Time.realtimeSinceStartup - m_pretime > 1f)
        {
            SetTime();
            m_pretime = Time.realtimeSinceStartup;

        }
    }

    /// <summary>
    /// 出藉日志列表
    /// </summary>
    void createLogList()
    {
        // Rebuilds the log rows from SkillDataMgr.BloodRobLogList, clearing the previous rows
        // first so entries are not duplicated on each open.
        foreach (GameObject child in robObjList)
        {
            DestroyImmediate(child);
        }
        robObjList.Clear();
        foreach (ProtoCmd.GeneResearchRobLog item in SkillDataMgr.GetInstance().BloodRobLogList)
        {
            GameObject itemObject = NGUITools.AddChild(RobGrid, ItemRob);
            ItemRob itemRobScript = itemObject.GetComponent<ItemRob>();
            itemRobScript.InitBloodRobItem(item);
            robObjList.Add(itemObject);
        }
        UIGrid grid = RobGrid.GetComponent<UIGrid>();
        grid.repositionNow = true;
    }


    /// <summary>
    /// 出藉日志列表
    /// </summary>
    /// <param name="go"></param>
    void onClickOpenRobLog(GameObject go)
    {
        BloodRobList.SetActive(true);
        // 刷新列表内容
        createLogList();
    }

    void onClickCloseRobLog(GameObject go)
    {
        BloodRobList.SetActive(false);
    }

    /// <summary>
    /// 收到消息
    /// </summary>
    /// <param name="eMsgID"></param>
    /// <param name="objParam"></param>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Every message returns true, whether or not it is handled here.
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_SKILL_SEND_RESEARCH_LIST:
                {
                    ShowResearchList((ProtoCmd.SendResearchListClientCmd)objParam);
                }
                break;
            case EnWndMsgID.WND_MSG_SKILL_SEND_MY_GENE_RESEARCH:
                {
                    ShowReseachInfo((ProtoCmd.SendMyGeneResearchClientCmd)objParam);
                }
                break;
            case EnWndMsgID.WND_MSG_SKILL_SEND_RESEARCH_LOGS:
                {
                    // New log data is redrawn only while the log panel is open. Otherwise it is
                    // picked up the next time the panel is opened.
                    if (BloodRobList.activeSelf)
                    {
                        onClickOpenRobLog(null);
                    }
                }
                break;
        }
        return true;

    }

}
